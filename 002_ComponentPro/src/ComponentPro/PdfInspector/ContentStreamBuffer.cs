/*
 * Collects the raw bytes of one or more PDF streams into one buffer. Populate accepts either a
 * stream, which is appended directly, or an array whose object references are resolved through the
 * owning document and passed back into Populate, so bytes are added in array order.
 */
using System.Collections.Generic;
using ComponentPro.Documents.Filters;

namespace ComponentPro.PdfInspector
{
    internal class ContentStreamBuffer : PdfModelObject
    {
        private readonly List<byte> buffer;

        public ContentStreamBuffer(PdfDocumentFile document)
            : base(document)
        {
            buffer = new List<byte>();
        }

        public byte[] Data
        {
            // ToArray copies the buffer, so each read returns a new array that later appends do
            // not change.
            get { return buffer.ToArray(); }
        }

        public PdfArray StreamArray { get; set; }

        public void AppendStream(PdfStream stream)
        {
            if (stream.c_FS != null)
                buffer.AddRange(stream.c_FS);
            c_B4B = true;
        }

        public void LoadStreams(PdfArray array)
        {
            foreach (object item in array)
            {
                // Array items that are not references are skipped.
                if (item is PdfObjectReference)
                {
                    var resolved = OwnerDocument.GetReferencedObject((PdfObjectReference) item);
                    Populate(resolved);
                }
            }
        }

        public override void Populate(PdfPrimitive obj)
        {
            var stream = obj.PrimitiveValue as PdfStream;
            if (stream != null)
            {
                AppendStream(stream);
            }
            else
            {
                var array = obj.PrimitiveValue as PdfArray;
                if (array != null)
                    LoadStreams(array);
            }
            base.Populate(obj);
        }
    }
}
