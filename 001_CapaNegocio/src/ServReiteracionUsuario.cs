using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Fila de SERV_REITERACION_USUARIO (un usuario en un viaje de una ruta): la carga
    /// ConsultaServReiteracionUsuario.CargarFicha.
    /// </summary>
    public class ServReiteracionUsuario
    {
        public int COD_SERV_REITERACION { get; set; }
        public int COD_CLIENTE { get; set; }
        public int COD_USUARIO { get; set; }

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if (dr["COD_SERV_REITERACION"].ToString().Length > 0) COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1) if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
        }
    }
}
