/*
 * Supplies the presentation layer's culture, built from the default language in
 * Globals.AppIdiomaDefecto, and a manager for the embedded Etiquetas resource strings of this
 * assembly.
 */
using System.Text;
using System.Globalization;
using System.Resources;
using Capa_Negocio;

namespace Capa_Presentacion.Utiles
{
    class Datos
    {
        //Para acceder al archivo de recursos
        //Ejemplo: string hola = Datos.Resource.GetString("cancion");
        //Etiquetas.Resource.Designer.cs
        public static CultureInfo Cultura
        {
            get { return CultureInfo.CreateSpecificCulture(Globals.AppIdiomaDefecto); }
        }
        public static ResourceManager Resource
        {
            get {
                // Each read constructs a new ResourceManager over the same base name.
                return (new ResourceManager("Capa_Presentacion.Resources.Etiquetas.Resource", typeof(Datos).Assembly));
            }
        }
    }
}
