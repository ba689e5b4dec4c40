namespace ComponentPro.Documents.Filters {
	/// <summary>
	/// Represents a single method of encoding and decoding streams in a PDF file.
	/// </summary>
	public interface IPdfFilter {
		/// <summary>
		/// Encodes the specified <see cref="PdfObject"/> using the specified input data.
		/// </summary>
		/// <param name="encodedObject">The object to encode.</param>
		/// <param name="inputData">The data to encode.</param>
		/// <returns>An array of <see cref="Byte">Bytes</see> that contains the result of this encoding.</returns>
		byte[] Encode(PdfObject encodedObject, byte[] inputData);

		/// <summary>
		/// Decodes the specified <see cref="PdfObject"/> using the specified input data.
		/// </summary>
		/// <param name="decodedObject">The object to decode.</param>
		/// <param name="inputData">The data to decode.</param>
		/// <param name="decodeParameters">The parameters used to decode this object.</param>
		/// <returns>An array of <see cref="Byte">Bytes</see> that contains the result of this decoding. This should never return null.</returns>
		byte[] Decode(PdfObject decodedObject, byte[] inputData, DecodeParameters decodeParameters);

		/// <summary>
		/// Gets the PdfName of this filter.
		/// </summary>
		string Name { get; }
	}
}
