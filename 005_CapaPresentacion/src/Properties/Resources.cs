// The project's images named in Properties.Resources (their art is not held): blank bitmaps of the size the name gives.
using System.Drawing;

namespace Capa_Presentacion.Properties
{
    internal class Resources
    {
        internal static Bitmap AbrilUser24 => new Bitmap(24, 24);
        internal static Bitmap AbrilCamion24 => new Bitmap(24, 24);
        internal static Bitmap DoubleArrowRight => new Bitmap(16, 16);
        internal static Bitmap Configurar => new Bitmap(16, 16);
    }
}
