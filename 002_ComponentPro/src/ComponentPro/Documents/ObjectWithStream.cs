/*
 * Parses objects that may be streams. When the value holds a StreamObject, its dictionary goes
 * through the overridable Parse(StreamObject), and base.Parse still runs on the whole value
 * afterwards.
 */
namespace ComponentPro.Documents
{
    internal class ObjectWithStream : BaseObject
    {
        public ObjectWithStream(Document doc)
            : base(doc)
        { }

        public virtual void Parse(StreamObject stream)
        {
            Parse(stream.Dictionary);
        }

        public override void Parse(ObjectValue value)
        {
            StreamObject stream = value.Value as StreamObject;
            if (stream != null)
                Parse(stream);

            base.Parse(value);
        }
    }
}
