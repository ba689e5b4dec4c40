using System;

namespace Capa_Presentacion.Modulos.Comercial
{
    /// <summary>
    /// Enum que indica el estado de una tarea
    /// </summary>
    public enum TaskEstado
    {
        /// <summary>
        /// Estado en elaboración
        /// </summary>
        Elaboración,
        /// <summary>
        /// Estado valorado
        /// </summary>
        Valorado,
        /// <summary>
        /// Estado enviado
        /// </summary>
        Enviado,
        /// <summary>
        /// Estado aceptado por el cliente
        /// </summary>
        Aceptado,
        /// <summary>
        /// Estado rechazado por el cliente
        /// </summary>
        Rechazado,
        /// <summary>
        /// Estados libres, campo TAG
        /// </summary>
        Otros = 5,
    }
}
