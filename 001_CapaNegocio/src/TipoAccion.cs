namespace Capa_Negocio
{
    /// <summary>
    /// Qué hace una modificación masiva con un campo (ConsultaServicioRuta y las pantallas de
    /// modificación masiva). A y E son los nombres cortos de Asignar y Eliminar.
    /// </summary>
    public enum TipoAccion
    {
        SinCambios,
        Asignar,
        Anadir,
        Eliminar,
        A = Asignar,
        E = Eliminar
    }
}
