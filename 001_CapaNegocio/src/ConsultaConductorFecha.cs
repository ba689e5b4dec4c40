namespace Capa_Negocio
{
    /// <summary>
    /// Fechas de caducidad del conductor que dan alarma. El TIPO de una fila de alarmas de
    /// conductor es el nombre de su fuente (la ficha del conductor enfoca el campo de esa fecha).
    /// </summary>
    public class ConsultaConductorFecha
    {
        public enum TipoFuente
        {
            CONDUCTOR_REVISION_MEDICA,
            CONDUCTOR_FECHA_PASAPORTE,
            CONDUCTOR_FECHA_CADUCIDAD_PERMISO,
            CONDUCTOR_FECHA_CADUCIDAD_PENALES,
            CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO,
            CONDUCTOR_CADUCIDAD_DNI,
            CONDUCTOR_FECHA_DESC_TACOGRAFO,
            CONDUCTOR_FECHA_FIN_CONTRATO,
            CONDUCTOR_FECHA_FINPRUEBAS,
            CONDUCTOR_FECHA_FINCAP,
            CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO,
            CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA,
            CONDUCTOR_ALARMAS_GENERICAS
        }
    }
}
