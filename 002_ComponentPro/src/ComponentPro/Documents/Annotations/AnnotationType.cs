namespace ComponentPro.Documents.Annotations {
	/// <summary>
	/// Specifies the type of <see cref="PdfAnnotation">annotations</see>.
	/// </summary>
	public enum AnnotationType {
		/// <summary>
		/// Specifies the type of <see cref="PdfLink">link annotations</see>.
		/// </summary>
		Link = 0
	}
}
