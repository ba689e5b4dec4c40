/*
 * Reads, writes and edits ZIP archives that live either in a caller-supplied stream or in a file
 * that is reopened for each operation. The factories either write an empty
 * end-of-central-directory record or parse an existing one, and parsing loads one ZipFileEntry per
 * central header into Files. Entry data is added through ZipEntryStream. Removing an entry shifts
 * the later local data down, lowers the later offsets and rebuilds the central directory.
 * ZipFileEntry holds each entry's header fields, reads and writes its central and local headers,
 * and resolves offsets through its parent's disNumber. A stream held in foStream stays open, while
 * streams opened from a path are closed after the operation that opened them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Security;



namespace ComponentPro.Compression
{
	/// <summary>
	/// ZIP archive representation.
	/// </summary>
	internal class ZipStorer : IDisposable
	{
		/// <summary>
		/// Create a new zip archive in an existing stream.
		/// </summary>
		/// <param name="stream">An open, writable stream.</param>
		/// <returns>A valid ZipStorer object.</returns>
		public static ZipStorer Create (Stream stream)
		{
			ZipStorer zip = new ZipStorer();

			// The stream is set up before accessMethod is assigned, so the Close call inside sees
			// the default access value and resets all archive state.
			zip.InitializeWithStream (stream);
			zip.accessMethod = FileAccess.Write;

			return zip;
		}


		/// <summary>
		/// Create a new zip archive, using a file path.
		/// </summary>
		/// <param name="pathName">Full path of the ZIP file to create.</param>
		/// <returns>A valid ZipStorer object.</returns>
		public static ZipStorer Create (string pathName)
		{
			ZipStorer zip = new ZipStorer();

			// Writes an empty archive (only an end record) to a new or truncated file, closes it
			// and remembers the path, so later operations reopen the file.
			zip.InitializeWithFile (pathName);
			zip.accessMethod = FileAccess.Write;

			return zip;
		}


		/// <summary>
		/// Open an existing zip archive for reading, using a file path.
		/// </summary>
		/// <param name="pathName">Full path of the ZIP file to open.</param>
		/// <returns>A valid ZipStorer object.</returns>
		public static ZipStorer Open (string pathName, FileAccess access)
		{
			// Only read access is accepted; the file is parsed, its entries are loaded and the
			// file is closed again before returning.
			if (access != FileAccess.Read)
			{
				throw new InvalidOperationException ("File should be opened with read access.");
			}

			ZipStorer zip = new ZipStorer();

			zip.InitializeForUpdate (pathName);
			zip.accessMethod = access;

			return zip;
		}


		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Obsolete("Use the Open(Stream stream) method.", false)]
		public static ZipStorer Open (Stream stream, FileAccess access)
		{
			// A stream that cannot seek is refused unless access is Read.
			if ( ! stream.CanSeek && access != FileAccess.Read)
			{
                throw new InvalidOperationException ("Stream cannot seek.");
            }

			ZipStorer zip = new ZipStorer();

			// The stream is parsed and then kept as foStream, open for later operations.
			zip.InitializeForUpdate (stream);
			zip.accessMethod = access;

			return zip;
		}


		/// <summary>
		/// Open an existing zip archive for reading, using a stream argument.
		/// </summary>
		/// <param name="stream">Stream of the file to open.</param>
		/// <returns>A valid ZipStorer object.</returns>
		public static ZipStorer Open (Stream stream)
		{
			ZipStorer zip = new ZipStorer();

			zip.InitializeForUpdate (stream);
			zip.accessMethod = FileAccess.Read;

			return zip;
		}


		/// <summary>
		/// Check if a stream correspond to a valid ZipStorer
		/// </summary>
		/// <param name="stream">Stream of the file to open.</param>
		/// <returns>True if the stream is a valid zip archive.</returns>
		public static bool IsFileValid (Stream stream)
		{
			// 22 bytes is the size of an end record with no comment, the smallest archive this
			// code can parse.
			if (stream == null || stream.Length < 22)
				return false;

			bool Isvalid = false;

			// The position is restored in finally whether parsing succeeds or throws, because
			// parsing seeks to the end of the stream.
			long pos = stream.Position;

			try
			{
				// A throwaway instance parses the end record and the central directory; any
				// exception means the stream is not valid.
				new ZipStorer().InitializeForUpdate (stream);
				Isvalid = true;
			}
			catch
			{
				Isvalid = false;
			}
			finally
			{
				stream.Position = pos;
			}

			return Isvalid;
		}


		/// <summary>
		/// Check if a file correspond to a valid ZipStorer
		/// </summary>
		/// <param name="pathName">Path of the file to check.</param>
		/// <returns>True if the path is a valid zip archive.</returns>
		public static bool IsFileValid (string pathName)
		{
			if (!File.Exists (pathName))
				return false;

			bool Isvalid = false;

			try
			{
				// Opens the file, parses it and closes it again, so nothing stays open.
				new ZipStorer().InitializeForUpdate (pathName);
				Isvalid = true;
			}
			catch
			{
				Isvalid = false;
			}

			return Isvalid;
		}


		/// <summary>
		/// Add full contents of a file into the Zip storage
		/// </summary>
		/// <param name="pathName">Full path of the file to add</param>
		public void AddFile (string pathName)
		{
			string CurrentName = GetCurrentName (pathName);
			AddFile (pathName, CurrentName, ExtractionMethod.Store);
		}

		public void AddFile (string pathName, ExtractionMethod method)
		{
			string CurrentName = GetCurrentName (pathName);
			AddFile (pathName, CurrentName, method);
		}



		/// <summary>
		/// Add full contents of several files into the Zip storage
		/// </summary>
		/// <param name="fileNames">Full paths of the files to add</param>
		[Obsolete ("Use the Add(IEnumerable<string> fileNames) method.", false)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void AddFile (string[] fileNames)
		{
			foreach (var filePath in fileNames)
			{
				string fileName = GetCurrentName (filePath);
				// Goes through the timestamped overload, which uses DateTime.Now and
				// ExtractionMethod.Store.
				AddFile (filePath, fileName);
			}
		}

		/// <summary>
		/// Add full contents of several files into the Zip storage
		/// </summary>
		/// <param name="fileNames">Full paths of the files to add</param>
		public void AddFile (IEnumerable<string> fileNames)
		{
			foreach (var filePath in fileNames)
			{
				string fileName = GetCurrentName (filePath);
				AddFile (filePath, fileName, ExtractionMethod.Store);
			}
		}

		public void AddFile (IEnumerable<string> fileNames, ExtractionMethod method)
		{
			foreach (var filePath in fileNames)
			{
				string fileName = GetCurrentName (filePath);
				AddFile (filePath, fileName, method);
			}
		}


		/// <summary>
		/// Add full contents of a stream into the Zip storage
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="stream">A valid Stream object</param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Obsolete ("Use the AddStream(Stream stream, string fileNameInZip) method.", false)]
		public void AddStream (string fileName, Stream stream)
		{
			AddStream (stream, fileName, ZipCompression.Store, DateTime.Now, ExtractionMethod.Store);
		}


		/// <summary>
		/// Add full contents of a stream into the Zip storage
		/// </summary>
		/// <param name="stream">A valid Stream object</param>
		/// <param name="fileName"></param>
		public void AddStream (Stream stream, string fileName)
		{
			AddStream (stream, fileName, ZipCompression.Store, DateTime.Now, ExtractionMethod.Store);
		}

		/// <summary>
		/// Add full contents of a stream into the Zip storage
		/// </summary>
		/// <param name="stream">A valid Stream object</param>
		/// <param name="fileName"></param>
		public void AddStream (Stream stream, string fileName, ExtractionMethod method)
		{
			AddStream (stream, fileName, ZipCompression.Store, DateTime.Now, method);
		}


		public void AddFile (string pathName, string fileNameInZip)
		{
			AddFile (pathName, fileNameInZip, DateTime.Now);
		}

		public void AddFile (string pathName, string fileNameInZip, ExtractionMethod method)
		{
			AddFile (pathName, fileNameInZip, DateTime.Now, method);
		}



		public void AddFile (string pathName, string fileNameInZip, DateTime timestamp)
		{
			// Refuses to add the archive's own file, compared without regard to case; archives
			// opened on a stream have an empty FileName.
			if (string.Compare (pathName, FileName, StringComparison.InvariantCultureIgnoreCase) == 0)
				throw new ArgumentException ("Can't add a zip file to itself.");

			// A path that is neither an existing file nor an existing directory throws before
			// anything is written.
			var IsFile = File.Exists (pathName);
			var IsDir = !IsFile && Directory.Exists (pathName);

			if (!IsFile && !IsDir)
				throw new FileNotFoundException (string.Format ("File not found: '{0}'.", pathName));

			// This overload has no method parameter and always passes ExtractionMethod.Store.
			AddDirOrFile (pathName, fileNameInZip, timestamp, ExtractionMethod.Store);
		}

		public void AddFile (string pathName, string fileNameInZip, DateTime timestamp, ExtractionMethod method)
		{
			if (string.Compare (pathName, FileName, StringComparison.InvariantCultureIgnoreCase) == 0)
				throw new ArgumentException ("Can't add a zip file to itself.");

			var IsFile = File.Exists (pathName);
			var IsDir = !IsFile && Directory.Exists (pathName);

			if (!IsFile && !IsDir)
				throw new FileNotFoundException (string.Format ("File not found: '{0}'.", pathName));

			AddDirOrFile (pathName, fileNameInZip, timestamp, method);
		}



		/// <summary>
		/// Add full contents of a stream into the Zip storage
		/// </summary>
		/// <param name="method">Compression method</param>
		/// <param name="fileNameInZip">Filename and path as desired in Zip directory</param>
		/// <param name="source">Stream object containing the data to store in Zip</param>
		/// <param name="modTime">Modification time of the entry</param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Obsolete ("Use the AddStream(Stream stream, string fileNameInZip, ZipCompression method, DateTime dateTime) method.", false)]
		public void AddStream (ZipCompression method, string fileNameInZip, Stream source, DateTime modTime)
		{
			AddDirOrFile (method, source, fileNameInZip, modTime, ExtractionMethod.Store);
		}



		public void AddStream (Stream source, string fileNameInZip, ZipCompression method, DateTime modTime)
		{
			AddDirOrFile (method, source, fileNameInZip, modTime, ExtractionMethod.Store);
		}

		public void AddStream (Stream source, string fileNameInZip, ZipCompression method, DateTime modTime, ExtractionMethod fileExtractionMethod)
		{
			AddDirOrFile (method, source, fileNameInZip, modTime, fileExtractionMethod);
		}



		/// <summary>
		/// Resets the archive state (unless opened for reading) and flushes the underlying stream.
		/// </summary>
		/// <param name="closeStream">True to also close the underlying stream.</param>
		public void Close (bool closeStream)
		{
			// An archive opened for reading keeps its entries and counters; any other access
			// clears everything, including Files, so the object then describes an empty archive.
			if (accessMethod != FileAccess.Read)
			{
				PreDiskWithCentraleDirectory = 0;
				DiskWithCentralDirStart = 0;
				CommentLength = 0;
				FileEntryCount = 0;
				disNumber = 0;
				DiskEntryCount = 0;
				SizeCentralDir = 0;
				OffsetCentralDir = 0;
				fileName = string.Empty;
				comment = string.Empty;
				Files.Clear ();
			}

			// The held stream is flushed on every call; it is closed and dropped only when
			// closeStream is true.
			if (foStream != null)
			{
				foStream.Flush ();

				if (closeStream)
					CloseAndNullifyStream ();
			}
		}


		/// <summary>
		/// Close the Zip file and relieve any resource
		/// </summary>
		void IDisposable.Dispose ()
		{
			// Closes the held stream without resetting archive state; archives created or opened
			// from a path hold no stream, so nothing is closed for them.
			CloseAndNullifyStream ();

			GC.SuppressFinalize (this);
		}


		/// <summary>
		/// Return the Index of a file entry by its name.
		/// </summary>
		public int FileNameToIndex (string fileNameInZip)
		{
			// Linear scan with an invariant, case-insensitive comparison; returns the first match
			// or -1.
			List<ZipFileEntry> ent = Files as List<ZipFileEntry>;

			for (int i = 0 ; i < ent.Count ; ++i)
			{
				string s = ent[i].FilenameInZip;

				if (string.Compare (fileNameInZip, s, StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return i;
				}
			}

			return -1;
		}



		/// <summary>
		/// Remove an entry from the Zip archive.
		/// </summary>
		public void Remove (ZipFileEntry entry)
		{
			// An entry not in Files gives index -1 and therefore an IndexOutOfRangeException from
			// RemoveFile.
			RemoveFile (entry);
		}



		internal static bool ByteArrayCompare (byte[] a1, byte[] a2, int offset)
		{
			// Compares all of a2 with a1 starting at offset; the caller must ensure that a1 holds
			// at least offset + a2.Length bytes.
			for (int i = 0 ; i < a2.Length ; i++)
				if (a1[offset + i] != a2[i])
					return false;

			return true;
		}

		internal void ChangeStreamOnNecessity (Stream fs)
		{
			// Closes fs only when the archive holds no stream, meaning fs was opened from the path
			// for this operation; a held stream is left open.
			if (foStream == null && fs != null)
			{
				fs.Close ();
			}
		}


		internal Stream GetStreamBasedOnNecessity (string pathName, bool write, bool readOnShare)
		{
			// Returns the held stream if there is one; otherwise it opens and parses the archive
			// file again, which also reloads Files.
			if (foStream != null)
				return foStream;

			return GetStreamFromFile (pathName, write, readOnShare);
		}

		internal Stream GetFileHeader (ZipFileEntry entry, ExtractionMethod method)
		{
			Stream stream = null;
			Stream fs = null;

			try
			{
				bool IsNewStream = false;

				// IsNewStream is handed to FileSection and tells it whether the stream was opened
				// just for this read.
				fs = GetStreamBasedOnNecessity (FileName, true, false, out IsNewStream);

				// Reads the local header to get the local name length and the local extra field
				// length, which the data offset depends on.
				entry.SeekStream (fs);

				// Data begins after the 30-byte fixed local header, the name and the local extra
				// field; for example, a header at 100 with an 8-byte name and no extra field gives
				// position 138.
				fs.Position = disNumber + entry.OffsetOfHeader + 30 + entry.FileNameLength + entry.LocalExtraFieldLength;

				// The section receives the entry's compressed size and compression method together
				// with the positioned stream.
				stream = new FileSection (fs, true, entry.CompressedFileSize, entry.CompressionMethod, IsNewStream);
			}
			catch
			{
				// On any failure a stream opened here is closed, and the original error is
				// replaced by a generic exception.
				ChangeStreamOnNecessity (fs);

				if (stream != null)
				{
					stream.Close ();
				}

				throw new Exception ("Cannot extract entry!");
			}

			// LZMA entries are wrapped once more so that the stored data is decompressed as it is
			// read.
			if (method != ExtractionMethod.LZMA)
				return stream;

			return LZMAStorer.DeCompressStream (stream);
		}


		internal void RemoveFile (int entryNumber)
		{
			// The archive counts as open if it has either a path or a held stream.
			if (FileName == null || FileName.Length == 0)
			{
				if (foStream == null)
					throw new ArgumentException ("Zip file is not open.");
			}

			if (entryNumber < 0 || entryNumber >= Files.Count)
				throw new IndexOutOfRangeException ("Invalid index or entry name.");

			RemoveEntry (entryNumber);
		}

		internal void RemoveFile (ZipFileEntry entry)
		{
			List<ZipFileEntry> ent = Files as List<ZipFileEntry>;

			int pos = ent.IndexOf (entry);

			RemoveFile (pos);
		}


		internal void UpdateCentralDirectory (Stream foZip)
		{
			// Both counts are ushort values, which is why AddDirOrFile caps the archive at 65535
			// entries.
			FileEntryCount = (ushort) Files.Count;
			DiskEntryCount = FileEntryCount;
			// The central directory starts at the stream's current position, so the caller must
			// position the stream just after the last entry's data.
			OffsetCentralDir = (uint) foZip.Position - disNumber;
			SizeCentralDir = 0;

			if (FileEntryCount != 0)
			{
				// Each entry writes its central header and returns its byte count, and these
				// counts are summed into the size field.
				for (int i = 0 ; i < Files.Count ; i++)
					SizeCentralDir += (uint) GetEntry (i).CentralHeader (foZip);
			}

			// The end record follows directly after the last central header.
			WriteEndRecord (foZip);
		}

		private static long SearchCentralDir (Stream foZip)
		{
			// 0x10015 = 65557, which is the 22-byte end record plus the largest possible
			// 65535-byte comment, so the signature must lie within this many bytes of the end.
			long ret = 0x10015L;

			long length = foZip.Length;

			if (ret > length)
				ret = length;

			long bytes_read = 0;
			long pos = 0;

			// The stream is read backward from its end in windows of up to 32 KB.
			byte[] buffer = new byte[32768];

			while (bytes_read < ret)
			{
				bytes_read = pos + 32768;

				if (bytes_read > ret)
					bytes_read = ret;

				int toRead = (int) (bytes_read - pos);

				// Each window covers the bytes from length - bytes_read up to length - pos.
				foZip.Seek (-bytes_read, SeekOrigin.End);

				if (foZip.Read (buffer, 0, toRead) != toRead)
					throw new IOException ("Error reading data from Zip file (file may be corrupted).");

				// Scanning each window from its end downward returns the match nearest the end of
				// the file; starting at toRead - 4 keeps all four compared bytes inside the
				// buffer.
				for (int i = toRead - 4 ; i >= 0 ; i--)
				{
					if (ByteArrayCompare (buffer, centralSignature, i))
					{
						// For example, a 100-byte archive is read as one 100-byte window, and a
						// signature found at i = 78 gives 100 - 100 + 78 = 78.
						return length - bytes_read + i;
					}
				}

				// Advancing by toRead - 3 makes consecutive windows overlap by three bytes, so a
				// four-byte signature that straddles a window boundary is still found.
				pos += toRead - 3;
			}

			throw new Exception ("Dir not found!");
		}



		private string GetCurrentName (string pathName)
		{
			string CurrentName = Path.GetFileName (pathName);

			return CurrentName;
		}

		private Stream GetStreamFromFile (string pathName, bool write, bool readOnShare)
		{
			Stream fs = null;

			if ( ! write)
			{
				// When write is false, an exclusive read-write handle is tried first; any failure
				// there falls back to the shared read-only open below.
				try
				{
					fs = new FileStream (pathName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
				}
				catch
				{
				}
			}

			if (fs == null)
			{
				fs = new FileStream (pathName, FileMode.Open, FileAccess.Read, FileShare.Read);
			}

			try
			{
				// Parsing reloads Files from the file; if it throws, the new handle is closed
				// before the exception is rethrown.
				InitializeForUpdate (fs, readOnShare);
			}
			catch
			{
				fs.Close ();
				throw;
			}

			// The path is recorded only after parsing has succeeded.
			fileName = pathName;

			return fs;
		}

		private Stream GetStreamBasedOnNecessity (string pathName, bool write, bool readOnShare, out bool isNewStream)
		{
			if (foStream != null)
			{
				isNewStream = false;
				return foStream;
			}

			// isNewStream is true only when the stream was opened here rather than taken from
			// foStream.
			isNewStream = true;

			return GetStreamFromFile (pathName, write, readOnShare);
		}

		private void CloseAndNullifyStream ()
		{
			if (foStream != null)
			{
				foStream.Close ();
				foStream = null;
			}
		}

		private void InitializeWithFile (string pathName)
		{
			// Resets all header fields and entries before the empty end record is written.
			Close (false);

			// FileMode.Create truncates an existing file.
			using (FileStream fs = new FileStream (pathName, FileMode.Create))
			{
				UpdateCentralDirectory (fs);
			}

			this.fileName = pathName;
		}

		private void InitializeWithStream (Stream stream)
		{
			// Close(true) runs before the new stream is stored, so it closes only a stream held
			// earlier.
			Close (true);
			UpdateCentralDirectory (stream);

			foStream = stream;
		}

		private void InitializeForUpdate (string pathName)
		{
			if ( ! File.Exists (pathName))
			{
				throw new FileNotFoundException (string.Format ("File not found: '{0}'.", pathName));
			}
			else
			{
				Stream s = null;

				try
				{
					// With write set to true, the file is opened as a shared read-only handle; the
					// finally block closes it again because the archive holds no stream.
					s = GetStreamBasedOnNecessity (pathName, true, true);
				}
				finally
				{
					ChangeStreamOnNecessity (s);
				}
			}
		}

		private void InitializeForUpdate (Stream stream)
		{
			Close (true);
			InitializeForUpdate (stream, true);

			foStream = stream;
		}


		private void AddDirOrFile (string pathName, string fileNameInZip, DateTime timestamp, ExtractionMethod method)
		{
			if (File.Exists (pathName))
			{
				// FileShare.ReadWrite lets the file be read while other handles have it open for
				// writing.
				using (FileStream fs = new FileStream (pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					AddDirOrFile (ZipCompression.Store, fs, fileNameInZip, timestamp, method);
				}
			}
			else
			{
				if (!Directory.Exists (pathName))
					throw new FileNotFoundException (string.Format ("File not found: '{0}'.", pathName));

				// A directory becomes an entry with no data: its entry stream is opened and closed
				// at once.
				GetFileHeader (ZipCompression.Store, pathName, fileNameInZip, timestamp, true, method).Close ();
			}
		}

		private void AddDirOrFile (ZipCompression compression, Stream source, string fileNameInZip, DateTime timestamp, ExtractionMethod method)
		{
			// FileEntryCount is a ushort, so at most 65535 entries fit.
			if (Files.Count >= 65535)
				throw new Exception ("Entries cannot be more than 64 K.");

			// 4294967295 is uint.MaxValue, the largest size a 32-bit size field can hold.
			if (source.Length > 4294967295L)
				throw new Exception ("Entry cannot exceed 4G!");

			if (FileName == null || FileName.Length == 0)
			{
				if (foStream == null)
					throw new ArgumentException ("Zip file is not open.");
			}

			string duplicatePathName = null;

			// For a FileStream source, its path is passed to ZipEntryStream.Create as pathName; if
			// the name cannot be read, null is passed instead.
			FileStream fs = source as FileStream;

			if (fs != null)
			{
				try
				{
					duplicatePathName = fs.Name;
				}
				catch (SecurityException)
				{
					// No permission to read the file name; just do nothing.
				}
				catch (MethodAccessException)
				{
				}
			}

			// Open stream and write on it.
			Stream extractedFile = source;

			// For LZMA, the whole source is first compressed into a new stream, which is then
			// rewound so copying starts at its beginning.
			if (method == ExtractionMethod.LZMA)
			{
				extractedFile = LZMACompressor.CompressStream (source);
				extractedFile.Position = 0;
			}

			Stream ExtractionFile = GetFileHeader (compression, duplicatePathName, fileNameInZip, timestamp, true, method);

			// Only the bytes from the current position onward are copied, so a source that has
			// already been partly read contributes only its remainder.
			long initSize = extractedFile.Length - extractedFile.Position;

			StreamCopy ((uint) initSize, ExtractionFile, extractedFile);

			ExtractionFile.Close ();
		}

		private void StreamCopy (uint totalToRead, Stream foOut, Stream foIn)
		{
			int toRead = 0;
			int read = 0;
			uint total = totalToRead;

			while (total > 0)
			{
				// Each pass reads at most one 32 KB buffer; for example, 70000 bytes are copied as
				// 32768, 32768 and 4464.
				toRead = (int) Math.Min (Copybuffer.Length, total);

				read = foIn.Read (Copybuffer, 0, toRead);
				// Input that ends early stops the copy with fewer bytes written, and no error is
				// raised.
				if (read == 0)
					break;

				foOut.Write (Copybuffer, 0, read);
				total -= (uint) read;
			}
			foOut.Flush();
		}

		private ZipFileEntry GetEntry (int Index)
		{
			return Files[Index];
		}



		private Stream GetFileHeader (ZipCompression compressionMethod, string pathName, string fileName, DateTime localDateTime, bool isFile, ExtractionMethod extractionMethod)
		{
			return ZipEntryStream.Create (compressionMethod, this, pathName, fileName, localDateTime, isFile, extractionMethod);
		}



		private Stream InitializeForUpdate (Stream ZipStream, bool forWrite)
		{
			// Inializeheader fills the counters from the end record and returns the record's
			// position.
			long pos = Inializeheader (ZipStream);

			// Any non-zero disk field, or a per-disk count that differs from the total count,
			// marks a multi-disk archive, which is refused.
			if (PreDiskWithCentraleDirectory != 0
				|| DiskWithCentralDirStart != 0
				|| DiskEntryCount != FileEntryCount)
				throw new NotSupportedException ("Disk spanning not supported.");

			// Every central header is at least 46 bytes, so a smaller total size cannot hold
			// FileEntryCount headers.
			if ((long) SizeCentralDir < FileEntryCount * 46)
				throw new Exception ("Corrupted zip file!");

			// When nothing precedes the archive, the central directory ends exactly at the end
			// record, giving 0; for example, an end record at 500 with size 120 and offset 380
			// gives 0. Any other result, including a negative value that wraps around as uint, is
			// rejected.
			disNumber = (uint) pos - SizeCentralDir - OffsetCentralDir;

			if (disNumber != 0)
				throw new Exception ("Unrecognized zip file format!");

			if (forWrite)
			{
				// Entries are reloaded from scratch, replacing any earlier list.
				Files.Clear ();

				ZipStream.Seek (OffsetCentralDir + disNumber, SeekOrigin.Begin);

				for (int i = 0 ; i < FileEntryCount ; i++)
				{
					ZipFileEntry ze = new ZipFileEntry (this);

					// A header that lacks the central signature aborts the whole load.
					if ( ! ze.ReadCentralDir (ZipStream))
						throw new Exception ("Corrupted zip file!");

					Files.Add (ze);
				}
			}

			return ZipStream;
		}


		private long Inializeheader (Stream ZipStream)
		{
			long pos = SearchCentralDir (ZipStream);

			ZipStream.Seek (pos, SeekOrigin.Begin);

			BinaryReader br = new BinaryReader (ZipStream);

			byte[] Signature = br.ReadBytes (centralSignature.Length);

			if (Signature.Length != centralSignature.Length || ! ByteArrayCompare (Signature, centralSignature, 0))
				throw new Exception ("Not a zip file!");

			// Fields are read in end-record order, little-endian, through BinaryReader.
			PreDiskWithCentraleDirectory = br.ReadUInt16 ();
			DiskWithCentralDirStart = br.ReadUInt16 ();
			DiskEntryCount = br.ReadUInt16 ();
			FileEntryCount = br.ReadUInt16 ();
			SizeCentralDir = br.ReadUInt32 ();
			OffsetCentralDir = br.ReadUInt32 ();
			CommentLength = br.ReadInt16 ();

			Encoding Iso = Encoding.UTF8;
			comment = string.Empty;

			// The archive comment is decoded as UTF-8, and a short read throws.
			if (CommentLength > 0)
			{
				byte[] LocalHeader = br.ReadBytes ((int) CommentLength);

				if (LocalHeader.Length != CommentLength)
					throw new Exception ("Corrupted zip file!");

				comment = Iso.GetString (LocalHeader, 0, LocalHeader.Length);
			}
			return pos;
		}


		private int FindFileIndexByName (Stream foZip, int index)
		{
			List<ZipFileEntry> ent = Files as List<ZipFileEntry>;

			// Removing the last entry only truncates the stream at its local header; 0 is returned
			// because no later offsets change.
			if (index == ent.Count - 1)
			{
				long nextHeaderPos = ent[index].OffsetOfHeader + disNumber;
				foZip.SetLength (nextHeaderPos);
				return 0;
			}

			long thisHeaderPos = ent[index].OffsetOfHeader + disNumber;
			long nexHeaderPos = ent[index + 1].OffsetOfHeader + disNumber;

			// Everything from the next local header to the end of the stream is moved down over
			// the removed entry; RemoveEntry has already cut off the central directory.
			long fileLen = foZip.Length - nexHeaderPos;
			long length = fileLen;
			long cnt = 0;
			int read = 0;

			byte[] arr = Copybuffer;

			// Each chunk is at most one buffer long.
			if (fileLen > arr.Length)
				fileLen = arr.Length;

			// The loop continues while full chunks come back and ends on a short or empty read.
			// For example, with an entry at 100, the next at 400 and a length of 1000, 600 bytes
			// move to 100, the next read returns 0, and the stream is cut to 700, returning 300.
			do
			{
				foZip.Seek (nexHeaderPos + cnt, SeekOrigin.Begin);

				read = foZip.Read (arr, 0, (int) fileLen);

				if (read > 0)
				{
					foZip.Seek (thisHeaderPos + cnt, SeekOrigin.Begin);

					foZip.Write (arr, 0, read);
				}

				cnt += read;

			} while (read == fileLen);

			// A moved total that differs from the expected length throws.
			if (length != cnt)
				throw new IOException ("Error writing data to Zip file (file may be corrupted).");

			uint toRemove = (uint) (nexHeaderPos - thisHeaderPos);

			foZip.SetLength (foZip.Length - toRemove);

			return (int) toRemove;
		}

		private void RemoveEntry (int entryNumber)
		{
			Stream foZip = null;

			try
			{
				// Passing write=false means a file-backed archive first tries an exclusive
				// read-write handle.
				foZip = GetStreamBasedOnNecessity (FileName, false, true);

				// Cutting the stream at the central directory drops both it and the end record;
				// both are written again below.
				foZip.SetLength (disNumber + OffsetCentralDir);

				int toRemove = FindFileIndexByName (foZip, entryNumber);

				// The entry is removed from Files only after its data has been moved, because
				// FindFileIndexByName reads its offset and its successor's offset.
				Files.RemoveAt (entryNumber);

				List<ZipFileEntry> ent = Files as List<ZipFileEntry>;

				// Later entries moved down by toRemove bytes, so their stored header offsets
				// shrink by the same amount.
				for (int i = entryNumber ; i < ent.Count ; ++i)
				{
					ZipFileEntry ze = ent[i];
					ze.OffsetOfHeader -= (uint) toRemove;
				}

				UpdateCentralDirectory (foZip);
			}
			finally
			{
				// A file handle opened for this removal is closed even when the removal fails.
				ChangeStreamOnNecessity (foZip);
			}
		}


		private void WriteEndRecord (Stream stream)
		{
			// The comment length field holds the UTF-8 byte count, not the character count.
			byte[] commentBytes = Encoding.UTF8.GetBytes (comment);

			BinaryWriter bw = new BinaryWriter (stream);

			// The fixed part is 22 bytes: the signature, four ushort counters, the size, the
			// offset and the comment length.
			bw.Write (centralSignature);
			bw.Write (PreDiskWithCentraleDirectory);
			bw.Write (DiskWithCentralDirStart);
			bw.Write (DiskEntryCount);
			bw.Write (FileEntryCount);
			bw.Write (SizeCentralDir);
			bw.Write (OffsetCentralDir);
			bw.Write ((short) commentBytes.Length);
			bw.Write (commentBytes);
		}


		public string FileName
		{
			get
			{
				return fileName;
			}
		}

		public IList<ZipFileEntry> Entries
		{
			get
			{
				return Files;
			}
		}

		/// <summary>
		/// Offset of the archive's start within the stream, added to every stored offset; parsing
		/// rejects any non-zero value.
		/// </summary>
		internal uint disNumber
		{ get; set; }

		internal IList<ZipFileEntry> Files
		{ get; set; }

		/// <summary>
		/// Position of the first central header, relative to disNumber.
		/// </summary>
		internal uint OffsetCentralDir
		{ get; set; }

		internal string TempFileName
		{ get; set; }

		private string fileName = string.Empty;
		/// <summary>
		/// Buffer of 32 KB used by both StreamCopy and FindFileIndexByName.
		/// </summary>
		private byte[] Copybuffer = new byte[0x8000];
		private ushort PreDiskWithCentraleDirectory;
		private ushort DiskWithCentralDirStart;
		private uint SizeCentralDir;
		private short CommentLength;
		private ushort FileEntryCount;
		private ushort DiskEntryCount;
		private string comment = string.Empty;
		/// <summary>
		/// Four-byte signature that SearchCentralDir looks for and that WriteEndRecord writes
		/// first.
		/// </summary>
		private static byte[] centralSignature = new byte[] { 0x50, 0x4b, 0x05, 0x06 };
		/// <summary>
		/// Held stream for archives created or opened on a stream; null for archives that work from
		/// a path.
		/// </summary>
		private Stream foStream;
		/// <summary>
		/// Only FileAccess.Read changes behaviour here: with it, Close keeps the archive state.
		/// </summary>
		private FileAccess accessMethod;


		private ZipStorer ()
			: base ()
		{
			// Files starts as a List, which FileNameToIndex, RemoveFile, FindFileIndexByName and
			// RemoveEntry rely on when they cast it.
			Files = new List<ZipFileEntry> ();
		}
	}

	/// <summary>
	/// Header fields of one entry, read from and written back to its central and local headers,
	/// with offsets resolved through parent.disNumber.
	/// </summary>
	internal class ZipFileEntry
	{
		internal ZipFileEntry (ZipStorer zip, ExtractionMethod extractionMethod = ExtractionMethod.Store)
		{
			parent = zip;
			this.extractionMethod = extractionMethod;
		}

		public FileAttributes Attributes
		{
			get
			{
				return (FileAttributes) Attribs;
			}
		}

		public int CompressedFileSize
		{
			get
			{
				return CompressedSize;
			}
		}

		public string FilenameInZip
		{
			get
			{
				return filenameInRS;
			}
		}

		public int FileSize
		{
			get
			{
				return UncompressedSize;
			}
		}

		public Stream OpenStream ()
		{
			// Opens the entry's data through the parent, passing this entry's extraction method so
			// LZMA entries are decompressed.
			return parent.GetFileHeader (this, extractionMethod);
		}

		internal bool ReadCentralDir (Stream zipData)
		{
			Encoding Iso = Encoding.UTF8;

			BinaryReader br = new BinaryReader (zipData);

			byte[] signature = br.ReadBytes (centralSignature.Length);

			// A missing signature returns false rather than throwing, and the caller decides what
			// that means.
			if (signature.Length != centralSignature.Length || !ZipStorer.ByteArrayCompare (signature, centralSignature, 0))
				return false;

			Version_made = br.ReadInt16 ();
			// Reads the shared block of version needed, flags, method, time and date.
			ReadLocalHeader (br);
			CrcSum = br.ReadInt32 ();
			CompressedSize = br.ReadInt32 ();
			UncompressedSize = br.ReadInt32 ();
			FileNameLength = br.ReadInt16 ();
			ExtraFieldLength = br.ReadInt16 ();
			// This third length sits in the file-comment slot of the central header; its text is
			// what marks LZMA entries.
			COFEextraFieldLength = br.ReadInt16 ();
			DiskOfFile = br.ReadInt16 ();
			InternalAttributes = br.ReadInt16 ();
			Attribs = br.ReadInt32 ();
			OffsetOfHeader = (uint) br.ReadInt32 ();

			byte[] LocalHeader = br.ReadBytes ((int) FileNameLength);

			if (LocalHeader.Length != FileNameLength)
				throw new Exception ("Corrupted zip file!");

			// Names are decoded as UTF-8 whatever the flags say.
			filenameInRS = Iso.GetString (LocalHeader, 0, LocalHeader.Length);

			ExtraField = null;

			if (ExtraFieldLength > 0)
				ExtraField = br.ReadBytes (ExtraFieldLength);

			fileCommentBytes = string.Empty;

			if (COFEextraFieldLength > 0)
			{
				LocalHeader = br.ReadBytes (COFEextraFieldLength);

				if (LocalHeader.Length != COFEextraFieldLength)
					throw new Exception ("Corrupted zip file!");

				fileCommentBytes = Iso.GetString (LocalHeader, 0, LocalHeader.Length);

				// Only the exact text "lzma" switches the entry to LZMA; any other text keeps the
				// method given to the constructor.
				if (fileCommentBytes == "lzma")
					extractionMethod = ExtractionMethod.LZMA;
			}
			return true;
		}

		internal bool SeekStream (Stream zipData)
		{
            // The local header's offset plus the archive base gives its absolute position.
            zipData.Position = parent.disNumber + OffsetOfHeader;

			BinaryReader br = new BinaryReader (zipData);

			byte[] signature = br.ReadBytes (localSignature.Length);

			if (signature.Length != localSignature.Length || !ZipStorer.ByteArrayCompare (signature, localSignature, 0))
				return false;

			ReadLocalHeader (br);
			int crcSlum = br.ReadInt32 ();
			int compSize = br.ReadInt32 ();
			int decompSize = br.ReadInt32 ();
			// FileNameLength is overwritten with the local header's value.
			FileNameLength = br.ReadInt16 ();
			LocalExtraFieldLength = br.ReadInt16 ();

			// Bit 3 of Flags (value 8) means the CRC and sizes follow the data; in that case, or
			// when any of the values is zero, the central directory values are kept.
			if ((Flags & 8) == 0 && crcSlum != 0 && compSize > 0 && decompSize > 0)
			{
				CrcSum = crcSlum;
				CompressedSize = compSize;
				UncompressedSize = decompSize;
			}

            return true;
		}


		internal string SetFileName (string fileName)
		{
			// Both separator characters become '/', so on Windows dir\a.txt becomes dir/a.txt.
			fileName = fileName.Replace (Path.DirectorySeparatorChar, '/');
			fileName = fileName.Replace (Path.AltDirectorySeparatorChar, '/');
			
			filenameInRS = fileName;
            // This is a character count for now; CentralHeader and EntryHeader replace it with the
            // UTF-8 byte count.
            FileNameLength = (short) filenameInRS.Length;

			if (extractionMethod == ExtractionMethod.LZMA)
				fileCommentBytes = "lzma";
			else
				fileCommentBytes = string.Empty;

			Encoding Iso = Encoding.UTF8;
			var arr = Iso.GetBytes (fileCommentBytes);
			// For LZMA entries this is 4, the byte length of "lzma"; otherwise it is 0.
			COFEextraFieldLength = (short) arr.Length;
			
			// Method 8, version 20 and the UTF-8 flag are set on every entry named through this
			// method.
			CompressionMethod = 8;

			Version_made = 20;
			Version_uncompress = 20;

			Flags = 2048; // utf8 encoding flag.

			return fileName;
		}

		internal void SetFileDate (string name, DateTime modTime)
		{
			if (name != null)
			{
				// An existing path supplies both the last write time and the attributes; otherwise
				// modTime and the Archive attribute are used.
				if (File.Exists (name) || Directory.Exists (name))
				{
					SetFileModificationTime (File.GetLastWriteTime (name));

					FileInfo fi = new FileInfo (name);
					Attribs = (int) fi.Attributes;

					return; // Success
				}
			}

			// Unable to get modification date from file, use parameter date
			SetFileModificationTime (modTime);

			Attribs = 32; // default is Archive
		}

		/// <summary>
		/// Writes the central directory header of the entry and returns its size.
		/// </summary>
		internal int CentralHeader (Stream targetFile)
		{
			// For example, the name a/b.txt (7 bytes), no extra field and the comment "lzma" (4
			// bytes) return 46 + 7 + 0 + 4 = 57.
			int headerSize = 46; // for each entry we're writing 46 bytes before the actual filename.

			Encoding Iso = Encoding.UTF8;

			byte[] filenameBytes = Iso.GetBytes (filenameInRS);

			byte[] COfecommentBytes = Iso.GetBytes (fileCommentBytes);

			// Lengths are recomputed as UTF-8 byte counts so the header matches the bytes written
			// after it.
			FileNameLength = (short) filenameBytes.Length;
			COFEextraFieldLength = (short) COfecommentBytes.Length;

			BinaryWriter bw = new BinaryWriter (targetFile);

			bw.Write (centralSignature);
			bw.Write (Version_made);
			WriteFileHeader (bw);
			bw.Write (COFEextraFieldLength);
			bw.Write (DiskOfFile);
			bw.Write (InternalAttributes);
			bw.Write (Attribs);
			bw.Write (OffsetOfHeader);
			bw.Write (filenameBytes);

			if (ExtraFieldLength > 0)
				bw.Write (ExtraField);

			bw.Write (COfecommentBytes);

			// UpdateCentralDirectory adds the returned size into SizeCentralDir.
			int objSize = headerSize + FileNameLength + ExtraFieldLength + COFEextraFieldLength;

			return objSize;
		}

		internal int EntryHeader (Stream targetFile)
		{
			// 30 bytes are the 4-byte signature plus the 26-byte block written by WriteFileHeader.
			int headerSize = 30; // for each entry we're writing 30 bytes before the actual filename.

			byte[] filenameBytes = Encoding.UTF8.GetBytes (filenameInRS);

			FileNameLength = (short) filenameBytes.Length;

			BinaryWriter bw = new BinaryWriter (targetFile);

			bw.Write (localSignature);
			WriteFileHeader (bw);
			bw.Write (filenameBytes);

			if (ExtraFieldLength > 0)
				bw.Write (ExtraField);

			int objSize = headerSize + FileNameLength + ExtraFieldLength;

			return objSize;
		}


		/// <summary>
		/// Reads the first 10 bytes of the block that WriteFileHeader writes, in the same order.
		/// </summary>
		private void ReadLocalHeader (BinaryReader br)
		{
			Version_uncompress = br.ReadInt16 ();
			Flags = br.ReadInt16 ();
			CompressionMethod = br.ReadInt16 ();
			LastModTime = br.ReadInt16 ();
			LastModDate = br.ReadInt16 ();
		}

		private void SetFileModificationTime (DateTime time)
		{
			// Years before 1980 clamp to 0, and seconds are halved, giving 2-second resolution;
			// for example, 14:35:47 packs as 23 + 35*32 + 14*2048 = 29815.
			int year = Math.Max (time.Year - 1980, 0);
			LastModDate = (short) (time.Day + (time.Month << 5) + (year << 9));
			LastModTime = (short) ((time.Second >> 1) + (time.Minute << 5) + (time.Hour << 11));
		}

		/// <summary>
		/// Writes the 26-byte block shared by local and central headers.
		/// </summary>
		private void WriteFileHeader (BinaryWriter bw)
		{
			bw.Write (Version_uncompress);
			bw.Write (Flags);
			bw.Write (CompressionMethod);
			bw.Write (LastModTime);
			bw.Write (LastModDate);
			bw.Write (CrcSum);
			bw.Write (CompressedSize);
			bw.Write (UncompressedSize);
			bw.Write (FileNameLength);
			bw.Write (ExtraFieldLength);
		}

		private string filenameInRS;

		internal int CrcSum
		{ get; set; }

		internal int CompressedSize
		{ get; set; }

		internal int UncompressedSize
		{ get; set; }

		internal short ExtraFieldLength
		{ get; set; }

		internal short LocalExtraFieldLength
		{ get; set; }

		internal short CompressionMethod
		{ get; set; }

		internal short FileNameLength
		{ get; set; }

		internal uint OffsetOfHeader
		{ get; set; }

		private ZipStorer parent;

		private byte[] ExtraField;

		/// <summary>
		/// Text stored in the central file-comment slot, either "lzma" or empty.
		/// </summary>
		private string fileCommentBytes;

		private short COFEextraFieldLength;

		private int Attribs;

		private static byte[] centralSignature = new byte[] { 0x50, 0x4b, 0x01, 0x02 };
		private static byte[] localSignature = new byte[] { 0x50, 0x4b, 0x03, 0x04 };
		private ExtractionMethod extractionMethod;

		private short DiskOfFile = 0;
		private short Version_uncompress;
		private short Flags;
		private short LastModTime;
		private short LastModDate;
		private short InternalAttributes = 0;
		private short Version_made;
	}
}
