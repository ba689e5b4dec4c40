using System.Text;
using System.IO;

namespace Capa_Negocio
{

    //Esta clase sobrescribe StringWriter y usa UTF-8

    public sealed class Utf8StringWriter : StringWriter
    {
        /// <summary>
        /// StringWriter reports UTF-16 by default; writers that read Encoding see UTF-8 instead.
        /// </summary>
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
