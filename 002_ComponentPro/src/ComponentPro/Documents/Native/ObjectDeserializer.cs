/*
 * Turns PDF token streams into Cos objects and turns page content streams into drawing calls.
 * ObjectDeserializer reads tokens from a PDFFileTokenizer over a stream. Each Get method converts
 * only the token the tokenizer is already on, so a caller must advance with GetNextToken first.
 * GetArrayTokens collects tokens until a closing token, recursing for nested arrays and
 * dictionaries and folding "n g R" into a reference. ObjectStreamParser adds seeking to byte
 * offsets and reading offset tables. ObjDeserializer tokenizes a content byte array, gathers
 * operands up to each operator and passes them to an ObjectBuilder, whose processor's Result
 * element collects the produced drawing elements.
 */
using System.Collections.Generic;
using System.Globalization;

using ComponentPro.Documents.Objects;
using ComponentPro.IO;

namespace ComponentPro.Documents.Native {

    /// <summary>
    /// Provides methods for parsing the objects contained in PDF documents.
    /// </summary>
    internal class ObjectDeserializer {
        /// <summary>
        /// Initializes a new instance of the ObjectDeserializer class.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="stream"></param>
        public ObjectDeserializer(CosDocument reader, System.IO.Stream stream) {
            // Every parsing call reads from this one tokenizer, so its current token and position
            // are the state shared by all the Get methods and by subclasses.
            this.Reader = new PDFFileTokenizer(stream);
            // This document is handed to the constructor of every Cos object the parser creates.
            this.CosDocument = reader;
        }

        internal PDFFileTokenizer Reader { get; private set; }

        /// <summary>
        /// Gets the associated PDF document.
        /// </summary>
        protected CosDocument CosDocument { get; private set; }

        /// <summary>
        /// Creates a reference to an indirect object.
        /// </summary>
        /// <param name="objectNumber"></param>
        /// <param name="generation"></param>
        /// <returns></returns>
        public object GetReference(int objectNumber, int generation) {
            // Only builds the reference value from the two numbers; it does not look up or load
            // the object it points to.
            CosReference reference = new CosReference { Generation = generation, ObjectNumber = objectNumber };
            return reference;
        }

        /// <summary>
        /// Gets the next element from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosBool GetBoolean() {
            // If the current token is of any other type, null is returned and the tokenizer is not
            // advanced.
            if (Reader.TokenType == TokenType.Boolean) {
                // The test is case-sensitive, so only the exact text "true" gives true and any
                // other boolean token text gives false.
                return new CosBool(this.CosDocument, Reader.Token == "true");
            }
            return null;
        }

