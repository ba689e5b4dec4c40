using System;
using System.IO;

/// <summary>A stream for writing deflated content.</summary>
internal class DeflaterOutputStream : System.IO.Stream {
	/// <summary>Internal stream.</summary>
	private System.IO.Stream baseStream;

	/// <summary>Internal buffer.</summary>
	private byte[] buffer;

	/// <summary>True if the entry must not be written to the archive on close.</summary>
	private bool discarded;

	/// <summary>File modification time.</summary>
	private System.DateTime modified;

	/// <summary>Filename (if part of a zipfile).</summary>
	private string fileName;

	/// <summary>Closed flag.</summary>
	private bool finished;

	/// <summary>Total bytes read by the deflater at the previous flush.</summary>
	private long lastFlushTotalIn;

	/// <summary>True if this stream buffers an entry of a zip archive.</summary>
	private bool isArchiveEntry;

	/// <summary>The archive the entry is written to.</summary>
	private ZipArchiveFile archive;

	/// <summary>True if the underlying stream is closed together with this stream.</summary>
	private bool closeUnderlying;

	/// <summary>
	/// A one byte temporary array used when the user
	/// calls the WriteByte( ) method
	/// </summary>
	private byte[] singleByte;

	/// <summary>Entry setting handed to the file record before it is written.</summary>
	private string entryOption;

	/// <summary>The disk file path from the underlying stream if there is any.</summary>
	private string tempFilePath;

	/// <summary>The deflater state.</summary>
	private ZlibDeflater deflater;

	/// <summary>The compression method.</summary>
	private ZipCompressionMethod compressionMethod;


	/// <summary>
	/// Create a DeflaterOutputStream with the default deflater
	/// and default buffer size.
	/// </summary>
	/// <param name="stream">
	/// The output stream where deflated output should be written.
	/// </param>
	public DeflaterOutputStream(System.IO.Stream stream) : this(stream, DeflateCompressionLevel.c_PEC) {
	}

	/// <summary>Create a DeflaterOutputStream with the given compression level</summary>
	/// <param name="stream">the output stream where deflated output should be written</param>
	/// <param name="level">the desired deflater compression level</param>
	public DeflaterOutputStream(System.IO.Stream stream, DeflateCompressionLevel level) {
		singleByte = new byte[1];
		// Public streams use a zlib header; archive entries pass false instead.
		Initialize(stream, level, true, false);
	}

	/// <summary>Create an output stream for an entry of a zip archive.</summary>
	/// <param name="isArchiveEntry">
	/// the boolean indicating if this stream buffers an archive entry.
	/// </param>
	/// <param name="compressionMethod">the compression method</param>
	internal DeflaterOutputStream(bool isArchiveEntry, ZipCompressionMethod compressionMethod) {
		// Leaves the buffer and deflater unset; only CreateEntryStream finishes the setup by
		// calling Initialize, and writing before that fails.
		singleByte = new byte[1];
		this.isArchiveEntry = isArchiveEntry;
		this.compressionMethod = compressionMethod;
	}


	/// <returns>the stream that this object is based on</returns>
	public System.IO.Stream BaseStream {
		get {
			return baseStream;
		}
	}

	/// <summary>can you read from this stream?</summary>
	/// <returns>true if you can</returns>
	public override bool CanRead {
		get {
			return false;
		}
	}

	/// <summary>can you seek in this stream?</summary>
	/// <returns>true if you can</returns>
	public override bool CanSeek {
		get {
			return false;
		}
	}

	/// <summary>can you write to this stream?</summary>
	/// <returns>true if you can</returns>
	public override bool CanWrite {
		get {
			return true;
		}
	}

	/// <summary>the checksum computed by the deflater so far.</summary>
	/// <returns>the value of the checksum.</returns>
	public int Crc32 {
		get {
			// The cast keeps only the low 32 bits of the deflater's totals, as do CompressedSize
			// and UncompressedSize.
			return (int)deflater.ChecksumValue;
		}
	}

	/// <summary>the number of compressed bytes produced so far</summary>
	/// <returns>the number of bytes written by the deflater</returns>
	public int CompressedSize {
		get {
			return (int)deflater.TotalOut;
		}
	}

	/// <summary>gets the length of the stream.</summary>
	/// <returns>the length of the stream.</returns>
	public override long Length {
		// Reports the underlying stream, so this counts compressed bytes already written, not
		// bytes given to Write, and not output still held in the buffer.
		get {
			return baseStream.Length;
		}
	}

