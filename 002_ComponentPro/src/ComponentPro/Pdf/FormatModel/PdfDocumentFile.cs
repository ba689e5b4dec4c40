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
		readonly Dictionary<PdfObjectReference, PdfModelObject> objects;

		/// <summary>
		/// Referenced objects read from the file, by object reference.
		/// </summary>
		readonly Dictionary<PdfObjectReference, PdfPrimitive> referencedObjects;

		/// <summary>
		/// All pages of the PDF document.
		/// </summary>
		readonly List<PdfPageObject> allPages;

		readonly PdfDocumentParser parser;
		readonly CrossReferenceTable xrefTable;
		readonly PdfTrailer trailer;
		readonly XrefTrailerDictionary xrefStream;

		readonly SecurityHandler encryption;
		readonly PdfArray fileId;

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

			referencedObjects = new Dictionary<PdfObjectReference, PdfPrimitive>();
			objects = new Dictionary<PdfObjectReference, PdfModelObject>();
			allPages = new List<PdfPageObject>();

			ResourceCache = new PdfResourceCache(this);

			parser = new PdfDocumentParser(this, stream);

			// parse cross-reference
			parser.ReadDocumentStructure(out xrefTable, out xrefStream, out trailer);

			encryption = null;
			fileId = null;

			if (trailer != null)
			{
				encryption = trailer.EncryptDictionary;
				fileId = trailer.FileIdentifier;
			}

			if (xrefStream != null)
			{
				encryption = encryption ?? xrefStream.EncryptDictionary;
				fileId = fileId ?? xrefStream.FileIdentifier;
			}

			if (encryption != null)
			{
				if (encryption.AlgorithmVersion.PrimitiveValue > 2)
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

		SecurityHandler EncryptionDictionary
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
		public void AddObject(PdfObjectReference objectReference, PdfModelObject value)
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
		public bool TryGetObject(PdfObjectReference objectReference, out PdfModelObject value)
		{
			return this.objects.TryGetValue(objectReference, out value);
		}

		/// <summary>
		/// Decrypts data of the specified object.
		/// </summary>
		/// <param name="referenceObject">The object holding data.</param>
		/// <param name="data">The data to encrypt and decrypt.</param>
		/// <returns>Returns an array of bytes.</returns>
		public byte[] DecryptStreamBytes(PdfPrimitive referenceObject, byte[] data)
		{
			if (EncryptionDictionary != null)
				return EncryptionDictionary.DecryptStreamBytes(referenceObject.ObjNumber, referenceObject.GenNumber, data);
			else
				return data;
		}

		/// <summary>
		/// Encrypts data of the specified object.
		/// </summary>
		/// <param name="referenceObject">The object holding data.</param>
		/// <param name="data">The data to encrypt and decrypt.</param>
		/// <returns>Returns an array of bytes.</returns>
		public byte[] DecryptStringBytes(PdfPrimitive referenceObject, byte[] data)
		{
			if (EncryptionDictionary != null)
				return EncryptionDictionary.DecryptStringBytes(referenceObject.ObjNumber, referenceObject.GenNumber, data);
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
		public byte[] ExtractStreamBytes(PdfObjectReference objectReference)
		{
			PdfPrimitive referenceObject = ReadObject(objectReference, true);
			PdfStream stream = (PdfStream)referenceObject.PrimitiveValue;
			return stream.c_FS;
		}

		public byte[] ReadStreamBytesLocked(PdfObjectReference objectReference)
		{
			lock (formatProvider)
				return ExtractStreamBytes(objectReference);
		}

		/// <summary>
		/// Reads the object specified by the object reference, increases the generation number by one.
		/// </summary>
		/// <param name="objectReference">The object reference of the object.</param>
		/// <returns>A <see cref="PdfPrimitive" /> containing the object found.</returns>
		public PdfPrimitive GetReferencedObject(PdfObjectReference objectReference)
		{
			return GetReferencedObject(objectReference, true);
		}

		/// <summary>
		/// Reads the object specified by the object reference.
		/// </summary>
		/// <param name="objectReference">The object reference of the object.</param>
		///  <param name="increaseGenerationNumber">If true, increase the generation number by one.</param>
		/// <returns>A <see cref="PdfPrimitive" /> containing the object found.</returns>
		public PdfPrimitive GetReferencedObject(PdfObjectReference objectReference, bool increaseGenerationNumber)
		{
			PdfPrimitive referenceObject;

			if (!referencedObjects.TryGetValue(objectReference, out referenceObject))
			{
				referenceObject = ReadObject(objectReference, increaseGenerationNumber);
				PdfStream stream = referenceObject.PrimitiveValue as PdfStream;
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
			where T : PdfModelObject
		{
			if (value.c_B4B || value.IndirectReference == null)
				return;

			PdfPrimitive referenceObject = this.GetReferencedObject(value.IndirectReference);
			value.Populate(referenceObject);
		}

		/// <summary>
		/// Reads the object specified by the specified object reference.
		/// </summary>
		/// <typeparam name="T">The type of the object.</typeparam>
		/// <param name="objectReference">An object reference.</param>
		/// <returns>An instance of object.</returns>
		public T GetObjectAs<T>(PdfObjectReference objectReference) where T : class
		{
			PdfPrimitive referenceObject = GetReferencedObject(objectReference);
			return referenceObject.PrimitiveValue as T;
		}

		/// <summary>
		/// Gets the pages of the PDF document.
		/// </summary>
		public IList<PdfPageObject> GetAllPages()
		{
			if (allPages.Count == 0)
				ReadPageTree(TrailerDictionary.c_QWD.IndirectReference);
			return allPages;
		}

		public PdfPrimitive ReadObjectAt(long position, bool increaseGenerationNumber)
		{
			return parser.ReadObjectAt(position, increaseGenerationNumber);
		}

		void ReadPageTree(PdfObjectReference objectReference)
		{
			ReadPageTree(objectReference, null);
		}

		void ReadPageTree(PdfObjectReference objectReference, c_MKD parent)
		{
			PdfPrimitive referenceObject = this.GetReferencedObject(objectReference);
			if ((PdfObjectReference)referenceObject == null)
				return;

			c_K3B type = referenceObject.GetTypeName();
			if (type == null)
				return;

			switch (type.PrimitiveValue)
			{
				case "Pages":
					c_MKD pages = new c_MKD(this);
					pages.Populate(referenceObject);
					pages.ParentPages = parent;
					foreach (PdfObjectReference kid in pages.ChildItems)
						ReadPageTree(kid, pages);
					break;

				case "Page":
					PdfPageObject page = new PdfPageObject(this);
					page.Populate(referenceObject);
					page.ParentPages = parent;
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
		PdfPrimitive ReadObject(PdfObjectReference objectReference, bool increaseGenerationNumber)
		{
			PdfPrimitive reference = null;

			if (trailer != null)
				reference = trailer.ReadObjectAt(objectReference, increaseGenerationNumber);

			if ((PdfObjectReference)reference == null && xrefTable != null)
			{
				long filePosition = xrefTable.GetEntryOffset(objectReference);
				reference = this.ReadObjectAt(filePosition, increaseGenerationNumber);
            }

			return reference;
		}

		#endregion
	}
}
