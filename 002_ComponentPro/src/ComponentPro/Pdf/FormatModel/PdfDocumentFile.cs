using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;

using ComponentPro.Pdf.Content;

namespace ComponentPro.Pdf.FormatModel
{
    class PdfDocumentFile
    {
		#region Fields

		readonly ComponentPro.Documents.FormatProviders.PdfFormatProvider formatProvider;

		/// <summary>
		/// PDF objects by object reference.
		/// </summary>
		readonly Dictionary<c_S7B, c_K2B> objects;

		/// <summary>
		/// Referenced objects read from the file, by object reference.
		/// </summary>
		readonly Dictionary<c_S7B, c_N2B> referencedObjects;

		/// <summary>
		/// All pages of the PDF document.
		/// </summary>
		readonly List<c_P5D> allPages;

		readonly PdfDocumentParser parser;
		readonly c_MWD xrefTable;
		readonly c_JVD trailer;
		readonly c_P7D xrefStream;

		readonly c_XRD encryption;
		readonly c_R1B fileId;

		c_Q9B catalog;

        #endregion

        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>PdfDocumentFile</c> class
		/// with the specified <c>Stream</c>.
		/// </summary>
		/// <param name="formatProvider">The format provider that owns the document.</param>
		/// <param name="stream">The stream that contains the PDF document data.</param>
		public PdfDocumentFile(ComponentPro.Documents.FormatProviders.PdfFormatProvider formatProvider, Stream stream)
		{
			this.formatProvider = formatProvider;

			referencedObjects = new Dictionary<c_S7B, c_N2B>();
			objects = new Dictionary<c_S7B, c_K2B>();
			allPages = new List<c_P5D>();

			ResourceCache = new PdfResourceCache(this);

			parser = new PdfDocumentParser(this, stream);

			// parse cross-reference
			parser.ReadDocumentStructure(out xrefTable, out xrefStream, out trailer);

			encryption = null;
			fileId = null;

			if (trailer != null)
			{
				encryption = trailer.c_TVD;
				fileId = trailer.c_PLD;
			}

			if (xrefStream != null)
			{
				encryption = encryption ?? xrefStream.c_TVD;
				fileId = fileId ?? xrefStream.c_PLD;
			}

			if (encryption != null)
			{
				if (encryption.c_D0C.c_YQB > 2)
					throw new NotSupportedException("Encryption method is not supported.");

				if (encryption != null && fileId != null)
					encryption.Prepare(fileId, String.Empty);
			}
		}

		internal PdfDocumentFile() { }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the trailer dictionary.
		/// </summary>
		public c_MVD TrailerDictionary
		{
			get
			{
				if (trailer != null && trailer.c_KWD != null)
					return trailer.c_KWD;
				else if (xrefStream != null)
					return xrefStream.c_KWD;
				else
					return null;
			}
		}

		/// <summary>
		/// Gets the resource facebook.
		/// </summary>
		public PdfResourceCache ResourceCache { get; private set; }

		/// <summary>
		/// Gets the document catalog.
		/// </summary>
		public c_Q9B DocumentCatalog
		{
			get
			{
				if (catalog == null)
					catalog = new c_Q9B(this);
				return catalog;
			}
		}

		c_XRD EncryptionDictionary
		{
			get { return encryption; }
		}


		#endregion

		#region Methods

		/// <summary>
		/// Adds PDF object to the document.
		/// </summary>
		/// <param name="objectReference">The object reference of the object.</param>
		/// <param name="value">The PDF object.</param>
		public void AddObject(c_S7B objectReference, c_K2B value)
		{
			this.objects[objectReference] = value;
		}

		/// <summary>
		/// Determines whether the document contains the PDF object
		/// with the specified object reference.
		/// </summary>
		/// <param name="objectReference">The object reference to locate.</param>
		/// <param name="value">When the method returns contains the PDF object, if found.</param>
		/// <returns><b>true</b> if the document contains the specified
		/// PDF object; otherwise <b>false</b>.</returns>
		public bool TryGetObject(c_S7B objectReference, out c_K2B value)
		{
			return this.objects.TryGetValue(objectReference, out value);
		}

		/// <summary>
		/// Decrypts data of the specified object.
		/// </summary>
		/// <param name="referenceObject">The object holding data.</param>
		/// <param name="data">The data to encrypt and decrypt.</param>
		/// <returns>Returns an array of bytes.</returns>
		public byte[] DecryptStreamBytes(c_N2B referenceObject, byte[] data)
		{
			if (EncryptionDictionary != null)
				return EncryptionDictionary.DecryptStreamBytes(referenceObject.c_XVD, referenceObject.c_YVD, data);
			else
				return data;
		}

		/// <summary>
		/// Encrypts data of the specified object.
		/// </summary>
		/// <param name="referenceObject">The object holding data.</param>
		/// <param name="data">The data to encrypt and decrypt.</param>
		/// <returns>Returns an array of bytes.</returns>
		public byte[] DecryptStringBytes(c_N2B referenceObject, byte[] data)
		{
			if (EncryptionDictionary != null)
				return EncryptionDictionary.DecryptStringBytes(referenceObject.c_XVD, referenceObject.c_YVD, data);
			else
				return data;
        }

