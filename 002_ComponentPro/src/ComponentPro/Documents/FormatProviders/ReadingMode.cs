namespace ComponentPro.Documents.FormatProviders {
	/// <summary>
	/// Specifies the reading mode of the <see cref="IImportFormatProvider">import format provider</see>.
	/// </summary>
	public enum ReadingMode {
		/// <summary>
		/// Indicates that the import format provider reads all contents at once.
		/// </summary>
		AllAtOnce,
		/// <summary>
		/// Indicates that the import format provider reads contents on demand.
		/// </summary>
		OnDemand
	}
}
