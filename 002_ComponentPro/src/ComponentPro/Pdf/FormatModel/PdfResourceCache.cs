/*
 * Keeps a document's resources under PdfResourceKey values of two kinds. In-memory resources are
 * stored as they are; document dictionaries are kept, and their stream bytes are read and decoded
 * on every request. The Register methods are the only places keys are created, so a key only works
 * in the cache that issued it. GetResourceByKey and LoadResourceWithInfo dispatch on the key's
 * c_FM kind, and parsed form content is cached separately for each form object.
 */
using System.Collections.Generic;

namespace ComponentPro.Pdf.FormatModel
{
	class PdfResourceCache
    {
		#region Fields

		readonly Dictionary<PdfResourceKey, PdfResource> resources;
		readonly Dictionary<PdfResourceKey, ImageXObject> resourceDictionaries;
		/// <summary>
		/// Lets RegisterResourceDictionary return the existing key when the same indirect reference
		/// is registered again, instead of creating a second key.
		/// </summary>
		readonly Dictionary<PdfObjectReference, PdfResourceKey> keysByReference;
		/// <summary>
		/// Filled by GetContentOperations and never cleared, so each form's stream is parsed at
		/// most once per cache.
		/// </summary>
		readonly Dictionary<PdfFormXObject, IEnumerable<ContentElement>> contentCache;
		readonly PdfDocumentFile document;

		#endregion

		#region Constructors

		public PdfResourceCache(PdfDocumentFile document)
		{
			resources = new Dictionary<PdfResourceKey, PdfResource>();
			resourceDictionaries = new Dictionary<PdfResourceKey, ImageXObject>();
			keysByReference = new Dictionary<PdfObjectReference, PdfResourceKey>();
			contentCache = new Dictionary<PdfFormXObject, IEnumerable<ContentElement>>();

			this.document = document;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the resource associated with the specified key.
		/// </summary>
		/// <param name="key">The key whose resource to get.</param>
		/// <returns>A resource.</returns>
		public PdfResource GetResourceByKey(PdfResourceKey key)
		{
			switch (key.c_FM)
			{
				case ResourceKeyKind.DocumentDictionary:
					return LoadResource(key);

				case ResourceKeyKind.InMemoryResource:
					// The Dictionary indexer throws KeyNotFoundException for an in-memory key that
					// this cache did not register.
					return resources[key];

				default:
					throw new System.NotSupportedException("Resource key type is not supported.");
			}
		}

		/// <summary>
		/// Gets the resource associated with the specified key.
		/// </summary>
		/// <param name="key">The key whose resource to get.</param>
		/// <param name="resourceInfo">A resource information describes the resource.</param>
		/// <returns>A resource.</returns>
		public PdfResource LoadResourceWithInfo(PdfResourceKey key, ArgbColor resourceInfo)
		{
			// In-memory keys have no dictionary behind them to decode with resourceInfo, so only
			// document keys get through.
			if (key.c_FM == ResourceKeyKind.InMemoryResource)
				throw new System.ArgumentException("key");

			return LoadResource(key, resourceInfo);
		}

		public PdfResourceKey RegisterResource(PdfResource resource)
		{
			PdfResourceKey key = new PdfResourceKey();
			// The id is the count at registration time: the first resource gets 0 and the next
			// gets 1. Ids stay unique because entries are never removed.
			key.ComponentId = resources.Count;
			key.c_FM = ResourceKeyKind.InMemoryResource;
			resources[key] = resource;
			return key;
		}

		public PdfResourceKey RegisterResourceDictionary(ImageXObject dictionary)
		{
			PdfObjectReference objectReference = dictionary.IndirectReference;

			PdfResourceKey key;
			if (!keysByReference.TryGetValue(objectReference, out key))
			{
				key = new PdfResourceKey();
				// Document keys use the object number of the indirect reference as their id.
				key.ComponentId = objectReference.ObjNumber;
				key.c_FM = ResourceKeyKind.DocumentDictionary;
				resourceDictionaries[key] = dictionary;
				keysByReference[objectReference] = key;
			}

			return key;
		}

		public IEnumerable<ContentElement> GetContentOperations(c_J3B defaultEncoding, PdfFormXObject content)
		{
			// Populate runs on every call, including cache hits.
			content.Populate();

			IEnumerable<ContentElement> operations;
			if (!contentCache.TryGetValue(content, out operations))
			{
				byte[] bytes = document.ExtractStreamBytes(content.IndirectReference);

				// A form without its own ContentResources is read with the caller's
				// defaultEncoding.
				var encoding = (content.ContentResources == null) ? defaultEncoding : content.ContentResources;

				ContentStreamReader contentReader = new ContentStreamReader(document, bytes, content.c_YM, encoding);
				operations = contentReader.ReadContentElements();

				// Later calls for the same form return this cached result, and the defaultEncoding
				// passed on those calls is not used.
				contentCache[content] = operations;
			}

			return operations;
		}

		#endregion

		#region Private methods

		PdfResource LoadResource(PdfResourceKey key)
		{
			ImageXObject dictionary;
			if (!resourceDictionaries.TryGetValue(key, out dictionary))
				throw new System.NotSupportedException();

			// Stream bytes are read again on every call, and decoded resources are not kept. When
			// the read returns null, the dictionary's c_F8D result is returned instead.
			byte[] bytes = document.ReadStreamBytesLocked(dictionary.IndirectReference);
			if (bytes != null)
				return dictionary.CreateResourceFromData(bytes);
			else
				return dictionary.c_F8D();
		}

		PdfResource LoadResource(PdfResourceKey key, ArgbColor resourceInfo)
		{
			ImageXObject dictionary;
			if (!resourceDictionaries.TryGetValue(key, out dictionary))
				throw new System.NotSupportedException();

			// Same lookup as the one-argument overload, except that the bytes are decoded through
			// c_D8D together with resourceInfo.
			byte[] bytes = document.ReadStreamBytesLocked(dictionary.IndirectReference);
			if (bytes != null)
				return dictionary.c_D8D(bytes, resourceInfo);
			else
				return dictionary.c_F8D();
		}

		#endregion
	}
}