	/// <summary>
	/// Gets the position in the output stream. Setting it is not supported.
	/// </summary>
	/// <value>the new position</value>
	public override long Position {
		get {
			return baseStream.Position;
		}
		set {
			throw new System.NotSupportedException("Seek not supported.");
		}
	}

	/// <summary>the number of uncompressed bytes given to the deflater so far.</summary>
	/// <returns>the number of bytes written to this stream.</returns>
	public int UncompressedSize {
		get {
			return (int)deflater.TotalBytesIn;
		}
	}


	/// <summary>
	/// Marks the entry so that it is not written to the archive when the stream is closed.
	/// </summary>
	public void Discard() {
		// A discarded entry is still finished on Close, and its buffer is still closed and any
		// temp file deleted.
		discarded = true;
	}


	/// <summary>
	/// Closes this stream.
	/// <br />
	/// if shouldCloseStream = true then the underlying stream is also closed.
	/// </summary>
	public override void Close() {
		Close(true);
	}

	/// <summary>
	/// Closes this stream.
	/// <br />
	/// if shouldCloseStream = true then the underlying stream is also closed.
	/// </summary>
	/// <param name="shouldCloseStream">specifies whether to close the managed stream or not</param>
	public void Close(bool shouldCloseStream) {
		// finish writing the stream data
		Finish();
		// but only close the stream if specified by the user
		if (closeUnderlying) {
			if (shouldCloseStream) {
				baseStream.Close();
			}
		}
		// Finish has run and closeUnderlying is false for entries, so the buffer still holds all
		// compressed data when the record is written.
		if (isArchiveEntry) {
			try {
				// fill in the file zipping info.
				if (!discarded) {
					BaseStream.Position = 0;
					WriteFileRecord();
				}
			} finally {
				discarded = true;
				BaseStream.Close();
				// Only the file-backed buffer leaves a file on disk; the in-memory buffer needs no
				// deletion.
				if (BaseStream is System.IO.FileStream) {
					System.IO.File.Delete(tempFilePath);
				}
			}
		}
	}

	/// <summary>Flushes the stream by calling Flush on the deflater and then on the underlying stream.</summary>
	/// <remarks>Flushes the stream by calling Flush on the deflater and then on the underlying stream. This ensures that all bytes are flushed.</remarks>
	public override void Flush() {
		FlushDeflater();
		baseStream.Flush();
	}

	/// <summary>Read is invalid for this stream.</summary>
	/// <param name="buf">the buffer.</param>
	/// <param name="offset">the offest.</param>
	/// <param name="count">the number of bytes.</param>
	/// <returns>the number of bytes read.</returns>
	public override int Read(byte[] buf, int offset, int count) {
		throw new System.NotSupportedException("Read not supported.");
	}

	/// <summary>Seek is an invalid operation.</summary>
	/// <param name="offset">the offset.</param>
	/// <param name="origin">the origin.</param>
	/// <returns>the updated position.</returns>
	public override long Seek(long offset, System.IO.SeekOrigin origin) {
		throw new System.NotSupportedException("Seek not supported.");
	}

	/// <summary>SetLength not supported.</summary>
	/// <param name="value">the new length.</param>
	public override void SetLength(long value) {
		throw new System.NotSupportedException("SetLength not supported.");
	}

	/// <summary>Writes a buffer to the deflater.</summary>
	/// <param name="buffer">the bytes to write</param>
	/// <param name="offset">the buffers offset</param>
	/// <param name="count">the number of bytes to process</param>
	public override void Write(byte[] buffer, int offset, int count) {
		Deflate(buffer, offset, count);
	}

	/// <summary>
	/// Writes a single byte.
	/// </summary>
	/// <param name="value">the byte to write.</param>
	public override void WriteByte(byte value) {
		singleByte[0] = value;
		Deflate(singleByte, 0, 1);
	}


