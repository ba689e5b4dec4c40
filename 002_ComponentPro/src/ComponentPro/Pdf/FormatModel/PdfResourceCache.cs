using System.Collections.Generic;

namespace ComponentPro.Pdf.FormatModel
{
	class PdfResourceCache
    {
		#region Fields

		readonly Dictionary<c_ZND, c_UK> resources;
		readonly Dictionary<c_ZND, c_ATD> resourceDictionaries;
		readonly Dictionary<c_S7B, c_ZND> keysByReference;
		readonly Dictionary<c_S7D, IEnumerable<c_F4D>> contentCache;
		readonly PdfDocumentFile document;

		#endregion

		#region Constructors

		public PdfResourceCache(PdfDocumentFile document)
		{
			resources = new Dictionary<c_ZND, c_UK>();
			resourceDictionaries = new Dictionary<c_ZND, c_ATD>();
			keysByReference = new Dictionary<c_S7B, c_ZND>();
			contentCache = new Dictionary<c_S7D, IEnumerable<c_F4D>>();

			this.document = document;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the resource associated with the specified key.
		/// </summary>
		/// <param name="key">The key whose resource to get.</param>
		/// <returns>A resource.</returns>
		public c_UK GetResourceByKey(c_ZND key)
		{
			switch (key.c_FM)
			{
				case c_AOD.c_ZKE:
					return LoadResource(key);

				case c_AOD.c_BME:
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
		public c_UK LoadResourceWithInfo(c_ZND key, c_WF resourceInfo)
		{
			if (key.c_FM == c_AOD.c_BME)
				throw new System.ArgumentException("key");

			return LoadResource(key, resourceInfo);
		}

		public c_ZND RegisterResource(c_UK resource)
		{
			c_ZND key = new c_ZND();
			key.ComponentId = resources.Count;
			key.c_FM = c_AOD.c_BME;
			resources[key] = resource;
			return key;
		}

		public c_ZND RegisterResourceDictionary(c_ATD dictionary)
		{
			c_S7B objectReference = dictionary.c_F5B;

			c_ZND key;
			if (!keysByReference.TryGetValue(objectReference, out key))
			{
				key = new c_ZND();
				key.ComponentId = objectReference.c_XVD;
				key.c_FM = c_AOD.c_ZKE;
				resourceDictionaries[key] = dictionary;
				keysByReference[objectReference] = key;
			}

			return key;
		}

		public IEnumerable<c_F4D> GetContentOperations(c_J3B defaultEncoding, c_S7D content)
		{
			content.Populate();

			IEnumerable<c_F4D> operations;
			if (!contentCache.TryGetValue(content, out operations))
			{
				byte[] bytes = document.ExtractStreamBytes(content.c_F5B);

				var encoding = (content.c_Q4B == null) ? defaultEncoding : content.c_Q4B;

				c_T4B contentReader = new c_T4B(document, bytes, content.c_YM, encoding);
				operations = contentReader.c_U4B();

				contentCache[content] = operations;
			}

			return operations;
		}

		#endregion

		#region Private methods

		c_UK LoadResource(c_ZND key)
		{
			c_ATD dictionary;
			if (!resourceDictionaries.TryGetValue(key, out dictionary))
				throw new System.NotSupportedException();

			byte[] bytes = document.ReadStreamBytesLocked(dictionary.c_F5B);
			if (bytes != null)
				return dictionary.c_V7D(bytes);
			else
				return dictionary.c_F8D();
		}

		c_UK LoadResource(c_ZND key, c_WF resourceInfo)
		{
			c_ATD dictionary;
			if (!resourceDictionaries.TryGetValue(key, out dictionary))
				throw new System.NotSupportedException();

			byte[] bytes = document.ReadStreamBytesLocked(dictionary.c_F5B);
			if (bytes != null)
				return dictionary.c_D8D(bytes, resourceInfo);
			else
				return dictionary.c_F8D();
		}

		#endregion
	}
}
