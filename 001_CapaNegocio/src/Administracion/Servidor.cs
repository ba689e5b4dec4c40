using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// FILA DE LA TABLA [SERVIDORES] DE LA BASE DE DATOS DE ADMINISTRACIÓN
    /// (CAD_CONN VA CIFRADA CON Globals.CryptPass)
    /// </summary>
    public class Servidor
    {
        public int ID { get; set; }
        public string DESCRIPCION { get; set; } = string.Empty;
        public string CAD_CONN { get; set; } = string.Empty;
        public DateTime FECHA_CREACION { get; set; } = DateTime.MinValue;

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID") != -1)
                if (dr["ID"].ToString().Length > 0) ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("CAD_CONN") != -1)
                if (dr["CAD_CONN"].ToString().Length > 0) CAD_CONN = Convert.ToString(dr["CAD_CONN"]);
            if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1)
                if (dr["FECHA_CREACION"].ToString().Length > 0) FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]);
        }
    }

    /// <summary>
    /// CONSULTA DE LA TABLA [SERVIDORES] EN LA BASE DE DATOS DE ADMINISTRACIÓN
    /// </summary>
    public class ConsultaServidor : ObjetoTransaccional
    {
        /// <summary>
        /// TODOS LOS SERVIDORES, CADA UNO CON SU COLA DE SENTENCIAS SQL
        /// </summary>
        public DataTable ConsultaServidoresColasSQL()
        {
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVIDORES;", new ListaParamsProc(), TRANS, Globals.sqlConnAuth);
        }

        public DataTable ConsultaFicha(int ID)
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID", SqlDbType.Int, ID);
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVIDORES WHERE ID=@ID;", lstParams, TRANS, Globals.sqlConnAuth);
        }

        public Servidor CargarFicha(int ID)
        {
            Servidor oServidor = new Servidor();
            foreach (DataRow dr in this.ConsultaFicha(ID).Rows)
                oServidor.LlenaDatos(dr);
            return oServidor;
        }
    }
}
