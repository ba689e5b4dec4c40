namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Opciones de las columnas de las rejillas (Utilidades.AnadirColumna).
    /// </summary>
    public static class UtilidadesGrid
    {
        /// <summary>
        /// Alineación de los valores de una columna.
        /// </summary>
        public enum enumAlineacionValores
        {
            Left,
            Right
        }
    }
}
