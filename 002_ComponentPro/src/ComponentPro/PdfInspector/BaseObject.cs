/*
 * Maps PDF dictionary entries onto typed model objects. Property holders (EagerProperty and
 * LazyProperty) keep the value of one entry. Through PropertyBase.ConvertValue they turn a raw
 * source into the target type by resolving an indirect reference, running a converter or casting,
 * and each conversion result is handed to the owning document's LoadObjectData. Converters holds
 * one shared instance of each converter, built once in its static constructor, and model classes
 * pass those instances when they declare their properties. The remaining classes are model types
 * (actions, annotations, CMaps, colour spaces, ICC profiles) whose accessors read and write
 * through those holders, plus attribute and descriptor types that carry each entry's key and
 * flags.
 */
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
    /// Base for a holder of one dictionary entry typed as T. Subclasses decide when ConvertValue
    /// runs: eager holders run it inside SetValue, lazy ones on the first GetValue after a change.
    /// The converter is optional; the two-argument constructor leaves it null, and ConvertValue
    /// then falls back to reference resolution or a plain cast.
    /// </summary>
    abstract class PropertyBase<T> : c_BPD where T : PdfModelObject {
        readonly PdfDocumentFile document;
        readonly PdfObjectConverter converter;
        readonly PdfPropertyInfo descriptor;

        public abstract T GetValue();
        /// <summary>
        /// Both holders in this file return true unconditionally, so a caller here cannot use the
        /// result to detect a rejected value.
        /// </summary>
        public abstract bool SetValue(object value);

        public PropertyBase(PdfDocumentFile document, PdfPropertyInfo descriptor) {
            this.document = document;
            this.descriptor = descriptor;
        }

        public PropertyBase(PdfDocumentFile document, PdfPropertyInfo descriptor, PdfObjectConverter converter) : this(document, descriptor) {
            this.converter = converter;
        }

        protected PdfDocumentFile Document {
            get { return document; }
        }

        public PdfPropertyInfo Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// Tries three routes in order. A PdfObjectReference is resolved by the shared
        /// ReferenceResolver, unless a converter is present and accepts references itself. Any
        /// other source, when a converter is present, goes through ConvertObject and is cast to T,
        /// so a converter that returns an unrelated type throws InvalidCastException. Without a
        /// converter the source is cast with 'as', and a source that is not a T, null included,
        /// yields null.
        /// </summary>
        protected T ConvertValue(object source) {
            PdfObjectReference reference = source as PdfObjectReference;
            if (reference != null) {
                // Without a converter, or with one that does not take references, the reference
                // goes to the document-level resolver, so every holder that reads the same
                // reference gets the same registered instance.
                if ((converter == null || !converter.AcceptsReferences))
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
    /// Holds an already converted value, so GetValue is a plain field read and all conversion work,
    /// with its exceptions, happens inside SetValue. An initialValue passed to a constructor is
    /// stored as given, with no conversion and no LoadObjectData call.
    /// </summary>
    class EagerProperty<T> : PropertyBase<T> where T : PdfModelObject {
        T value;

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor) : base(document, descriptor) { }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, PdfObjectConverter converter)
            : base(document, descriptor, converter) {
        }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue) : base(document, descriptor) {
            value = initialValue;
        }

        public EagerProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue, PdfObjectConverter converter)
            : base(document, descriptor, converter) {
            value = initialValue;
        }

        public override T GetValue() {
            return value;
        }

        public override bool SetValue(object source) {
            // Setting the same instance again does nothing. Otherwise the source is converted and
            // loaded at once. Passing an existing T with no converter stores that same instance,
            // because the cast in ConvertValue returns it unchanged.
            if (!object.ReferenceEquals(value, source)) {
                value = ConvertValue(source);
                Document.LoadObjectData<T>(value);
            }
            return true;
        }
    }

    /// <summary>
    /// Keeps the raw source and defers ConvertValue and LoadObjectData until the value is read.
    /// source holds whatever was last set (a reference, a primitive or a model object), value holds
    /// the cached conversion, and isDirty records that source changed after value was built.
    /// </summary>
    class LazyProperty<T> : PropertyBase<T> where T : PdfModelObject {
        object source;
        T value;
        bool isDirty;

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor) : base(document, descriptor) { }

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue) : this(document, descriptor) {
            // Constructor initial values go into source, not value, so they are converted and
            // loaded on the first GetValue like any value that is set later.
            source = initialValue;
        }

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, PdfObjectConverter converter)
            : base(document, descriptor, converter) {
        }

        public LazyProperty(PdfDocumentFile document, PdfPropertyInfo descriptor, T initialValue, PdfObjectConverter converter)
            : base(document, descriptor, converter) {
            source = initialValue;
        }

        /// <summary>
        /// Reconverts when the source has changed or when no conversion has yet produced a non-null
        /// value. A source that converts to null therefore leaves value null, and the next read
        /// converts it again.
        /// </summary>
        void EnsureValue() {
            // With no source there is nothing to convert, and the current value, initially null,
            // is returned as it is.
            if (source == null)
                return;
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
            // The comparison is by reference, so setting an equal but distinct object still marks
            // the holder dirty. No conversion happens here, so conversion errors surface on the
            // next GetValue instead of in the setter.
            if (source != newSource) {
                source = newSource;
                isDirty = true;
            }
            return true;
        }
    }

    /// <summary>
    /// Marks a model class with its PDF Type name and, optionally, the key and value of a subtype
    /// entry that identify it; LinkAnnotation uses it with the Subtype key and the Link value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class PdfObjectTypeAttribute : Attribute {
        public string TypeName { get; set; }
        public string SubtypeKey { get; set; }
        public string SubtypeValue { get; set; }
    }

    /// <summary>
    /// Carries the same entry metadata as PdfPropertyInfo, but attached to a property instead of
    /// built at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class PdfPropertyAttribute : Attribute {
        public string Key { get; set; }
        public bool IsInheritable { get; set; }
        public c_LKD Kind { get; set; }
        public bool IsRequired { get; set; }
        public bool IsIndirect { get; set; }
    }

    /// <summary>
    /// Descriptor for one dictionary entry, given to each property holder and exposed as its
    /// Descriptor. Key is the dictionary key, such as "Rect" or "URI", and any flag left unset
    /// stays false.
    /// </summary>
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
        /// Equals 96 / 72: Dpi is 96, and PDF user space has 72 points per inch. So 12 points
        /// become 16 pixels.
        /// </summary>
        public const double PixelsPerPoint = 1.3333333333333333;
        const double Dpi = 96d;
        const double DefaultVersion = 1.7;
        readonly string header;

        public PdfHeader(double version = DefaultVersion) {
            // InvariantCulture keeps the period as the decimal separator, so the default version
            // always gives "%PDF-1.7" whatever the current culture is.
            header = string.Format(CultureInfo.InvariantCulture, "%PDF-{0}", version);
        }

        public string Text {
            get { return header; }
        }
    }

    /// <summary>
    /// Only the dictionary form is overridden; the action dictionary is passed to
    /// PdfActionObject.CreateActionObject.
    /// </summary>
    class ActionConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, PdfDictionary dictionary) {
            return PdfActionObject.CreateActionObject(document, dictionary);
        }
    }

    /// <summary>
    /// Dictionaries go to Annotation.Create, so any subtype other than Link converts to null.
    /// </summary>
    class AnnotationConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, PdfDictionary dictionary) {
            return Annotation.Create(document, dictionary);
        }
    }

    /// <summary>
    /// A colour space can appear as a bare name or as an array whose first element names the
    /// family. Both shapes go to ColorSpaceBase.CreateColorSpaceObject, the name as its primitive
    /// value.
    /// </summary>
    class ColorSpaceConverter : c_N8B {
        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            return ColorSpaceBase.CreateColorSpaceObject(document, name.PrimitiveValue);
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, PdfArray array) {
            return ColorSpaceBase.CreateColorSpaceObject(document, array);
        }
    }

    /// <summary>
    /// A page's contents entry may be a single stream or an array of streams. Either shape ends up
    /// as one PageContents filled from it.
    /// </summary>
    class ContentsConverter : PdfObjectConverterBase {
        protected override object ConvertFromStream(Type type, PdfDocumentFile document, PdfStream stream) {
            PageContents contents = new PageContents(document);
            contents.PopulateFromStream(stream);
            return contents;
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, PdfArray array) {
            PageContents contents = new PageContents(document);
            contents.Populate(array);
            return contents;
        }
    }

    /// <summary>
    /// One instance of each converter, created once by the static constructor, which assigns every
    /// field before any getter can be read. The converter classes defined in this file have no
    /// fields, so one instance of each serves every document and every holder.
    /// </summary>
    static class Converters {
        public static MatrixConverter Matrix { get { return matrixConverter; } }
        public static PdfFontConverter Font { get { return fontConverter; } }
        public static AnnotationConverter Annotation { get { return annotationConverter; } }
        public static ActionConverter Action { get { return actionConverter; } }
        public static DestinationConverter Destination { get { return destinationConverter; } }
        public static FontEncodingConverter Encoding { get { return encodingConverter; } }
        public static BooleanConverter Boolean { get { return booleanConverter; } }
        public static IntegerConverter Integer { get { return integerConverter; } }
        public static RealConverter Real { get { return realConverter; } }
        public static PageConverter Page { get { return pageConverter; } }
        public static CMapConverter CMap { get { return cmapConverter; } }
        public static NameConverter Name { get { return nameConverter; } }
        public static PagesConverter Pages { get { return pagesConverter; } }
        public static ContentsConverter Contents { get { return contentsConverter; } }
        public static StreamConverter Stream { get { return streamConverter; } }
        public static PdfDictionaryConverter Dictionary { get { return dictionaryConverter; } }
        public static ColorSpaceConverter ColorSpace { get { return colorSpaceConverter; } }
        public static DefaultConverter Default { get { return defaultConverter; } }
        public static CachingConverter Cached { get { return cachingConverter; } }
        public static DateConverter Date { get { return dateConverter; } }
        public static RectangleConverter Rectangle { get { return rectangleConverter; } }
        public static TextConverter Text { get { return textConverter; } }
        public static PatternConverter Pattern { get { return patternConverter; } }
        public static ShadingConverter Shading { get { return shadingConverter; } }

        public static ReferenceResolver ReferenceResolver { get { return referenceResolver; } }

        static readonly ReferenceResolver referenceResolver;
        static readonly CachingConverter cachingConverter;
        static readonly DefaultConverter defaultConverter;
        static readonly ColorSpaceConverter colorSpaceConverter;
        static readonly PdfDictionaryConverter dictionaryConverter;
        static readonly StreamConverter streamConverter;
        static readonly ContentsConverter contentsConverter;
        static readonly PagesConverter pagesConverter;
        static readonly PageConverter pageConverter;
        static readonly NameConverter nameConverter;
        static readonly CMapConverter cmapConverter;
        static readonly RealConverter realConverter;
        static readonly IntegerConverter integerConverter;
        static readonly BooleanConverter booleanConverter;
        static readonly FontEncodingConverter encodingConverter;
        static readonly DestinationConverter destinationConverter;
        static readonly ActionConverter actionConverter;
        static readonly AnnotationConverter annotationConverter;
        static readonly PdfFontConverter fontConverter;
        static readonly DateConverter dateConverter;
        static readonly RectangleConverter rectangleConverter;
        static readonly TextConverter textConverter;
        static readonly PatternConverter patternConverter;
        static readonly ShadingConverter shadingConverter;
        static readonly MatrixConverter matrixConverter;

        static Converters() {
            referenceResolver = new ReferenceResolver();
            defaultConverter = new DefaultConverter();
            colorSpaceConverter = new ColorSpaceConverter();
            contentsConverter = new ContentsConverter();
            nameConverter = new NameConverter();
            cmapConverter = new CMapConverter();
            realConverter = new RealConverter();
            integerConverter = new IntegerConverter();
            booleanConverter = new BooleanConverter();
            destinationConverter = new DestinationConverter();
            annotationConverter = new AnnotationConverter();
            actionConverter = new ActionConverter();
            cachingConverter = new CachingConverter();
            pagesConverter = new PagesConverter();
            pageConverter = new PageConverter();
            encodingConverter = new FontEncodingConverter();
            dictionaryConverter = new PdfDictionaryConverter();
            streamConverter = new StreamConverter();
            fontConverter = new PdfFontConverter();
            dateConverter = new DateConverter();
            rectangleConverter = new RectangleConverter();
            textConverter = new TextConverter();
            patternConverter = new PatternConverter();
            shadingConverter = new ShadingConverter();
            matrixConverter = new MatrixConverter();
        }
    }

    /// <summary>
    /// Handles four shapes of destination. An array is an explicit destination and is populated
    /// directly. A name or a string is looked up among the named destinations through the trailer.
    /// A dictionary is unwrapped by reading its "D" entry with this same converter, so a dictionary
    /// whose D is an array resolves in two steps.
    /// </summary>
    class DestinationConverter : c_N8B {
        protected override object ConvertFromDictionary(Type type, PdfDocumentFile document, PdfDictionary dictionary) {
            return dictionary.GetValueAs<PdfDestinationObject>("D", Converters.Destination);
        }

        protected override object ConvertFromArray(Type type, PdfDocumentFile document, PdfArray array) {
            PdfDestinationObject destination = new PdfDestinationObject(document);
            destination.Populate(array);
            return destination;
        }

        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            return document.TrailerDictionary.FindNamedDestination(name);
        }

        protected override object ConvertFromString(Type type, PdfDocumentFile document, PdfString text) {
            return document.TrailerDictionary.FindNamedDestination(text);
        }
    }

    /// <summary>
    /// Any name becomes a FontEncodingDictionary populated from it; the requested type argument is
    /// not consulted.
    /// </summary>
    class NameConverter : PdfObjectConverterBase {
        protected override object ConvertFromName(Type type, PdfDocumentFile document, c_K3B name) {
            FontEncodingDictionary result = new FontEncodingDictionary(document);
            result.Populate(name);
            return result;
        }
    }

    /// <summary>
    /// Memoizes references per document. On the first conversion of a reference it converts the
    /// referenced primitive with this same converter, stamps the reference on the result and stores
    /// it; later calls return the stored object. A dictionary is turned into a security handler by
    /// SecurityHandler.CreateHandler.
    /// </summary>
    class CachingConverter : c_N8B {
        protected override object ConvertFromReference(Type type, PdfDocumentFile document, PdfObjectReference reference) {
            PdfModelObject obj;
            if (!document.TryGetObject(reference, out obj)) {
                // If the converted result is not a PdfModelObject, the 'as' cast turns it into
                // null, and that null is what gets stored and returned for the reference.
                obj = ConvertObject(type, document, document.GetReferencedObject(reference, false).PrimitiveValue) as PdfModelObject;
                if (obj != null)
                    obj.IndirectReference = reference;
                document.AddObject(reference, obj);
            }
            return obj;
        }

        protected override object ConvertFromDictionary(System.Type type, PdfDocumentFile document, PdfDictionary dictionary) {
            return SecurityHandler.CreateHandler(document, dictionary);
        }
    }

    /// <summary>
    /// Ties each reference to a single model object per document. On a cache miss it creates an
    /// empty T through the factory, tags it with the reference and registers it, so later lookups
    /// of the same reference return that instance. In this file the holders then pass it to
    /// LoadObjectData.
    /// </summary>
    class ReferenceResolver {
        public T Resolve<T>(PdfDocumentFile document, PdfObjectReference reference) where T : PdfModelObject {
            PdfModelObject existing;
            if (!document.TryGetObject(reference, out existing)) {
                T created = PdfObjectFactory.CreateForDocument<T>(document);
                created.IndirectReference = reference;
                document.AddObject(reference, created);
                return created;
            }
            // If the cached object has an incompatible type, a fresh T tagged with the same
            // reference is returned but not registered. The cache keeps the original object, and
            // each such call builds a new T.
            if (!typeof(T).IsAssignableFrom(existing.GetType())) {
                existing = PdfObjectFactory.CreateForDocument<T>(document);
                existing.IndirectReference = reference;
            }
            return existing as T;
        }
    }

    /// <summary>
    /// A PdfBoolean passes through unchanged. Any other value goes through GeoHelper.TryGetBool,
    /// whose return flag is ignored, so a value it cannot read, such as an integer 1, becomes a new
    /// PdfBoolean holding false.
    /// </summary>
    class BooleanConverter : PdfObjectConverterBase {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            PdfBoolean result = value as PdfBoolean;
            if (result != null) return result;
            bool boolVal;
            GeoHelper.TryGetBool(value, out boolVal);
            return new PdfBoolean(document, boolVal);
        }
    }

    /// <summary>
    /// Has no overrides, so it behaves exactly as PdfObjectConverterBase.
    /// </summary>
    class DefaultConverter : PdfObjectConverterBase { }

    /// <summary>
    /// A PdfInteger passes through. Other values are truncated toward zero by TryGetInt, so a
    /// PdfReal of 2.7 gives 2 and -2.7 gives -2, and anything unreadable gives 0.
    /// </summary>
    class IntegerConverter : PdfObjectConverterBase {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            PdfInteger result = value as PdfInteger;
            if (result != null) return result;
            int intVal;
            GeoHelper.TryGetInt(value, out intVal);
            return new PdfInteger(document, intVal);
        }
    }

    /// <summary>
    /// A PdfReal passes through. A PdfInteger 5 or a boxed int 5 becomes a new PdfReal 5.0, and
    /// unreadable input becomes 0.0.
    /// </summary>
    class RealConverter : PdfObjectConverterBase {
        public override object ConvertObject(Type type, PdfDocumentFile document, object value) {
            PdfReal result = value as PdfReal;
            if (result != null) return result;
            double doubleVal;
            GeoHelper.TryGetDouble(value, out doubleVal);
            return new PdfReal(document, doubleVal);
        }
    }

    class UriAction : PdfActionObject {
        readonly EagerProperty<PdfString> uri;

        public UriAction(PdfDocumentFile document) : base(document) {
            // The URI entry is held eagerly, so assigning Uri converts and loads the PdfString
            // immediately.
            uri = this.CreateEagerProperty<PdfString>(new PdfPropertyInfo() { Key = "URI", IsRequired = true });
        }

        public PdfString Uri {
            get { return uri.GetValue(); }
            set { uri.SetValue(value); }
        }
    }

    /// <summary>
    /// Base annotation type. Its Rect entry sits in a lazy holder, so it is converted and loaded on
    /// the first read of Rect.
    /// </summary>
    [PdfObjectType]
    class Annotation
    : PdfModelObject {
        public const string LinkSubtype = "Link";

        readonly LazyProperty<PdfArray> rect;

        public Annotation(PdfDocumentFile document)
            : base(document) {
            rect = this.c_W1B<PdfArray>(new PdfPropertyInfo() { Key = "Rect", IsRequired = true });
        }

        public PdfArray Rect {
            get { return rect.GetValue(); }
            set { rect.SetValue(value); }
        }

        /// <summary>
        /// Builds a concrete annotation from a raw dictionary according to its Subtype name. Only
        /// Link is recognized; a missing Subtype, or any other value such as Widget, returns null,
        /// and a caller that goes through AnnotationConverter receives that null.
        /// </summary>
        internal static Annotation Create(PdfDocumentFile document, PdfDictionary dictionary) {
            c_K3B subtype = dictionary.GetValueAs<c_K3B>("Subtype");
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

    /// <summary>
    /// A (action) and Dest (destination) are each converted on first read with the matching shared
    /// converter. A Dest given as a name is therefore looked up among the named destinations only
    /// when Destination is accessed.
    /// </summary>
    [PdfObjectType(
        TypeName = "Annot",
    SubtypeKey = "Subtype", SubtypeValue = Annotation.LinkSubtype)]
    class LinkAnnotation
    : Annotation {
        readonly LazyProperty<PdfActionObject> action;
        readonly LazyProperty<PdfDestinationObject> destination;

        public LinkAnnotation(PdfDocumentFile document)
            : base(document) {
            action = this.c_W1B<PdfActionObject>(new PdfPropertyInfo() { Key = "A" }, Converters.Action);
            destination = this.c_W1B<PdfDestinationObject>(new PdfPropertyInfo() { Key = "Dest" }, Converters.Destination);
        }

        public PdfActionObject Action {
            get { return action.GetValue(); }
            set { action.SetValue(value); }
        }

        public PdfDestinationObject Destination {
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
    : PdfStreamObject {
        readonly EagerProperty<CMap> useCMap;
        /// <summary>
        /// Set only by the three-argument constructor, which FromName uses for the two predefined
        /// Identity names.
        /// </summary>
        readonly bool identityH;
        readonly bool identityV;

        /// <summary>
        /// A call with exactly two arguments picks this overload over the one with optional
        /// parameters, and it just forwards false, false.
        /// </summary>
        public CMap(PdfDocumentFile document) : this(document, false, false) { }

        public CMap(PdfDocumentFile document, bool identityH = false, bool identityV = false)
            : base(document) {
            // The UseCMap entry is converted with the shared CMap converter as soon as it is set.
            useCMap = this.CreateEagerProperty<CMap>(new PdfPropertyInfo() { Key = "UseCMap" }, Converters.CMap);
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
            // Matching is exact and case-sensitive, so for example "identity-h" returns null.
            switch (name.PrimitiveValue) {
            case "Identity-H":
                return new CMap(document, true, false);
            case "Identity-V":
                return new CMap(document, false, true);
            default:
                return null;
            }
        }
    }

    /// <summary>
    /// Adds no members; it only gives CalGray and CalRgb a common base.
    /// </summary>
    abstract class CieBasedColorSpace : ColorSpaceBase {
        public CieBasedColorSpace(PdfDocumentFile document) : base(document) { }
    }

    /// <summary>
    /// Reads no entries of its own and calls the same helpers as DeviceGray, so a CalGray colour
    /// converts exactly like a DeviceGray one.
    /// </summary>
    class CalGray : CieBasedColorSpace {
        public CalGray(PdfDocumentFile document) : base(document) { }

        public override ColorSpace c_FM {
            get { return ColorSpace.Gray; }
        }

        public override int c_EHB {
            get { return 1; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return c_ZSD(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return c_ZSD(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return c_BTD(info, buffer);
        }

        /// <summary>
        /// resources is not used, because a solid paint is built straight from the components.
        /// </summary>
        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return new SolidColorPaint(ComputeColor(components));
        }
    }

    /// <summary>
    /// Reads no entries of its own and calls the same helpers as DeviceRgb, so a CalRgb colour
    /// converts exactly like a DeviceRgb one.
    /// </summary>
    class CalRgb : CieBasedColorSpace {
        public CalRgb(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 3; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.RGB; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return c_DTD(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return c_DTD(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return c_TJB(info, buffer);
        }

        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return new SolidColorPaint(ComputeColor(components));
        }
    }

    class DeviceCmyk : ColorSpaceBase {
        public DeviceCmyk(PdfDocumentFile document) : base(document) { }

        /// <summary>
        /// Returns a new black SolidColorPaint on each read; of the colour spaces in this file,
        /// only DeviceCmyk overrides InitialPaint.
        /// </summary>
        public override PdfPaint InitialPaint {
            get { return new SolidColorPaint(ArgbColor.BlackColor); }
        }

        public override int c_EHB {
            get { return 4; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.CMYK; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return c_XUD(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return c_XUD(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return c_UJB(info, buffer);
        }

        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return new SolidColorPaint(ComputeColor(components));
        }
    }

    class DeviceGray : ColorSpaceBase {
        public DeviceGray(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 1; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.Gray; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return c_ZSD(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return c_ZSD(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return c_BTD(info, buffer);
        }

        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return new SolidColorPaint(ComputeColor(components));
        }
    }

    class DeviceRgb : ColorSpaceBase {
        public DeviceRgb(PdfDocumentFile document) : base(document) { }

        public override int c_EHB {
            get { return 3; }
        }

        public override ColorSpace c_FM {
            get { return ColorSpace.RGB; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return c_DTD(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return c_DTD(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return c_TJB(info, buffer);
        }

        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return new SolidColorPaint(ComputeColor(components));
        }
    }

    /// <summary>
    /// Each colour operation is delegated to the alternate space built from the profile's N entry,
    /// so an ICC-based space converts colours like DeviceGray, DeviceRgb or DeviceCmyk. The first
    /// read of any member loads Profile, and it throws NotSupportedException when N is not 1, 3 or
    /// 4.
    /// </summary>
    class IccBased : ColorSpaceBase {
        readonly LazyProperty<IccProfile> profile;

        public IccBased(PdfDocumentFile document) : base(document) {
            profile = this.c_W1B<IccProfile>(new PdfPropertyInfo() { Key = "Profile" });
        }

        public IccProfile Profile {
            get { return profile.GetValue(); }
            set { profile.SetValue(value); }
        }

        public override int c_EHB {
            get { return Profile.Alternate.c_EHB; }
        }

        public override ColorSpace c_FM {
            get { return Profile.Alternate.c_FM; }
        }

        public override ArgbColor ComputeColor(object[] components) {
            return Profile.Alternate.ComputeColor(components);
        }

        public override ArgbColor ComputeColor(byte[] data, int offset) {
            return Profile.Alternate.ComputeColor(data, offset);
        }

        public override ArgbColor[] ConvertToColors(ImageXObject info, byte[] buffer) {
            return Profile.Alternate.ConvertToColors(info, buffer);
        }

        public override PdfPaint CreatePaint(c_J3B resources, object[] components) {
            return Profile.Alternate.CreatePaint(resources, components);
        }
    }

    /// <summary>
    /// N is required and held eagerly. Alternate is derived from N on first access and then cached
    /// in the alternate field.
    /// </summary>
    class IccProfile : PdfStreamObject {
        readonly EagerProperty<PdfInteger> componentCount;
        ColorSpaceBase alternate;

        public IccProfile(PdfDocumentFile document) : base(document) {
            componentCount = this.CreateEagerProperty<PdfInteger>(new PdfPropertyInfo() { Key = "N", IsRequired = true });
        }

        public ColorSpaceBase Alternate {
            get
            {
                // Built once. Setting ComponentCount afterwards leaves the cached alternate in
                // place.
                if (alternate == null)
                    alternate = CreateAlternate();
                return alternate;
            }
        }

        public PdfInteger ComponentCount {
            get { return componentCount.GetValue(); }
            set { componentCount.SetValue(value); }
        }

        ColorSpaceBase CreateAlternate() {
            // Maps N to a device space: 1 gives DeviceGray, 3 gives DeviceRgb and 4 gives
            // DeviceCmyk. Any other count, for example 2, throws NotSupportedException.
            switch (ComponentCount.PrimitiveValue) {
            case 1:
                return new DeviceGray(OwnerDocument);
            case 3:
                return new DeviceRgb(OwnerDocument);
            case 4:
                return new DeviceCmyk(OwnerDocument);
            default:
                throw new NotSupportedException();
            }
        }
    }
}
