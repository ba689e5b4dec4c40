using System;

using ComponentPro.Documents.Filters;

/// <summary>
/// Represents the DCT filter.
/// </summary>
internal class DctFilter : IPdfFilter {
	// Encoding not supported.
	public byte[] Encode(PdfObject encodedObject, byte[] inputData) {
		throw new NotSupportedException("DCT encoding is not supported.");
	}

	// Decode the specified data.
	public byte[] Decode(PdfObject decodedObject, byte[] inputData, DecodeParameters parms) {
		// Remove the decode array if set.
		if (decodedObject.StreamDictionary.HasKey("Decode")) {
			// The stream dictionary itself is changed so that it describes the decoded 8-bit
			// samples rather than the JPEG data.
			decodedObject.StreamDictionary.RemoveKey("Decode");
		}
		// Update the BitsPerComponent key.
		decodedObject.StreamDictionary["BitsPerComponent"] = new PdfInteger(
			decodedObject.StreamDictionary.OwnerDocument, 8);
		// Decode the JPEG data.
		JpegDecoder decoder = new JpegDecoder(inputData);
		JpegImage image = decoder.c_BEB();
		// Return the uncompressed data.
		return image.ToBytes();
	}

	// Gets the Name.
	public string Name {
		get {
			return "DCTDecode";
		}
	}
}
