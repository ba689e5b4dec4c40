/*
 * Reads shading and pattern objects into typed dictionaries. The static Create methods read the
 * type number from the source dictionary and construct the matching subclass, whose constructor
 * registers its fields. They then populate it from that dictionary or from a stream's dictionary,
 * so callers get a filled object in one call. ShadingDictionary carries the entries common to all
 * shadings and leaves building the paint to subclasses. ShadingStream keeps only raw stream bytes.
 * Pattern holds the pattern matrix and hands it, converted, to the paint its subclass builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Drawing;

namespace ComponentPro.PdfReport.Interpretation
{
    /// <summary>
    /// Represents the base class of all shading types.
    /// </summary>
    abstract class ShadingDictionary : Dictionary1B
    {
        /// <summary>
        /// CreateShading matches these values against the ShadingType entry, and rejects any other
        /// type number.
        /// </summary>
        public const int AxialShadingType = 2,
                         RadialShadingType = 3;

        private readonly Field1B<ColorSpace1B> colorSpace;
        private readonly Field1B<NumberArray1B> background;
        private readonly Field1B<NumberArray1B> boundingBox;

        public abstract ShadingPaint GetPatternProperties(Matrix matrix, object[] parameters);

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadingDictionary"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public ShadingDictionary(Document1B document)
            : base(document)
        {
            // ColorSpace is required and built through the Pdf1B.CreateColorSpace factory.
            // Background and BoundingBox have no default, and GetBackground and AxialShading treat
            // a null value as absent.
            this.colorSpace = AddField<ColorSpace1B>(new FieldInfo1B("ColorSpace", required: true), Pdf1B.CreateColorSpace);
            this.background = AddField<NumberArray1B>(new FieldInfo1B("Background"));
            this.boundingBox = AddField<NumberArray1B>(new FieldInfo1B("BoundingBox"));
        }

        /// <summary>
        /// Gets the color space in which color values are expressed. This may be any device, CIE-based, or special color space except a pattern space. This entry is required.
        /// </summary>
        /// <value>
        /// The color space.
        /// </value>
        public ColorSpace1B ColorSpace
        {
            get { return colorSpace.Get(); }
            set { colorSpace.Set(value); }
        }

        /// <summary>
        /// Gets an array of color components appropriate to the color space, specifying a single background color value. If present, this color is used, before any painting operation involving the shading, to fill those portions of the area to be painted that lie outside the bounding box.
        /// </summary>
        /// <value>
        /// The background.
        /// </value>
        public NumberArray1B Background
        {
            get { return background.Get(); }
            set { background.Set(value); }
        }

        /// <summary>
        /// Gets the rectangle coordinates.
        /// </summary>
        public new NumberArray1B BoundingBox
        {
            get { return boundingBox.Get(); }
            set { boundingBox.Set(value); }
        }

        /// <summary>
        /// Creates a new shading instance from the specified dictionary object. 
        /// </summary>
        /// <param name="document1B">The creator.</param>
        /// <param name="dictionary">The dictionary.</param>
        public static ShadingDictionary Create(Document1B document1B, ComponentProDictionary dictionary)
        {
            // Construction and population are split so the type can be chosen before any field
            // exists. The fields are then filled from the same dictionary whose ShadingType chose
            // the class.
            ShadingDictionary shadingDictionary = CreateShading(document1B, dictionary);
            shadingDictionary.PopulateFields(dictionary);
            return shadingDictionary;
        }

        /// <summary>
        /// Creates a new shading instance from the specified stream object.
        /// </summary>
        /// <param name="document1B">The creator.</param>
        /// <param name="stream">The stream.</param>
        public static ShadingDictionary Create(Document1B document1B, FlateEncodedStream1B stream)
        {
            // A stream shading is typed from its dictionary and then filled through the virtual
            // stream overload, which by default reads only the stream's dictionary.
            ShadingDictionary shadingDictionary = CreateShading(document1B, stream.Dictionary);
            shadingDictionary.PopulateFields(stream);
            return shadingDictionary;
        }

        /// <summary>
        /// Creates an empty shading instance of the type given by the specified dictionary.
        /// </summary>
        /// <param name="document1B">The creator.</param>
        /// <param name="dictionary">The dictionary.</param>
        public static ShadingDictionary CreateShading(Document1B document1B, ComponentProDictionary dictionary)
        {
            int shadingType;
            // For example, a ShadingType of 3 yields an empty RadialShading, while 1 or 4 reach
            // the default branch and throw NotSupportedException.
            dictionary.GetRequiredValue("ShadingType", out shadingType);

            ShadingDictionary shadingDictionary;
            switch (shadingType)
            {
                case AxialShadingType:
                    shadingDictionary = new AxialShading(document1B);
                    break;
                case RadialShadingType:
                    shadingDictionary = new RadialShading(document1B);
                    break;
                default:
                    throw new NotSupportedException("Shading type is not supported.");
            }

            return shadingDictionary;
        }

        /// <summary>
        /// Populates the fields.
        /// </summary>
        /// <param name="p2">The p2.</param>
        public virtual void PopulateFields(FlateEncodedStream1B p2)
        {
            // Only the dictionary part of the stream is used; a subclass that needs the stream
            // bytes overrides this.
            PopulateFields(p2.Dictionary);
        }


        /// <summary>
        /// Returns null when there is no Background entry; otherwise it converts the component
        /// values through ColorSpace into one color.
        /// </summary>
        protected Nullable<Color1B> GetBackground()
        {
            if (Background == null)
            { return null; }
            return ColorSpace.GetColor(Background.Values);
        }
    }


    /// <summary>
    /// Holds only the raw bytes of a stream object. It registers no fields, so the inherited
    /// population matches no keys.
    /// </summary>
    class ShadingStream : Dictionary1B
    {
        /// <summary>
        /// Stays null until one of the PopulateFields overloads runs with a stream.
        /// </summary>
        private byte[] dataStream;


        public ShadingStream(Document1B document)
            : base(document)
        {
        }

        public byte[] DataStream
        {
            get { return dataStream; }
        }

        public void PopulateFields(FlateEncodedStream1B p)
        {
            dataStream = p.DataStream;
        }

        public void PopulateFields(StreamObject1B p)
        {
            dataStream = p.StreamData;
        }

        /// <summary>
        /// The bytes come from whichever stream type the target is, and any other target leaves
        /// them unchanged. The base call then records the object reference.
        /// </summary>
        public override void PopulateFields(ComponentProDictionary2 p)
        {
            var p1 = p.Target as FlateEncodedStream1B;
            if (p1 != null)
            {
                PopulateFields(p1); 
            }
            else
            {
                var p2 = p.Target as StreamObject1B;
                if (p2 != null)
                {
                    PopulateFields(p2);
                }
            }
            base.PopulateFields(p);
        }
    }


    abstract class Pattern : Dictionary1B
    {
        private readonly Field1B<NumberArray1B> matrix;

        public Pattern(Document1B document)
            : base(document)
        {
            // Falls back to the identity matrix, so a pattern without a Matrix entry still gets an
            // identity transform.
            this.matrix = AddField<NumberArray1B>(new FieldInfo1B("Matrix"), NumberArray1B.CreateIdentityMatrix(document));
        }

        public NumberArray1B Matrix
        {
            get { return this.matrix.Get(); }
            set { this.matrix.Set(value); }
        }

        /// <summary>
        /// Not registered as a field, so population never sets it; it holds only what a caller
        /// assigns.
        /// </summary>
        public ColorSpace1B ColorSpace
        {
            get;
            set;
        }

        public static Pattern Create(Document1B document, ComponentProDictionary dictionary)
        {
            var pattern = CreatePattern(document, dictionary);
            pattern.PopulateFields(dictionary);
            return pattern;
        }

        public static Pattern Create(Document1B document, FlateEncodedStream1B p)
        {
            var pattern = CreatePattern(document, p.Dictionary);
            // Dispatches to the virtual stream overload, so a subclass can read the stream content
            // as well as the dictionary.
            pattern.PopulateFields(p);
            return pattern;
        }

        public virtual void PopulateFields(FlateEncodedStream1B p2)
        {
            PopulateFields(p2.Dictionary);
        }

        public PdfColor GetPatternProperties(object[] parameters)
        {
            // Converts the stored number array into a Matrix before the subclass builds the paint
            // with it.
            return GetPatternProperties(Matrix.AsMatrix(), parameters);
        }

        protected abstract PatternPaint GetPatternProperties(Matrix matrix, object[] parameters);

        private static Pattern CreatePattern(Document1B document, ComponentProDictionary dictionary)
        {
            int patternType;
            // PatternType 1 gives a TilingPattern and 2 gives a ShadingPattern. Any other value
            // throws InvalidOperationException, unlike the NotSupportedException used for shading
            // types.
            dictionary.GetRequiredValue("PatternType", out patternType);

            Pattern pattern;
            switch (patternType)
            {
                case 1:
                    pattern = new TilingPattern(document);
                    break;
                case 2:
                    pattern = new ShadingPattern(document);
                    break;
                default:
                    throw new InvalidOperationException("Pattern type is not supported.");
            }
            return pattern;
        }
    }
}