		/// <summary>
		/// Reads the raw bytes of the stream specified by the object reference.
		/// </summary>
		/// <param name="objectReference">The object reference to locate.</param>
		/// <returns>
		/// The stream data as a byte array.
		/// </returns>
		public byte[] ExtractStreamBytes(c_S7B objectReference)
		{
			c_N2B referenceObject = ReadObject(objectReference, true);
			c_M2B stream = (c_M2B)referenceObject.c_YQB;
			return stream.c_FS;
		}

		public byte[] ReadStreamBytesLocked(c_S7B objectReference)
		{
			lock (formatProvider)
				return ExtractStreamBytes(objectReference);
		}

		/// <summary>
		/// Reads the object specified by the object reference, increases the generation number by one.
		/// </summary>
		/// <param name="objectReference">The object reference of the object.</param>
		/// <returns>A <see cref="c_N2B" /> containing the object found.</returns>
		public c_N2B GetReferencedObject(c_S7B objectReference)
		{
			return GetReferencedObject(objectReference, true);
		}

		/// <summary>
		/// Reads the object specified by the object reference.
		/// </summary>
		/// <param name="objectReference">The object reference of the object.</param>
		///  <param name="increaseGenerationNumber">If true, increase the generation number by one.</param>
		/// <returns>A <see cref="c_N2B" /> containing the object found.</returns>
		public c_N2B GetReferencedObject(c_S7B objectReference, bool increaseGenerationNumber)
		{
			c_N2B referenceObject;

			if (!referencedObjects.TryGetValue(objectReference, out referenceObject))
			{
				referenceObject = ReadObject(objectReference, increaseGenerationNumber);
				c_M2B stream = referenceObject.c_YQB as c_M2B;
				if (stream == null)
				{
					// Cache not streams only.
					referencedObjects[objectReference] = referenceObject;
				}
			}

			return referenceObject;
		}

		/// <summary>
		/// Loads the data of the specified object from its object reference.
		/// </summary>
		public void LoadObjectData<T>(T value)
			where T : c_K2B
		{
			if (value.c_B4B || value.c_F5B == null)
				return;

			c_N2B referenceObject = this.GetReferencedObject(value.c_F5B);
			value.Populate(referenceObject);
		}

		/// <summary>
		/// Reads the object specified by the specified object reference.
		/// </summary>
		/// <typeparam name="T">The type of the object.</typeparam>
		/// <param name="objectReference">An object reference.</param>
		/// <returns>An instance of object.</returns>
		public T GetObjectAs<T>(c_S7B objectReference) where T : class
		{
			c_N2B referenceObject = GetReferencedObject(objectReference);
			return referenceObject.c_YQB as T;
		}

		/// <summary>
		/// Gets the pages of the PDF document.
		/// </summary>
		public IList<c_P5D> GetAllPages()
		{
			if (allPages.Count == 0)
				ReadPageTree(TrailerDictionary.c_QWD.c_F5B);
			return allPages;
		}

		public c_N2B ReadObjectAt(long position, bool increaseGenerationNumber)
		{
			return parser.ReadObjectAt(position, increaseGenerationNumber);
		}

		void ReadPageTree(c_S7B objectReference)
		{
			ReadPageTree(objectReference, null);
		}

		void ReadPageTree(c_S7B objectReference, c_MKD parent)
		{
			c_N2B referenceObject = this.GetReferencedObject(objectReference);
			if ((c_S7B)referenceObject == null)
				return;

			c_K3B type = referenceObject.c_L8D();
			if (type == null)
				return;

			switch (type.c_YQB)
			{
				case "Pages":
					c_MKD pages = new c_MKD(this);
					pages.Populate(referenceObject);
					pages.c_RKD = parent;
					foreach (c_S7B kid in pages.c_AL)
						ReadPageTree(kid, pages);
					break;

				case "Page":
					c_P5D page = new c_P5D(this);
					page.Populate(referenceObject);
					page.c_RKD = parent;
					this.allPages.Add(page);
					break;
			}
		}

		/// <summary>
		/// Reads an object from the PDF file.
		/// </summary>
		/// <param name="objectReference">An object reference.</param>
		/// <param name="increaseGenerationNumber">If <b>true</b>, then the generation number is incremented; otherwise <b>false</b>.</param>
		/// <returns>A referenced object.</returns>
		c_N2B ReadObject(c_S7B objectReference, bool increaseGenerationNumber)
		{
			c_N2B reference = null;

			if (trailer != null)
				reference = trailer.ReadObjectAt(objectReference, increaseGenerationNumber);

			if ((c_S7B)reference == null && xrefTable != null)
			{
				long filePosition = xrefTable.c_G6(objectReference);
				reference = this.ReadObjectAt(filePosition, increaseGenerationNumber);
            }

			return reference;
		}

		#endregion
	}
}
