using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using ComponentPro.Documents.Filters.Primitives;
using ComponentPro.Documents.Filters.Content;
using ComponentPro.Drawing.Pdf;
using System.IO;
using ComponentPro.Util;
using ComponentPro.Documents;

namespace ComponentPro.PdfInspector {
    /// <summary>
    /// Base for a typed dictionary entry that holds its descriptor and an optional converter and
    /// turns raw values into T.
    /// </summary>
    abstract class PropertyBase<T> : c_BPD where T : c_K2B {
        readonly PdfDocumentFile document;
        readonly c_Q7B converter;
        readonly PdfPropertyInfo descriptor;

        public abstract T GetValue();
        public abstract bool SetValue(object value);

        public PropertyBase(PdfDocumentFile document, PdfPropertyInfo descriptor) {
            this.document = document;
            this.descriptor = descriptor;
        }

        public PropertyBase(PdfDocumentFile document, PdfPropertyInfo descriptor, c_Q7B converter) : this(document, descriptor) {
            this.converter = converter;
        }

        protected PdfDocumentFile Document {
            get { return document; }
        }

        public PdfPropertyInfo Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// A reference is resolved by identity through the document's object table unless the
        /// converter asks to see references itself; otherwise the converter, and failing that a
        /// direct cast, decides the result, which is null when nothing applies.
        /// </summary>
        protected T ConvertValue(object source) {
            c_S7B reference = source as c_S7B;
            if (reference != null) {
                if ((converter == null || !converter.c_V7B))
                    return Converters.ReferenceResolver.Resolve<T>(document, reference);
            }
            if (converter != null)
                return (T)converter.ConvertObject(typeof(T), document, source);
            T value = (source as T);
            if (value != null) return value;
            return default(T);
        }
    }

