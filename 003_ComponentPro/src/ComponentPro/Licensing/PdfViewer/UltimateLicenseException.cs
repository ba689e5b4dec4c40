namespace ComponentPro.Licensing.PdfViewer
{
	using System;
	using System.Runtime.Serialization;
	using System.Security;

	/// <summary>
	/// Exception used internally by the .Products Ultimate Controls and Components
	/// </summary>
	[Serializable]
	public class UltimateLicenseException : Exception, ISerializable
	{
		/// <summary>
		/// String containing the product code of the PDF viewer.
		/// </summary>
		internal const string ProductName = "UltimatePdfViewer";

		/// <summary>
		/// Creates a new license exception with the given message
		/// </summary>
		/// <param name="message">The message</param>
		public UltimateLicenseException(string message) : base(message)
		{
		}

		/// <summary>
		/// Deserialize a UltimateLicenseException
		/// </summary>
		protected UltimateLicenseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (info == null) throw new ArgumentNullException("info");

			// The status travels as an int under "Status", so it must stay in step with the key
			// and type written by GetObjectData.
			this.status = (UltimateLicenseExceptionStatus) info.GetInt32("Status");
		}

		/// <summary>
		/// Creates a new license exception with the given message and inner exception
		/// </summary>
		/// <param name="message">The message</param>
		/// <param name="innerException">The inner exception</param>
		public UltimateLicenseException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Gets the current state of the license exception
		/// </summary>
		public UltimateLicenseExceptionStatus Status
		{
			get { return this.status; }
			set { this.status = value; }
		}

		#region fields

		private UltimateLicenseExceptionStatus status;

		#endregion

		/// <summary>
		/// Overrides a SecurityCritical base member, so the attribute must match or the override
		/// fails to load under the .NET 4 security rules.
		/// </summary>
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null) throw new ArgumentNullException("info");
			base.GetObjectData(info, context);
			// Base data is written first; the deserializing constructor reads "Status" back as an
			// Int32.
			info.AddValue("Status", (int) this.status, typeof (int));
		}
	}
}
