using Capa_Negocio;
using System.Drawing;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Carpeta de las plantillas de impresión (la de CargarFicheroPlantilla, con el separador
        /// final): las plantillas la reciben como HTTP_ROOT para sus imágenes y hojas de estilo.
        /// </summary>
        private readonly string basePathTemplates = Globals.DirectorioInstalacion + "\\Reports\\Impresiones\\";

        /// <summary>
        /// Color de fondo de las cabeceras de los informes ({{BGCOLOR}} de la hoja de estilos
        /// común): el color de estilo de la aplicación, en HTML.
        /// </summary>
        private string bgcolor => ColorTranslator.ToHtml(Color.FromName(string.IsNullOrEmpty(Globals.AppEstiloColor) ? "SteelBlue" : Globals.AppEstiloColor));

        /// <summary>
        /// Número de serie del conversor HTML a PDF: no se tiene ninguno.
        /// </summary>
        private const string SERIAL = "";

        /// <summary>
        /// Ancho en píxeles de la página que el conversor HTML a PDF representa.
        /// </summary>
        private readonly int browserWidth = 1200;

        /// <summary>
        /// Cada informe escribe sus ficheros (HTML, imágenes, PDF) en la carpeta de impresión de la
        /// sesión, Globals.TEMP_PATH_IMPRESIONES, que se crea al preparar la impresión.
        /// </summary>
        public Impresion()
        {
            System.IO.Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
        }
    }
}
