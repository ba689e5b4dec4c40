using System.Collections.Generic;

namespace ComponentPro.Documents.Filters {
	/// <summary>
	/// Keeps the registered filters and applies them to stream data.
	/// </summary>
	public class FiltersManager {
		/// <summary>
		/// Shared by all callers and keyed by each filter's Name.
		/// </summary>
		private static readonly Dictionary<string, IPdfFilter> filters;

		static FiltersManager() {
			filters = new Dictionary<string, IPdfFilter>();
			// The default filters are in place before any lookup.
			RegisterDefaultFilters();
		}

		/// <summary>
		/// Registers the specified filter under its name, replacing a filter registered with the same name.
		/// </summary>
		/// <param name="filter">The filter to register.</param>
		public static void RegisterFilter(IPdfFilter filter) {
			filters[filter.Name] = filter;
		}

		// Applies the filters in order; returns null when a filter is unknown or fails.
		internal static byte[] c_BEB(PdfDictionary dictionary, c_K3B[] filterNames, byte[] data, DecodeParameters[] decodeParameters) {
			PdfObject pdfObject = new PdfObject { StreamDictionary = dictionary };
			// A null decodeParameters means no parameters for every filter. Otherwise it is
			// indexed in step with filterNames and must be at least as long. At least one filter
			// name is required.
			DecodeParameters parameters = decodeParameters == null ? null : decodeParameters[0];
			IPdfFilter filter = GetFilter(filterNames[0].PrimitiveValue);
			int index = 1;
			try {
				// Each filter's output feeds the next. An unknown name, or an exception from any
				// filter, makes the whole call return null, even after earlier filters succeeded.
				while (filter != null) {
					data = filter.Decode(pdfObject, data, parameters);
					if (index == filterNames.Length) {
						return data;
					}
					parameters = decodeParameters == null ? null : decodeParameters[index];
					filter = GetFilter(filterNames[index].PrimitiveValue);
					index++;
				}
				return null;
			} catch {
				return null;
			}
		}

		// Reads the filter names of the stream dictionary.
		internal static c_K3B[] ReadFilterNames(PdfDocumentFile owner, PdfDictionary dictionary) {
			object value;
			if (!dictionary.TryGetEntry("Filter", out value)) {
				// A missing Filter entry gives an empty array, while a missing DecodeParms entry
				// gives null, which c_BEB treats as no parameters.
				return new c_K3B[0];
			}
			return (c_K3B[])EntryValueConverters.NameArrayConverter.ConvertObject(typeof(c_K3B[]), owner, value);
		}

		// Reads the decode parameters of the stream dictionary.
		internal static DecodeParameters[] ReadDecodeParameters(PdfDocumentFile owner, PdfDictionary dictionary) {
			object value;
			if (!dictionary.TryGetEntry("DecodeParms", out value)) {
				return null;
			}
			return (DecodeParameters[])EntryValueConverters.DecodeParametersArrayConverter.ConvertObject(typeof(DecodeParameters[]), owner, value);
		}

		private static void RegisterDefaultFilters() {
			RegisterFilter(new c_BEE());
			RegisterFilter(new DctFilter());
			RegisterFilter(new Ascii85Filter());
			RegisterFilter(new AsciiHexFilter());
			RegisterFilter(new c_CEE());
			RegisterFilter(new c_YCE());
		}

		private static IPdfFilter GetFilter(string name) {
			// Names pass through c_E0B.NormalizeFilterName before lookup, so registered names are matched
			// against its result.
			name = c_E0B.NormalizeFilterName(name);
			IPdfFilter filter;
			if (filters.TryGetValue(name, out filter)) {
				return filter;
			}
			return null;
		}
	}
}