    /// <summary>
    /// Converts immediately on every set, so later reads only return the stored value.
    /// </summary>
    class EagerProperty<T> : PropertyBase<T> where T : c_K2B {
        T value;

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor) : base(document, descriptor) { }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, c_Q7B converter)
            : base(document, descriptor, converter) {
        }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue) : base(document, descriptor) {
            value = initialValue;
        }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue, c_Q7B converter)
            : base(document, descriptor, converter) {
            value = initialValue;
        }

        public override T GetValue() {
            return value;
        }

        public override bool SetValue(object source) {
            // Setting the very same instance again is skipped, so neither conversion nor
            // registration runs twice.
            if (!object.ReferenceEquals(value, source)) {
                value = ConvertValue(source);
                // Each newly converted value is passed to the document.
                Document.LoadObjectData<T>(value);
            }
            return true;
        }
    }

    /// <summary>
    /// Keeps the raw source and converts it only on the first read after it changes.
    /// </summary>
    class LazyProperty<T> : PropertyBase<T> where T : c_K2B {
        object source;
        T value;
        bool isDirty;

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor) : base(document, descriptor) { }

        /// <summary>
        /// The initial value is stored as the source, not the value, so it still passes through
        /// conversion on first read.
        /// </summary>
        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue) : this(document, descriptor) {
            source = initialValue;
        }

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, c_Q7B converter)
            : base(document, descriptor, converter) {
        }

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue, c_Q7B converter)
            : base(document, descriptor, converter) {
            source = initialValue;
        }

        void EnsureValue() {
            // With no source, a read returns whatever value was converted before, or the default.
            if (source == null)
                return;
            // A null result is retried on each read, so a source that converts to null is
            // reconverted every time.
            if (isDirty || Object.Equals(value, null)) {
                value = ConvertValue(source);
                Document.LoadObjectData<T>(value);
                isDirty = false;
            }
        }

        public override T GetValue() {
            EnsureValue();
            return value;
        }

        public override bool SetValue(object newSource) {
            // Comparison is by reference, so an equal but distinct object still marks the entry
            // dirty.
            if (source != newSource) {
                source = newSource;
                isDirty = true;
            }
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    class PdfObjectTypeAttribute : Attribute {
        public string TypeName { get; set; }
        public string SubtypeKey { get; set; }
        public string SubtypeValue { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    class PdfPropertyAttribute : Attribute {
        public string Key { get; set; }
        public bool IsInheritable { get; set; }
        public c_LKD Kind { get; set; }
        public bool IsRequired { get; set; }
        public bool IsIndirect { get; set; }
    }

    class PdfPropertyInfo {
        public PdfPropertyInfo() { }
        public PdfPropertyInfo(string key) { Key = key; }
        public PdfPropertyInfo(string key, bool isRequired) : this(key) { IsRequired = isRequired; }
        public string Key { get; set; }
        public bool IsInheritable { get; set; }
        public c_LKD Kind { get; set; }
        public bool IsRequired { get; set; }
        public bool IsIndirect { get; set; }
    }

    class PdfHeader {
        public const int BufferSize = 2048;
        /// <summary>
        /// 96 pixels per inch divided by 72 points per inch gives 1.333 pixels per point.
        /// </summary>
        public const double PixelsPerPoint = 1.3333333333333333;
        const double Dpi = 96d;
        const double DefaultVersion = 1.7;
        readonly string header;

        public PdfHeader(double version = DefaultVersion) {
            // Invariant culture keeps the decimal point as a dot, so 1.7 is written as %PDF-1.7 on
            // any locale.
            header = string.Format(CultureInfo.InvariantCulture, "%PDF-{0}", version);
        }

        public string Text {
            get { return header; }
        }
    }

    class ActionConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, c_R2B dictionary) {
            return c_SHD.c_QPD(document, dictionary);
        }
    }

    class AnnotationConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, c_R2B dictionary) {
            return Annotation.Create(document, dictionary);
        }
    }

    class ColorSpaceConverter : c_N8B {
        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            return c_Y2B.c_VPD(document, name.c_YQB);
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, c_R1B array) {
            return c_Y2B.c_VPD(document, array);
        }
    }

    class ContentsConverter : c_A8B {
        protected override object ConvertFromStream(Type type, PdfDocumentFile document, c_M2B stream) {
            c_XPD contents = new c_XPD(document);
            contents.c_YPD(stream);
            return contents;
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, c_R1B array) {
            c_XPD contents = new c_XPD(document);
            contents.Populate(array);
            return contents;
        }
    }

    /// <summary>
    /// Shared converter instances built once in the static constructor and reused by every
    /// property.
    /// </summary>
    static class Converters {
        public static c_M9B Matrix { get { return matrixConverter; } }
        public static c_A9B Font { get { return fontConverter; } }
        public static AnnotationConverter Annotation { get { return annotationConverter; } }
        public static ActionConverter Action { get { return actionConverter; } }
        public static DestinationConverter Destination { get { return destinationConverter; } }
        public static c_K9B Encoding { get { return encodingConverter; } }
        public static BooleanConverter Boolean { get { return booleanConverter; } }
        public static IntegerConverter Integer { get { return integerConverter; } }
        public static RealConverter Real { get { return realConverter; } }
        public static c_WKD Page { get { return pageConverter; } }
        public static c_Z7B CMap { get { return cmapConverter; } }
        public static NameConverter Name { get { return nameConverter; } }
        public static c_UKD Pages { get { return pagesConverter; } }
        public static ContentsConverter Contents { get { return contentsConverter; } }
        public static c_L9B Stream { get { return streamConverter; } }
        public static c_H9B Dictionary { get { return dictionaryConverter; } }
        public static ColorSpaceConverter ColorSpace { get { return colorSpaceConverter; } }
        public static DefaultConverter Default { get { return defaultConverter; } }
        public static CachingConverter Cached { get { return cachingConverter; } }
        public static c_Y8B Date { get { return dateConverter; } }
        public static c_N9B Rectangle { get { return rectangleConverter; } }
        public static c_G9B Text { get { return textConverter; } }
        public static c_W8B Pattern { get { return patternConverter; } }
        public static c_L8B Shading { get { return shadingConverter; } }

        public static ReferenceResolver ReferenceResolver { get { return referenceResolver; } }

        static readonly ReferenceResolver referenceResolver;
        static readonly CachingConverter cachingConverter;
        static readonly DefaultConverter defaultConverter;
        static readonly ColorSpaceConverter colorSpaceConverter;
        static readonly c_H9B dictionaryConverter;
        static readonly c_L9B streamConverter;
        static readonly ContentsConverter contentsConverter;
        static readonly c_UKD pagesConverter;
        static readonly c_WKD pageConverter;
        static readonly NameConverter nameConverter;
        static readonly c_Z7B cmapConverter;
        static readonly RealConverter realConverter;
        static readonly IntegerConverter integerConverter;
        static readonly BooleanConverter booleanConverter;
        static readonly c_K9B encodingConverter;
        static readonly DestinationConverter destinationConverter;
        static readonly ActionConverter actionConverter;
        static readonly AnnotationConverter annotationConverter;
        static readonly c_A9B fontConverter;
        static readonly c_Y8B dateConverter;
        static readonly c_N9B rectangleConverter;
        static readonly c_G9B textConverter;
        static readonly c_W8B patternConverter;
        static readonly c_L8B shadingConverter;
        static readonly c_M9B matrixConverter;

        static Converters() {
            referenceResolver = new ReferenceResolver();
            defaultConverter = new DefaultConverter();
            colorSpaceConverter = new ColorSpaceConverter();
            contentsConverter = new ContentsConverter();
            nameConverter = new NameConverter();
            cmapConverter = new c_Z7B();
            realConverter = new RealConverter();
            integerConverter = new IntegerConverter();
            booleanConverter = new BooleanConverter();
            destinationConverter = new DestinationConverter();
            annotationConverter = new AnnotationConverter();
            actionConverter = new ActionConverter();
            cachingConverter = new CachingConverter();
            pagesConverter = new c_UKD();
            pageConverter = new c_WKD();
            encodingConverter = new c_K9B();
            dictionaryConverter = new c_H9B();
            streamConverter = new c_L9B();
            fontConverter = new c_A9B();
            dateConverter = new c_Y8B();
            rectangleConverter = new c_N9B();
            textConverter = new c_G9B();
            patternConverter = new c_W8B();
            shadingConverter = new c_L8B();
            matrixConverter = new c_M9B();
        }
    }

    class DestinationConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, c_R2B dictionary) {
            return dictionary.c_U3B<c_THD>("D", Converters.Destination);
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, c_R1B array) {
            c_THD destination = new c_THD(document);
            destination.Populate(array);
            return destination;
        }

        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            return document.TrailerDictionary.c_VRD(name);
        }

        protected override object ConvertFromString(Type type, PdfDocumentFile document, c_L2B text) {
            return document.TrailerDictionary.c_VRD(text);
        }
    }

    class NameConverter : c_A8B {
        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            FontEncodingDictionary result = new FontEncodingDictionary(document);
            result.Populate(name);
            return result;
        }
    }

    class CachingConverter : c_N8B {
        /// <summary>
        /// References are cached per document, so each indirect object is converted only once and
        /// later lookups return the same instance.
        /// </summary>
        protected override object ConvertFromReference(Type type, PdfDocumentFile document, c_S7B reference) {
            c_K2B obj;
            if (!document.TryGetObject(reference, out obj)) {
                // The target is loaded and converted through the full conversion path, so nested
                // references are resolved too.
                obj = ConvertObject(type, document, document.GetReferencedObject(reference, false).c_YQB) as c_K2B;
                if (obj != null)
                    obj.c_F5B = reference;
                // A failed conversion is also stored, so a null result is cached and not retried.
                document.AddObject(reference, obj);
            }
            return obj;
        }

        protected override object ConvertFromDictionary(System.Type type, PdfDocumentFile document, c_R2B dictionary) {
            return c_XRD.c_YRD(document, dictionary);
        }
    }

    class ReferenceResolver {
        /// <summary>
        /// Gives back the cached object when its type fits T; otherwise a new T bound to the
        /// reference is created.
        /// </summary>
        public T Resolve<T>(PdfDocumentFile document, c_S7B reference) where T : c_K2B {
            c_K2B existing;
            if (!document.TryGetObject(reference, out existing)) {
                T created = c_J8B.c_S8A<T>(document);
                created.c_F5B = reference;
                // A newly created object is registered at once, so later lookups and cycles reach
                // the same instance.
                document.AddObject(reference, created);
                return created;
            }
            if (!typeof(T).IsAssignableFrom(existing.GetType())) {
                // A cached object of the wrong type is replaced only for this caller and is not
                // stored in the table.
                existing = c_J8B.c_S8A<T>(document);
                existing.c_F5B = reference;
            }
            return existing as T;
        }
    }

    class BooleanConverter : c_A8B {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            c_T7B result = value as c_T7B;
            if (result != null) return result;
            bool boolVal;
            // An unreadable value falls back to false and does not throw.
            GeoHelper.TryGetBool(value, out boolVal);
            return new c_T7B(document, boolVal);
        }
    }

    class DefaultConverter : c_A8B { }

    class IntegerConverter : c_A8B {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            c_R4B result = value as c_R4B;
            if (result != null) return result;
            int intVal;
            // An unreadable value falls back to zero, and a real input is truncated.
            GeoHelper.TryGetInt(value, out intVal);
            return new c_R4B(document, intVal);
        }
    }

    class RealConverter : c_A8B {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            c_S4B result = value as c_S4B;
            if (result != null) return result;
            double doubleVal;
            // An unreadable value falls back to zero.
            GeoHelper.TryGetDouble(value, out doubleVal);
            return new c_S4B(document, doubleVal);
        }
    }

    class UriAction : c_SHD {
        readonly EagerProperty<c_L2B> uri;

        public UriAction(PdfDocumentFile document) : base(document) {
            // URI is a required entry and is converted as soon as it is set.
            uri = this.c_T1B<c_L2B>(new PdfPropertyInfo() { Key = "URI", IsRequired = true });
        }

        public c_L2B Uri {
            get { return uri.GetValue(); }
            set { uri.SetValue(value); }
        }
    }

    [PdfObjectType]
    class Annotation
    : c_K2B {
        public const string LinkSubtype = "Link";

        readonly LazyProperty<c_R1B> rect;

        public Annotation(PdfDocumentFile document)
            : base(document) {
            rect = this.c_W1B<c_R1B>(new PdfPropertyInfo() { Key = "Rect", IsRequired = true });
        }

        public c_R1B Rect {
            get { return rect.GetValue(); }
            set { rect.SetValue(value); }
        }

        /// <summary>
        /// Only the Link subtype is built; a missing or other subtype returns null.
        /// </summary>
        internal static Annotation Create(PdfDocumentFile document, c_R2B dictionary) {
            c_K3B subtype = dictionary.c_U3B<c_K3B>("Subtype");
            if (subtype != null) {
                switch (subtype.ToString()) {
                case LinkSubtype: {
                        LinkAnnotation link = new LinkAnnotation(document);
                        link.Populate(dictionary);
                        return link;
                    }
                }
            }
            return null;
        }
    }

    [PdfObjectType(
        TypeName = "Annot",
    SubtypeKey = "Subtype", SubtypeValue = Annotation.LinkSubtype)]
    class LinkAnnotation
    : Annotation {
        readonly LazyProperty<c_SHD> action;
        readonly LazyProperty<c_THD> destination;

        public LinkAnnotation(PdfDocumentFile document)
            : base(document) {
            // The action entry and the destination entry are each converted lazily through their
            // own converter.
            action = this.c_W1B<c_SHD>(new PdfPropertyInfo() { Key = "A" }, Converters.Action);
            destination = this.c_W1B<c_THD>(new PdfPropertyInfo() { Key = "Dest" }, Converters.Destination);
        }

        public c_SHD Action {
            get { return action.GetValue(); }
            set { action.SetValue(value); }
        }

        public c_THD Destination {
            get { return destination.GetValue(); }
            set { destination.SetValue(value); }
        }
    }

    /// <summary>
    /// Cmaps are used to map character codes to font numbers and character
    /// selectors in Type 0 fonts. They are also used to map character codes into
    /// character codes, code-spaces, name objects, Unicode character values,
    /// and character collections.
    /// </summary>
    [PdfObjectType(TypeName = "CMap")]
    class CMap
    : c_K8B {
        readonly EagerProperty<CMap> useCMap;
        readonly bool identityH;
        readonly bool identityV;

        public CMap(PdfDocumentFile document) : this(document, false, false) { }

        /// <summary>
        /// At most one identity flag is meant to be set, and FromName sets them that way.
        /// </summary>
        public CMap(PdfDocumentFile document, bool identityH = false, bool identityV = false)
            : base(document) {
            useCMap = this.c_T1B<CMap>(new PdfPropertyInfo() { Key = "UseCMap" }, Converters.CMap);
            this.identityH = identityH;
            this.identityV = identityV;
        }

        public bool IsIdentityV {
            get { return identityV; }
        }

        public bool IsIdentityH {
            get { return identityH; }
        }

        public CMap UseCMap {
            get { return useCMap.GetValue(); }
            set { useCMap.SetValue(value); }
        }

        /// <summary>
        /// Returns a non-embeddable Cmap, or null if the name is not a predefined Identity Cmap.
        /// </summary>
        public static CMap FromName(PdfDocumentFile document, c_K3B name) {
            // The match is exact and case-sensitive; any other name returns null, so callers must
            // handle the null result.
            switch (name.c_YQB) {
            case "Identity-H":
                return new CMap(document, true, false);
            case "Identity-V":
                return new CMap(document, false, true);
            default:
                return null;
            }
        }
    }

    abstract class CieBasedColorSpace : c_Y2B {
        public CieBasedColorSpace(PdfDocumentFile document) : base(document) { }
    }

    class CalGray : CieBasedColorSpace {
        public CalGray(PdfDocumentFile document) : base(document) { }

        public override ColorSpace c_FM {
            get { return ColorSpace.Gray; }
        }

        public override int c_EHB {
            get { return 1; }
        }

        public override c_WF ComputeColor(object[] components) {
            return c_ZSD(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return c_ZSD(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return c_BTD(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return new c_XF(ComputeColor(components));
        }
    }

    class CalRgb : CieBasedColorSpace {
        public CalRgb(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 3; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.RGB; }
        }

        public override c_WF ComputeColor(object[] components) {
            return c_DTD(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return c_DTD(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return c_TJB(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return new c_XF(ComputeColor(components));
        }
    }

    class DeviceCmyk : c_Y2B {
        public DeviceCmyk(PdfDocumentFile document) : base(document) { }

        public override c_VF InitialPaint {
            get { return new c_XF(c_WF.c_YCB); }
        }

        public override int c_EHB {
            get { return 4; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.CMYK; }
        }

        public override c_WF ComputeColor(object[] components) {
            return c_XUD(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return c_XUD(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return c_UJB(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return new c_XF(ComputeColor(components));
        }
    }

    class DeviceGray : c_Y2B {
        public DeviceGray(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 1; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.Gray; }
        }

        public override c_WF ComputeColor(object[] components) {
            return c_ZSD(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return c_ZSD(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return c_BTD(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return new c_XF(ComputeColor(components));
        }
    }

    class DeviceRgb : c_Y2B {
        public DeviceRgb(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 3; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.RGB; }
        }

        public override c_WF ComputeColor(object[] components) {
            return c_DTD(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return c_DTD(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return c_TJB(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return new c_XF(ComputeColor(components));
        }
    }

    class IccBased : c_Y2B {
        readonly LazyProperty<IccProfile> profile;

        public IccBased(PdfDocumentFile document) : base(document) {
            profile = this.c_W1B<IccProfile>(new PdfPropertyInfo() { Key = "Profile" });
        }

        public IccProfile Profile {
            get { return profile.GetValue(); }
            set { profile.SetValue(value); }
        }

        public override int c_EHB {
            // Component count, colour space kind and colour conversion all come from the alternate
            // derived from the profile's N entry, so a missing profile throws on access.
            get { return Profile.Alternate.c_EHB; }
        }

        public override ColorSpace c_FM {
            get { return Profile.Alternate.c_FM; }
        }

        public override c_WF ComputeColor(object[] components) {
            return Profile.Alternate.ComputeColor(components);
        }

        public override c_WF ComputeColor(byte[] data, int offset) {
            return Profile.Alternate.ComputeColor(data, offset);
        }

        public override c_WF[] ConvertToColors(c_ATD info, byte[] buffer) {
            return Profile.Alternate.ConvertToColors(info, buffer);
        }

        public override c_VF CreatePaint(c_J3B resources, object[] components) {
            return Profile.Alternate.CreatePaint(resources, components);
        }
    }

    class IccProfile : c_K8B {
        readonly EagerProperty<c_R4B> componentCount;
        c_Y2B alternate;

        public IccProfile(PdfDocumentFile document) : base(document) {
            componentCount = this.c_T1B<c_R4B>(new PdfPropertyInfo() { Key = "N", IsRequired = true });
        }

        public c_Y2B Alternate {
            get
            {
                // The alternate is built once and kept, so later changes to ComponentCount do not
                // change it.
                if (alternate == null)
                    alternate = CreateAlternate();
                return alternate;
            }
        }

        public c_R4B ComponentCount {
            get { return componentCount.GetValue(); }
            set { componentCount.SetValue(value); }
        }

        c_Y2B CreateAlternate() {
            // N of 1, 3 or 4 maps to gray, RGB or CMYK; any other count throws
            // NotSupportedException.
            switch (ComponentCount.c_YQB) {
            case 1:
                return new DeviceGray(c_D2B);
            case 3:
                return new DeviceRgb(c_D2B);
            case 4:
                return new DeviceCmyk(c_D2B);
            default:
                throw new NotSupportedException();
            }
        }
    }
}