	/// <summary>Creates a stream that buffers one entry of the given archive.</summary>
	internal static System.IO.Stream CreateEntryStream(DeflateCompressionLevel level, ZipArchiveFile archive, string fileName, string entryOption, System.DateTime modified, bool inMemory, ZipCompressionMethod compressionMethod) {
		DeflaterOutputStream entry = new DeflaterOutputStream(true, compressionMethod);
		System.IO.Stream data;
		if (inMemory) {
			entry.tempFilePath = null;
			data = new System.IO.MemoryStream();
		} else {
			entry.tempFilePath = archive.TempFilePath;
			if (entry.tempFilePath == null || entry.tempFilePath.Length == 0) {
				entry.tempFilePath = System.IO.Path.GetTempFileName();
			}
			// FileMode.Create empties any existing file at that path, and FileShare.None blocks
			// other opens until Close.
			data = new System.IO.FileStream(entry.tempFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
		}
		entry.archive = archive;
		entry.entryOption = entryOption;
		entry.fileName = fileName;
		entry.discarded = false;
		entry.modified = modified;
		entry.Initialize(data, level, false, true);
		// Must follow Initialize, because InitializeBuffers always sets closeUnderlying to true;
		// leaving it false keeps Close from closing the buffer before its bytes are copied into
		// the archive.
		entry.closeUnderlying = false;
		return entry;
	}

	/// <summary>Writes the File Record to the Zip file.</summary>
	/// <exception cref="System.Exception"/>
	private void WriteFileRecord() {
		// create  the record to be written.
		ZipFileRecord record = new ZipFileRecord(archive, compressionMethod);
		entryOption = record.c_UCD(entryOption);
		record.SetNameAndModified(fileName, modified);
		int index = archive.c_WCD(record.RecordFileName);
		if (index >= 0) {
			// if replacing a file in the archive, remove
			// any existing file by that name.
			archive.RemoveRecordAt(index);
		}
		System.Collections.Generic.List<ZipFileRecord> records = (object)archive.RecordList as System.Collections.Generic.List<ZipFileRecord>;
		// Counted after any same-named record is removed, so replacing an entry is allowed even
		// when 65535 records exist.
		if (records.Count >= 65535) {
			throw new System.ArgumentException("Zip cannot contain more than 65,535 records!");
		}
		AppendRecord(record);
	}

	/// <summary>Finish the deflate data, write out any data still in the deflater and associated objects.
	/// 	</summary>
	/// <exception cref="System.Exception"/>
	private void Finish() {
		if (!finished) {
			int count;
			int status = deflater.RunDeflate(4);
			// Status 1 ends the loop, 0 means drain the buffer and call again, and any other value
			// throws.
			while (status != 1) {
				if (status != 0) {
					throw new System.Exception("Error deflating!");
				}
				count = buffer.Length - deflater.AvailableOut;
				if (count > 0) {
					baseStream.Write(buffer, 0, count);
					deflater.AvailableOut = buffer.Length;
					deflater.OutputBuffer = buffer;
					deflater.c_QNC = 0;
				}
				status = deflater.RunDeflate(4);
			}
			// Runs only after the loop above has seen status 1, so every compressed byte has
			// already been produced.
			if (deflater.EndDeflate() != 0) {
				throw new System.Exception("Error deflating!");
			}
			count = buffer.Length - deflater.AvailableOut;
			if (count > 0) {
				baseStream.Write(buffer, 0, count);
			}
			// Set only after all output is written, so if an exception is thrown, a later call
			// runs the whole finish loop again.
			finished = true;
		}
	}

	/// <summary>Flushes the deflater.</summary>
	/// <exception cref="System.Exception"/>
	private void FlushDeflater() {
		if (finished) {
			return;
		}
		int status = deflater.RunDeflate(2);
		while (status == 0) {
			int count = buffer.Length - deflater.AvailableOut;
			if (count > 0) {
				baseStream.Write(buffer, 0, count);
				deflater.AvailableOut = buffer.Length;
				deflater.OutputBuffer = buffer;
				deflater.c_QNC = 0;
			}
			if (count < buffer.Length) {
				return;
			}
			status = deflater.RunDeflate(2);
		}
		if (status != -5) {
			throw new System.Exception("Error deflating!");
		}
	}

	/// <summary>
	/// Initialise the deflater.
	/// <br />
	/// if zlibHeader is true it allows the stream to be compatible with zlib for the  compress( )
	/// and decompress( ) methods otherwise no header and checksum is written or expected.
	/// </summary>
	/// <exception cref="System.Exception"/>
	private void Initialize(System.IO.Stream stream, DeflateCompressionLevel level, bool zlibHeader, bool forArchive) {
		if (stream == null || !stream.CanWrite) {
			throw new System.ArgumentException("Non-writeable stream!");
		}
		InitializeBuffers(stream, forArchive);
		if ((zlibHeader ? deflater.InitializeDeflate((int)level) : deflater.InitializeDeflate((int)level, -15)) != 0) {
			throw new System.Exception("Initialization failure.");
		}
	}

	private void InitializeBuffers(System.IO.Stream stream, bool forArchive) {
		buffer = new byte[16384];
		this.baseStream = stream;
		closeUnderlying = true;
		deflater = new ZlibDeflater(forArchive);
		deflater.OutputBuffer = buffer;
		deflater.AvailableOut = buffer.Length;
		deflater.c_QNC = 0;
	}

	/// <summary>
	/// This closes the zip stream and writes this entry to the archive.
	/// </summary>
	/// <param name="record">entry record to be recorded into file record dictionary in the archive</param>
	/// <exception cref="System.Exception"/>
	private void AppendRecord(ZipFileRecord record) {
		System.IO.Stream output = null;
		try {
			output = archive.c_ZCD(archive.c_BED, false, true);
			// write to the end of the zipfile
			//Position the output stream at the end.
			archive.FileRecords.Add(record);
			record.StartOffset = archive.c_DED + archive.StartOffset;
			// SetLength cuts the output at the entry's start offset, so whatever followed that
			// point is overwritten by this entry.
			output.SetLength(record.StartOffset);
			output.Position = record.StartOffset;
			record.WriteLocalFileRecord(output);
			System.IO.Stream source = BaseStream;
			source.Position = 0;
			// copy the full record to the archive.
			CopyStream(output, source, (uint)source.Length);
			// Close has already run Finish, so these totals and the checksum are final when they
			// are stored in the record.
			record.RecordCompressedSize = CompressedSize;
			record.RecordUncompressedSize = UncompressedSize;
			record.CrcValue = Crc32;
			output.Position = record.StartOffset;
			// go back to the start of the file record,
			// and write out the file record again
			// this time with all the data filled
			// in (it will be exactly the same size)
			record.WriteLocalFileRecord(output);
			output.Position = output.Length;
			archive.StartOffset = (uint)output.Position;
			archive.c_CDD(output);
		} finally {
			// Runs even when opening or writing the output throws, in which case output is still
			// null.
			archive.c_DDD(output);
		}
	}

	/// <summary>Copies stream data from one stream to another with a given length of bytes.</summary>
	/// <param name="target">the destination stream that will be written to</param>
	/// <param name="source">the source stream that will be read</param>
	/// <param name="byteCount">the number of bytes</param>
	/// <exception cref="System.Exception"/>
	private void CopyStream(System.IO.Stream target, System.IO.Stream source, uint byteCount) {
		byte[] chunk = new byte[32768];
		int toRead = 0;
		int read = 0;
		uint remaining = byteCount;
		while (remaining > 0) {
			toRead = (int)System.Math.Min((long)chunk.Length, (long)remaining);
			read = source.Read(chunk, 0, toRead);
			// Stops early if the source ends before byteCount bytes are read.
			if (read == 0) {
				break;
			}
			target.Write(chunk, 0, read);
			remaining -= (uint)read;
		}
		target.Flush();
	}

	/// <summary>Writes stream data to the deflater for compression.</summary>
	/// <param name="data">buffer where the data is placed</param>
	/// <param name="offset">the data buffer offset value</param>
	/// <param name="length">the number of bytes to write</param>
	/// <exception cref="System.Exception"/>
	private void Deflate(byte[] data, int offset, int length) {
		// A zero-length write returns before the finished check, so it never throws, even after
		// Close.
		if (length == 0) {
			return;
		}
		if (finished) {
			throw new System.Exception("Writing not allowed!");
		}
		deflater.InputBuffer = data;
		deflater.InputOffset = offset;
		deflater.InputAvailable = length;
		do {
			// if more than 512K have been given to the deflater
			// since the last flush, then flush now
			int flush = 0;
			// The check runs before each call, so it sees bytes consumed by earlier rounds. With
			// lastFlushTotalIn at 0, the first round after TotalBytesIn reaches 512001 passes argument 2
			// and sets lastFlushTotalIn to 512001.
			if (deflater.TotalBytesIn - lastFlushTotalIn > 512000) {
				flush = 2;
				lastFlushTotalIn = deflater.TotalBytesIn;
			}
			if (deflater.RunDeflate(flush) != 0) {
				throw new System.Exception("Error deflating!");
			}
			// Drains the output buffer after every call and hands the whole buffer back, so each
			// call starts with the full 16384 bytes free.
			int count = buffer.Length - deflater.AvailableOut;
			if (count > 0) {
				baseStream.Write(buffer, 0, count);
				deflater.AvailableOut = buffer.Length;
				deflater.OutputBuffer = buffer;
				deflater.c_QNC = 0;
			}
		} while (deflater.InputAvailable > 0);
	}
}
