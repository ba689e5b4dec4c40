using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Fila de VEHICULO_LOCALIZACION (posición de un vehículo en una fecha y hora): la carga
    /// ConsultaVehiculoLocalizacion.CargarFicha.
    /// </summary>
    public class VehiculoLocalizacion
    {
        public int COD_VEHICULO { get; set; }
        public DateTime FECHA_HORA { get; set; } = DateTime.MinValue;

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1) if (dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
        }
    }
}
