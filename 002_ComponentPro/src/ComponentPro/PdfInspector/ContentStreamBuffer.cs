using System.Collections.Generic;
using ComponentPro.Documents.Filters;

namespace ComponentPro.PdfInspector
{
    /// <summary>
    /// Joins several content streams into one byte sequence, in the order they are met.
    /// </summary>
    internal class ContentStreamBuffer : c_K2B
    {
        private readonly List<byte> buffer;

        public ContentStreamBuffer(PdfDocumentFile document)
            : base(document)
        {
            buffer = new List<byte>();
        }

        /// <summary>
        /// Each read returns a new copy of the bytes gathered so far.
        /// </summary>
        public byte[] Data
        {
            get { return buffer.ToArray(); }
        }

        public c_R1B StreamArray { get; set; }

        public void AppendStream(c_M2B stream)
        {
            // A stream with no data adds nothing but still sets c_B4B.
            if (stream.c_FS != null)
                buffer.AddRange(stream.c_FS);
            c_B4B = true;
        }

        public void LoadStreams(c_R1B array)
        {
            // Only indirect references are resolved; direct items in the array are skipped.
            foreach (object item in array)
            {
                if (item is c_S7B)
                {
                    var resolved = c_D2B.GetReferencedObject((c_S7B) item);
                    Populate(resolved);
                }
            }
        }

        public override void Populate(c_N2B obj)
        {
            var stream = obj.c_YQB as c_M2B;
            if (stream != null)
            {
                AppendStream(stream);
            }
            else
            {
                var array = obj.c_YQB as c_R1B;
                if (array != null)
                    LoadStreams(array);
            }
            base.Populate(obj);
        }
    }
}