        /// <summary>
        /// Gets the next element from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosNumber GetInteger() {
            if (Reader.TokenType == TokenType.Integer) {
                int val;
                // The TryParse result is ignored, so token text that does not fit in an int, such
                // as "3000000000", leaves val at 0 and yields a CosNumber of 0.
                int.TryParse(Reader.Token, out val);
                return new CosNumber(this.CosDocument, val);
            }
            return null;
        }

        public CosReal GetReal() {
            if (Reader.TokenType == TokenType.Real) {
                double val;
                // The invariant culture makes "1.5" parse with a dot on any machine;
                // NumberStyles.Any also admits signs, thousands separators and currency symbols,
                // and a failed parse leaves 0.
                double.TryParse(Reader.Token, NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out val);
                return new CosReal(this.CosDocument, val);
            }
            return null;
        }

        /// <summary>
        /// Gets the next element from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosName GetName() {
            if (Reader.TokenType == TokenType.Name) {
                return new CosName(this.CosDocument, Reader.Token);
            }
            return null;
        }

        /// <summary>
        /// Gets the next element from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosString GetString() {
            if (Reader.TokenType == TokenType.String) {
                // Builds the string from the tokenizer's raw StringBytes rather than its Token
                // text, so the string's byte values reach CosString unchanged.
                return new CosString(this.CosDocument, Reader.StringBytes);
            }
            return null;
        }

        /// <summary>
        /// Gets an array object from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosArray GetArray() {
            if (Reader.TokenType == TokenType.StartArray) {
                // The tokenizer is on "[" here; GetArrayTokens consumes everything up to the
                // matching "]", including any nested arrays, which their own recursive calls
                // close.
                CosArray dictionary = new CosArray(this.CosDocument);
                object[] tokens = this.GetArrayTokens(TokenType.EndArray);
                // The cast picks the IEnumerable<object> overload of Load for the flat item list.
                dictionary.Load((IEnumerable<object>)tokens);
                return dictionary;
            }
            return null;
        }

        /// <summary>
        /// Gets a dictionary object from the input stream.
        /// </summary>
        /// <returns></returns>
        public CosDictionary GetDictionary() {
            if (Reader.TokenType == TokenType.StartDictionary) {
                CosDictionary dictionary = new CosDictionary(this.CosDocument);
                object[] tokens = this.GetArrayTokens(TokenType.EndDictionary);
                // Load receives a flat sequence of alternating keys and values; for example, "<<
                // /Type /Page /Count 3 >>" gives the names Type and Page, then Count, then the
                // number 3.
                dictionary.Load(tokens);
                return dictionary;
            }
            return null;
        }

        /// <summary>
        /// Gets an array of tokens from the input stream.
        /// </summary>
        /// <param name="endingType"></param>
        /// <returns></returns>
        protected object[] GetArrayTokens(TokenType endingType) {
            // A stack is used so that a reference token can pop the two numbers read just before
            // it.
            Stack<object> objects = new Stack<object>();
            TokenType type;
            // Reads until the requested closing token; nested "[" or "<<" tokens are handled by
            // recursive calls that consume their own closing tokens, so this loop only stops on
            // its own.
            while ((type = Reader.GetNextToken()) != endingType) {
                switch (type) {
                case TokenType.StartArray:
                    objects.Push(this.GetArray());
                    break;
                case TokenType.Boolean:
                    objects.Push(this.GetBoolean());
                    break;
                case TokenType.Real:
                    objects.Push(this.GetReal());
                    break;
                case TokenType.StartDictionary:
                    objects.Push(this.GetDictionary());
                    break;
                case TokenType.String:
                    objects.Push(this.GetString());
                    break;
                case TokenType.Integer:
                    objects.Push(this.GetInteger());
                    break;
                case TokenType.Name:
                    objects.Push(this.GetName());
                    break;
                case TokenType.Null:
                    // A null entry is pushed for the null token so that the items after it keep
                    // their positions, which matters for dictionary key/value pairing.
                    objects.Push(null);
                    break;
                case TokenType.Reference:
                    // A reference token follows two integers: for "12 0 R" the stack top is 0,
                    // taken as the generation, and then 12, taken as the object number. Both
                    // numbers are replaced by one reference. If those items are not CosNumber
                    // values the cast throws InvalidCastException, and with fewer than two items
                    // Pop throws InvalidOperationException.
                    int generation = ((CosNumber)objects.Pop()).Value;
                    int objectNumber = ((CosNumber)objects.Pop()).Value;
                    objects.Push(this.GetReference(objectNumber, generation));
                    break;
                // Comments are dropped and contribute no item.
                case TokenType.Comment:
                    break;
                default:
                    // Token types without a case go to the overridable hook, which by default does
                    // nothing, so such tokens are dropped unless a subclass handles them.
                    this.ProcessToken(type, objects);
                    break;
                }
                // End of file ends the loop even without the closing token, so a truncated array
                // or dictionary yields the items read so far.
                if (Reader.EndOfFile) {
                    break;
                }
            }
            if (objects.Count == 0) {
                return new object[0];
            }
            // The stack pops the newest item first, so filling the array from the last index down
            // restores input order: pushing a, b, c gives [a, b, c].
            int i = objects.Count - 1;
            object[] array = new object[i + 1];
            for (; i >= 0; i--) {
                array[i] = objects.Pop();
            }
            return array;
        }

        /// <summary>
        /// Reads the next integer from the input stream, or -1 if the next token is not an integer.
        /// </summary>
        /// <returns></returns>
        protected int ReadInteger() {
            // Always consumes one token, even when it is not an integer, in which case -1 is
            // returned; an integer token whose text fails to parse returns 0.
            if (Reader.GetNextToken() == TokenType.Integer) {
                int val;
                int.TryParse(Reader.Token, out val);
                return val;
            }
            return -1;
        }

        /// <summary>
        /// Extension point for token types GetArrayTokens does not handle. It receives the working
        /// stack, so an override can push or pop items in sequence order.
        /// </summary>
        protected virtual void ProcessToken(TokenType type, Stack<object> objects) {
        }
    }

    /// <summary>
    /// Reads single objects at given byte positions of an object stream and reads the number/offset
    /// table at its start, reusing the base class's token handling.
    /// </summary>
    internal class ObjectStreamParser : ObjectDeserializer {
        public ObjectStreamParser(CosDocument reader, System.IO.Stream stream)
            : base(reader, stream) {
        }

        /// <summary>
        /// Reads the object that starts at the given position of the input stream.
        /// </summary>
        /// <param name="offset"></param>
        /// <returns></returns>
        public CosBase ReadObject(long offset) {
            // Seeks from the start of the stream, so offset is absolute within the stream given to
            // the constructor.
            Reader.Seek(offset, System.IO.SeekOrigin.Begin);
            TokenType type = Reader.GetNextToken();
            // Dispatches on the first token only. Null tokens, references and other types return
            // null, and for "12 0 R" this would return the CosNumber 12.
            switch (type) {
            case TokenType.StartArray:
                return this.GetArray();
            case TokenType.Boolean:
                return this.GetBoolean();
            case TokenType.StartDictionary:
                return this.GetDictionary();
            case TokenType.Integer:
                return this.GetInteger();
            case TokenType.Name:
                return this.GetName();
            case TokenType.Real:
                return this.GetReal();
            case TokenType.String:
                return this.GetString();
            default:
                return null;
            }
        }

        /// <summary>
        /// Reads the object number and offset pairs and returns the offsets shifted by the position of the first object.
        /// </summary>
        /// <param name="count"></param>
        /// <param name="first"></param>
        /// <returns></returns>
        public int[] GetOffsets(int count, int first) {
            List<int> offsets = new List<int>();
            // Stops early at end of file, so the result can hold fewer than count offsets.
            for (int i = 0; i < count && !Reader.EndOfFile; i++) {
                // The first integer of each pair is the object number; it is read only to move
                // past it and is discarded.
                this.ReadInteger();
                int offset = this.ReadInteger();
                // Offsets are relative to the first object, so first is added. For example, count
                // 2, first 40 and the table "5 0 6 17" give [40, 57]. A non-integer offset token
                // makes ReadInteger return -1, giving first - 1.
                offsets.Add(offset + first);
            }
            return offsets.ToArray();
        }
    }

    /// <summary>
    /// Interprets a content stream held in memory. It splits the bytes into operand lists ended by
    /// operator tokens and maps each operator onto an ObjectBuilder call. Fonts, external objects,
    /// color spaces and graphics states named by operands are resolved through the factory.
    /// </summary>
    internal class ObjDeserializer {
            private readonly CosDocument _cosDoc;
            private readonly Tokenizer _tokenizer;
            private readonly ObjectBuilder _builder;
            private readonly iObjectFactory _factory;

        /// <summary>
        /// Chains to the four-argument constructor first, so _builder already exists when its
        /// Processor receives the operator handler.
        /// </summary>
        public ObjDeserializer(CosDocument cosDoc, byte[] content,
            ComponentPro.Drawing.Rect bbox, iObjectFactory factory, iOperatorHandler opsFactory) : this(cosDoc, content, bbox, factory) {
            _builder.Processor.OperatorsFactory = opsFactory;
        }


	      public ObjDeserializer(CosDocument cosDoc, byte[] content, ComponentPro.Drawing.Rect bbox, iObjectFactory factory) {
            _cosDoc = cosDoc;
            _factory = factory;
            // The tokenizer works over the whole content array; inline image data is later read
            // directly from its Data at the current Position.
            _tokenizer = new Tokenizer(content);            
            // The bounding box goes to the builder, which owns the processor whose Result collects
            // the output.
            _builder = new ObjectBuilder(_cosDoc, bbox);
        }

        /// <summary>
        /// The returned list holds only the processor's Result element, which is added before any
        /// operator runs. Drawing operators add their output to that element's Children through
        /// AddToResult.
        /// </summary>
        public IEnumerable<PDFElement> Deserialize(){
                var objs = new List<PDFElement>();
                objs.Add(_builder.Processor.Result);
                while (true){
                    // Collects operands until an operator token. The operator's text is then left
                    // in _tokenizer.Token for ApplyMethod.
                    var info = GetOperands(TokenType.Operator);
                    // GetOperands also returns at end of file, so operands left over after the
                    // last operator are discarded and the loop ends.
                    if (_tokenizer.TokenType == TokenType.EndOfFile)
                        break;
                    // Each pass applies exactly one operator; a failure inside it is swallowed by
                    // ApplyMethod, so later operators are still processed.
                    ApplyMethod(_tokenizer.Token, info);
                }

                return objs;
            }

        private object[] GetOperands(TokenType ending) {
            return GetOperands(ending, false);
        }

        /// <summary>
        /// inlineImage is passed down to nested arrays and dictionaries and to names, so an inline
        /// image's abbreviated names are expanded at every depth.
        /// </summary>
        private object[] GetOperands(TokenType ending, bool inlineImage) {
                var objects = new Stack<object>();
                TokenType type;
                // The switch has no default case, so comments and any other unhandled token types
                // are skipped without adding an operand.
                while ((type = _tokenizer.GetNextToken()) != ending){
                            switch (type) {
                                case TokenType.StartArray:
                                   objects.Push(GetArray(inlineImage));
                                   break;
                                case TokenType.Boolean:
                                   // Booleans, integers and reals are pushed as boxed bool, int
                                   // and double rather than as Cos objects. Casts in ApplyMethod
                                   // such as (int) therefore only succeed on integer tokens.
                                   objects.Push(GetBoolean());
                                    break;                                    
                                case TokenType.Real:
                                   objects.Push(GetReal());
                                    break;
                                case TokenType.StartDictionary:
                                    objects.Push(GetDictionary(inlineImage));
                                    break;
                               case TokenType.String:                                       
                                    objects.Push(GetString());                                        
                                    break;                                    
                                case TokenType.Integer:
                                    objects.Push(GetInteger());
                                   break;
                               case TokenType.Name:                                        
                                    objects.Push(GetName(inlineImage));                                        
                                    break;                                    
                               case TokenType.Null:                                        
                                    objects.Push(null);                                        
                                    break;                                    
                               case TokenType.EndOfFile:                                        
                                    // Reaching end of file drops any operands gathered so far and
                                    // returns an empty array; the caller detects the end through
                                    // the tokenizer's TokenType.
                                    return new object[0];
                            }           
                }
                if (objects.Count == 0) {
                    return new object[0];
                }
                // Pops from the last index down so the operands keep their order in the stream:
                // "10 20 m" yields [10, 20].
                int i = objects.Count - 1;
                object[] array = new object[i + 1];
                for (; i >= 0; i--) {
                        array[i] = objects.Pop();
                }

                return array;
        }

        private bool GetBoolean() {
                return _tokenizer.Token == "true";
        }

        private int GetInteger() {                        
                int val;
                // A parse failure or overflow leaves 0.
                int.TryParse(_tokenizer.Token, out val);                            
                return val;
        }

        private double GetReal() {
                double val;
                // Same invariant-culture parsing as the file-level reader, so the decimal
                // separator is always a dot and a failure gives 0.
                double.TryParse(_tokenizer.Token, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat,
				                out val);
                return val;                            
        }        

	      private CosArray GetArray(bool inlineImage) {
                if (_tokenizer.TokenType == TokenType.StartArray) {
                    var c = new CosArray(_cosDoc);
                    // Array elements are gathered by the same operand routine, so nested arrays
                    // and dictionaries recurse here until the matching "]".
                    var d = GetOperands(TokenType.EndArray, inlineImage);
                    c.Load((IEnumerable<object>)d);                     
                    return c;                
                }
                return null;
        }

        private CosName GetName(bool expandNames) {                        
                if (_tokenizer.TokenType == TokenType.Name) {
                    if (!expandNames) {
                        return new CosName(_cosDoc, _tokenizer.Token);
                    }
                    // Inside inline image headers, names go through InlineImageNames.Expand before
                    // becoming CosName values, so later key lookups can use full names such as
                    // ColorSpace.
                    return new CosName(_cosDoc, InlineImageNames.Expand(_tokenizer.Token));
                }
                return null;
        }

        private CosString GetString() {
            if (_tokenizer.TokenType == TokenType.String) {
                return new CosString(_cosDoc, _tokenizer.StringBytes);
            }
            return null;
        }

	      private CosDictionary GetDictionary(bool inlineImage) {
                if (_tokenizer.TokenType == TokenType.StartDictionary) {
                    var dict = new CosDictionary(_cosDoc);
                    // The flat key/value list is built with the same inlineImage flag, so keys
                    // inside nested dictionaries are expanded too.
                    object[] ops = GetOperands(TokenType.EndDictionary, inlineImage);
                    dict.Load(ops);
                    return dict;                
                }
                return null;
        }

        private PdfFont GetFont(CosName name) {
            return _factory.GetFont(name);
        }

        private iDataObject GetObject(CosName name) {
            return _factory.GetObject(name);
        }

        private ColorSpace GetColorSpace(CosName name) {
            // Device color spaces are built directly from their name; any other name is resolved
            // through the factory.
            if (ColorSpace.IsDeviceColorSpace(name.Value)) {
                return ColorSpace.Create(_cosDoc, name.Value);
            }
            return _factory.GetColorSpace(name);
        }

        private GraphicsStateParameters GetGraphicsState(CosName name) {
            return _factory.GetGraphicsState(name);
        }

        private void AddToResult(PDFElement element) {
            // Builder calls that produce no element return null, and those are skipped so Children
            // only holds real elements.
            if (element != null) {
                _builder.Processor.Result.Children.Add(element);
            }
        }

        /// <summary>
        /// Reads an inline image: the key/value header up to the next operator, then raw bytes up
        /// to the "EI" marker. It decodes them when filters are declared, builds a picture and adds
        /// it to the result.
        /// </summary>
        private void ProcessMapObject() {
            var image = new InlineImage(_cosDoc);
            byte[] data;
            // The header's key/value operands end at the next operator token and are read with
            // name expansion switched on.
            object[] ops = GetOperands(TokenType.Operator, true);
            var dict = new CosDictionary(_cosDoc);
            dict.Load(ops);
            CosName colorSpace;
            if (dict.ContainsKey("ColorSpace")) {
                // When the ColorSpace value is a name, it is replaced in the dictionary by the
                // resolved ColorSpace object before the image loads it.
                colorSpace = dict.GetValue<CosName>("ColorSpace", (ObjectKind)ObjectKinds.Name);
                if (colorSpace != null) {
                    dict["ColorSpace"] = GetColorSpace(colorSpace);
                }
            }
            image.Load(dict);
            // Whitespace after the header's closing operator is skipped so the image data starts
            // at its first byte.
            _tokenizer.SkipWhiteSpace();
            long position = _tokenizer.Position;
            // The finder scans the tokenizer's data from the current position for the "EI" end
            // marker; ReadUntil returns the bytes before it as the encoded image data.
            var endMarker = new EndMarkerFinder(_tokenizer.Data, position, "EI");
            data = _tokenizer.ReadUntil(position, endMarker);
            // Moves the tokenizer past the end marker so the next operand list starts after the
            // image.
            _tokenizer.GetNextToken();
            CosName[] filters;
            ComponentPro.Documents.Filters.DecodeParameters[] parameters;
            // Filters and their decode parameters are applied only when the dictionary declares a
            // filter; otherwise the bytes read are used as they are.
            if (dict.HasFilter) {
                filters = ComponentPro.Documents.Filters.FiltersManager.GetFilters(_cosDoc, dict);
                parameters = ComponentPro.Documents.Filters.FiltersManager.GetDecodeParameters(_cosDoc, dict);
                data = ComponentPro.Documents.Filters.FiltersManager.Decode(dict, filters, data, parameters);
            }
            // For an image mask, the paint color is the current non-stroking color. If that color
            // is not a SolidColor, the as-cast gives null, reading Color throws, and the exception
            // is swallowed in ApplyMethod, so no image is added.
            PdfImage picture = image.ImageMask != null && image.ImageMask.Value
                ? image.CreateMask(data, (_builder.Processor.GetNonStrokingColor() as SolidColor).Color)
                : image.CreateImage(data);
            AddToResult(_builder.ShowInlineImage(picture));
        }

        /// <summary>
        /// Maps one operator name to a PdfOperator and calls the matching builder method. Operands
        /// are always taken from the end of ops, so extra leading operands are ignored: "1 2 3 m"
        /// moves to (2, 3).
        /// </summary>
        private void ApplyMethod(string sOp, object[] ops) {
            // Any exception from a missing operand, a failed cast or a builder call is caught and
            // discarded, so only this operator is skipped and parsing continues.
            try {
                // A null operand array counts as zero operands, so an operator that needs operands
                // then fails with an index exception that the catch absorbs.
                int count = ops != null ? ops.Length : 0;
                double first, second, third, fourth, fifth, sixth, rise, scale, gray;
                switch (OperatorParser.Parse(sOp)) {
                    case PdfOperator.BeginImage:
                        ProcessMapObject();
                        break;
                    case PdfOperator.ShowExternalObject:
                        // The last operand names the external object, which the factory resolves;
                        // the builder turns it into an element using the same factory.
                        iDataObject o1 = GetObject(ops[ops.Length - 1] as CosName);
                        AddToResult(_builder.Form(_factory, o1));
                        break;
                    case PdfOperator.MovePath:
                        ObjectConverter.ToDouble(ops[count - 2], out first);
                        ObjectConverter.ToDouble(ops[count - 1], out second);
                        _builder.Move(first, second);
                        break;
                    case PdfOperator.LinePath:
                        ObjectConverter.ToDouble(ops[count - 2], out first);
                        ObjectConverter.ToDouble(ops[count - 1], out second);
                        _builder.Line(first, second);
                        break;
                    case PdfOperator.CubicPath:
                        // Six operands in stream order give the two control points and the end
                        // point of the curve.
                        ObjectConverter.ToDouble(ops[count - 6], out first);
                        ObjectConverter.ToDouble(ops[count - 5], out second);
                        ObjectConverter.ToDouble(ops[count - 4], out third);
                        ObjectConverter.ToDouble(ops[count - 3], out fourth);
                        ObjectConverter.ToDouble(ops[count - 2], out fifth);
                        ObjectConverter.ToDouble(ops[count - 1], out sixth);
                        _builder.Cub(first, second, third, fourth, fifth, sixth);
                        break;
                    case PdfOperator.ViCubPath:
                        // Four operands give the two points this curve form takes.
                        ObjectConverter.ToDouble(ops[count - 4], out first);
                        ObjectConverter.ToDouble(ops[count - 3], out second);
                        ObjectConverter.ToDouble(ops[count - 2], out third);
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        _builder.ViCub(first, second, third, fourth);
                        break;
                    case PdfOperator.YCubPath:
                        ObjectConverter.ToDouble(ops[count - 4], out first);
                        ObjectConverter.ToDouble(ops[count - 3], out second);
                        ObjectConverter.ToDouble(ops[count - 2], out third);
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        _builder.YCub(first, second, third, fourth);
                        break;
                    case PdfOperator.ClosePath:
                        _builder.Close();
                        break;
                    case PdfOperator.RectPath:
                        // Four operands in order: x, y, width and height of the rectangle.
                        ObjectConverter.ToDouble(ops[count - 4], out first);
                        ObjectConverter.ToDouble(ops[count - 3], out second);
                        ObjectConverter.ToDouble(ops[count - 2], out third);
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        _builder.Rect(first, second, third, fourth);
                        break;
                    case PdfOperator.StrokePath:
                        AddToResult(_builder.Stroke());
                        break;
                    case PdfOperator.CloseAndStrokePath:
                        AddToResult(_builder.CloseAndStroke());
                        break;
                    case PdfOperator.FillPath:
                        AddToResult(_builder.Fill());
                        break;
                    case PdfOperator.FillPath2:
                        // Handled exactly like FillPath, with the builder's default fill mode.
                        AddToResult(_builder.Fill());
                        break;
                    case PdfOperator.EOFillPath:
                        // The even-odd variants differ from their plain forms only by passing
                        // FillMode.EvenOdd.
                        AddToResult(_builder.Fill(FillMode.EvenOdd));
                        break;
                    case PdfOperator.FillStrokePath:
                        AddToResult(_builder.FillAndStroke());
                        break;
                    case PdfOperator.EOFillStrokePath:
                        AddToResult(_builder.FillAndStroke(FillMode.EvenOdd));
                        break;
                    case PdfOperator.CloseFillStrokePath:
                        AddToResult(_builder.CloseFillAndStroke());
                        break;
                    case PdfOperator.CloseEOFillStrokePath:
                        AddToResult(_builder.CloseFillAndStroke(FillMode.EvenOdd));
                        break;
                    case PdfOperator.EndPath:
                        _builder.EndPath();
                        break;
                    case PdfOperator.ClipPath:
                        // Clip and EndPath produce no element; they only change builder state used
                        // by later painting operators.
                        _builder.Clip();
                        break;
                    case PdfOperator.EOClipPath:
                        _builder.Clip(FillMode.EvenOdd);
                        break;
                    case PdfOperator.ClipEndPath:
                        _builder.ClipEndPath();
                        break;
                    case PdfOperator.EOClipEndPath:
                        _builder.EOClipEndPath();
                        break;
                    case PdfOperator.SetMiterLimit:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetMiterLimit(first);
                        break;
                    case PdfOperator.SetLineDash:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetLineDash(first);
                        break;
                    case PdfOperator.SetLineWidth:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetLineWidth(first);
                        break;
                    case PdfOperator.SetRenderingIntent:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetRendIntent(GetFont(ops[count - 2] as CosName), first);
                        break;
                    case PdfOperator.SetFlatness:
                        _builder.SetFlatness((LineStyle) ops[count - 1]);
                        break;
                    case PdfOperator.SetSmoothness:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetSmoothness(first);
                        break;
                    case PdfOperator.SetLineCap:
                        ObjectConverter.ToDouble(ops[count - 2], out first);
                        ObjectConverter.ToDouble(ops[count - 1], out second);
                        _builder.SetLineCap(first, second);
                        break;
                    case PdfOperator.SetLineJoin:
                        ObjectConverter.ToDouble(ops[count - 2], out first);
                        ObjectConverter.ToDouble(ops[count - 1], out second);
                        _builder.SetLineJoin(first, second);
                        break;
                    case PdfOperator.ConcatMatrix:
                        // Six matrix values in stream order are passed straight to the builder.
                        ObjectConverter.ToDouble(ops[count - 6], out first);
                        ObjectConverter.ToDouble(ops[count - 5], out second);
                        ObjectConverter.ToDouble(ops[count - 4], out third);
                        ObjectConverter.ToDouble(ops[count - 3], out fourth);
                        ObjectConverter.ToDouble(ops[count - 2], out fifth);
                        ObjectConverter.ToDouble(ops[count - 1], out sixth);
                        _builder.SetMatrix(first, second, third, fourth, fifth, sixth);
                        break;
                    case PdfOperator.ExecuteObject:
                        AddToResult(_builder.ExecuteObject((CosString) ops[count - 1]));
                        break;
                    case PdfOperator.BeginInlineData:
                        _builder.InlineData();
                        break;
                    case PdfOperator.ShadingPattern:
                        AddToResult(_builder.ShadingOpp((CosString) ops[count - 1]));
                        break;
                    case PdfOperator.ShadingFillArea:
                        ObjectConverter.ToDouble(ops[count - 3], out first);
                        ObjectConverter.ToDouble(ops[count - 2], out second);
                        AddToResult(_builder.ShadingOpp((CosString) ops[count - 1], first, second));
                        break;
                    case PdfOperator.InvokeXObject:
                        AddToResult(_builder.ExecuteObject((CosArray) ops[count - 1]));
                        break;
                    case PdfOperator.MarkedContent:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.BeginMarkedContent(first);
                        break;
                    case PdfOperator.Intent:
                        _builder.SetFillColorSpace(GetColorSpace(ops[count - 1] as CosName));
                        break;
                    case PdfOperator.MarkPoint:
                        _builder.SetStrokeColorSpace(GetColorSpace(ops[count - 1] as CosName));
                        break;
                    case PdfOperator.SetNonStrokingColor:
                    case PdfOperator.SetNonStrokingColorSpecial:
                        // The current color space reads the whole operand array, so it decides how
                        // many components are used and whether a pattern name is resolved through
                        // the factory.
                        _builder.SetNonStrokingColor(_builder.Processor.NonStrokingColorSpace.GetColor(_factory, ops));
                        break;
                    case PdfOperator.SetStrokingColor:
                    case PdfOperator.SetStrokingColorSpecial:
                        _builder.SetStrokingColor(_builder.Processor.StrokingColorSpace.GetColor(_factory, ops));
                        break;
                    case PdfOperator.SetStrokingWordSpacing:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetWordSpacing(first);
                        break;
                    case PdfOperator.SetStrokingLeading:
                        ObjectConverter.ToDouble(ops[count - 1], out first);
                        _builder.SetLeading(first);
                        break;
                    case PdfOperator.SetFillColorStream:
                        ObjectConverter.ToDouble(ops[count - 3], out first);
                        ObjectConverter.ToDouble(ops[count - 2], out second);
                        ObjectConverter.ToDouble(ops[count - 1], out third);
                        // The three operands are passed in stream order after a fixed first
                        // argument of 1.
                        _builder.SetColorRGB(PdfColor.FromRgb(1d, first, second, third));
                        break;
                    case PdfOperator.SetStrokingColorStream:
                        ObjectConverter.ToDouble(ops[count - 3], out first);
                        ObjectConverter.ToDouble(ops[count - 2], out second);
                        ObjectConverter.ToDouble(ops[count - 1], out third);
                        _builder.SetClrStrokeRGB(PdfColor.FromRgb(1d, first, second, third));
                        break;
                    case PdfOperator.SetFillColorStreamV2:
                        ObjectConverter.ToDouble(ops[count - 4], out first);
                        ObjectConverter.ToDouble(ops[count - 3], out second);
                        ObjectConverter.ToDouble(ops[count - 2], out third);
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        // The four CMYK components are passed in stream order.
                        _builder.SetColorCMYK(PdfColor.FromCmyk(first, second, third, fourth));
                        break;
                    case PdfOperator.SetStrokingColorStreamV2:
                        ObjectConverter.ToDouble(ops[count - 4], out first);
                        ObjectConverter.ToDouble(ops[count - 3], out second);
                        ObjectConverter.ToDouble(ops[count - 2], out third);
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        _builder.SetClrStrokeCMYK(PdfColor.FromCmyk(first, second, third, fourth));
                        break;
                    case PdfOperator.SetFillColor:
                        ObjectConverter.ToDouble(ops[count - 1], out gray);
                        _builder.SetColorGray(gray);
                        break;
                    case PdfOperator.DefineMarkedContentPointWithProperty:
                        // The (int) unboxing only succeeds when the operand came from an integer
                        // token; a real operand throws and the operator is skipped.
                        _builder.MeasuredContent((int) ops[count - 1]);
                        break;
                    case PdfOperator.SetStrokingColorSpaceGrey:
                        ObjectConverter.ToDouble(ops[count - 1], out gray);
                        _builder.ClrStrokeGray(gray);
                        break;
                    case PdfOperator.SetHorizontalScaling:
                        ObjectConverter.ToDouble(ops[count - 1], out scale);
                        _builder.SetHorizontalScaling(scale);
                        break;
                    case PdfOperator.SetNameAndFontSize:
                        ObjectConverter.ToDouble(ops[count - 1], out fourth);
                        // The font operand is cast to CosArray, and the last operand is passed as
                        // the size.
                        _builder.SetFont((CosArray) ops[count - 2], fourth);
                        break;
                    case PdfOperator.ShowText:
                        _builder.Text(ops[count - 1] as string);
                        break;
                    case PdfOperator.SetTextRise:
                        ObjectConverter.ToDouble(ops[count - 1], out rise);
                        _builder.SetRise(rise);
                        break;
                    case PdfOperator.SetTextRenderingMode:
                        _builder.SetRendererMode(GetGraphicsState((CosName) ops[count - 1]));
                        break;
                    case PdfOperator.SaveState:
                        // SaveState and RestoreState must pair within the stream, since the
                        // builder keeps the graphics state between operator calls.
                        _builder.SaveState();
                        break;
                    case PdfOperator.RestoreState:
                        _builder.RestoreState();
                        break;
                    case PdfOperator.SkewMatrix:
                        double m11;
                        // Six operands in stream order give the four matrix entries and the x and
                        // y translation passed to Skew.
                        ObjectConverter.ToDouble(ops[count - 6], out m11);
                        double m12;
                        ObjectConverter.ToDouble(ops[count - 5], out m12);
                        double m21;
                        ObjectConverter.ToDouble(ops[count - 4], out m21);
                        double m22;
                        ObjectConverter.ToDouble(ops[count - 3], out m22);
                        double dx;
                        ObjectConverter.ToDouble(ops[count - 2], out dx);
                        double dy;
                        ObjectConverter.ToDouble(ops[count - 1], out dy);
                        _builder.Skew(m11, m12, m21, m22, dx, dy);
                        break;
                }
            }
            catch (System.Exception) {
            }
        }
    }
}
