namespace Capa_Presentacion.Base
{
    public static class Enumerados
    {
        /// <summary>
        /// Resultado de un Delete de la capa de negocio: las filas borradas (1, eOK) o -1 si la
        /// base de datos lo rechaza, como hace con un registro que otros usan.
        /// </summary>
        public enum enumCodErrorBLL
        {
            eOK = 1,
            eRegistroConDependencias = -1
        }
    }
}
