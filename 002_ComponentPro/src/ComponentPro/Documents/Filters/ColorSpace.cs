namespace ComponentPro.Documents.Filters {
	/// <summary>
	/// Specifies the the algorithm used to interpret the color components of an image.
	/// Acceptable values are: DeviceGray, DeviceRGB, DeviceCMYK, Indexed, ICCBased, Pattern and Separation.
	/// </summary>
	public enum ColorSpace {
		/// <summary>
		/// Specifies no color space.
		/// </summary>
		Undefined = 0,
		/// <summary>
		/// Specifies the DeviceGray color space. 
		/// </summary>
		Gray,
		/// <summary>
		/// Specifies the DeviceRGB color space.
		/// </summary>
		RGB,
		/// <summary>
		/// Specifies the DeviceCMYK color space.
		/// </summary>
		CMYK,
		/// <summary>
		/// Specifies the Indexed color space.
		/// </summary>
		Indexed,
		/// <summary>
		/// Specifies the ICCBased color space.
		/// </summary>
		ICCBased,
		/// <summary>
		/// Specifies the Pattern color space.
		/// </summary>
		Pattern,
		/// <summary>
		/// Specifies the Separation color space.
		/// </summary>
		Separation
	}
}
