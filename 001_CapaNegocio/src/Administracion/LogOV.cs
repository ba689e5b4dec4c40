/*
 * Maps one LOG_OV row into fields through LlenaDatos and removes it through Delete. There is no
 * insert or update.
 */
using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// OBJETO [LogOV] QUE CONTIENE LOS ATRIBUTOS DE CLASE DE LA TABLA [LOG_OV]
    /// ADMINISTRACIÓN VIRTUAL OFFICE
    /// </summary>
    public class LogOV
    {
        //DECLARACIÓN DE LAS VARIABLES PRIVADAS        
        private int _ID;
        private int _ID_COMPANY;
        private DateTime _FECHA_HORA;
        private string _USUARIO;
        private string _TIPO;
        private string _INFO;

        public int ID { get => _ID; set => _ID = value; }
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public DateTime FECHA_HORA { get => _FECHA_HORA; set => _FECHA_HORA = value; }
        public string USUARIO { get => _USUARIO; set => _USUARIO = value; }
        public string TIPO { get => _TIPO; set => _TIPO = value; }
        public string INFO { get => _INFO; set => _INFO = value; }

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public LogOV()
        {
            Init();
        }

        /// <summary>
        /// DECLARACION E INICIALIZACIÓN DE LAS VARIABLES LOCALES
        /// </summary>
        private void Init()
        {
            // These defaults remain for any column that LlenaDatos finds missing or NULL.
            _ID = 0;
            _ID_COMPANY = 0;
            _FECHA_HORA = DateTime.MinValue;
            _USUARIO = string.Empty;
            _TIPO = string.Empty;
            _INFO = string.Empty;
        }

        /// <summary>
        /// ELIMINA UN REGISTRO DE LA TABLA [LOG_OV]
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();
            // The filter uses Globals.ID_COMPANY, not this object's ID_COMPANY, so only a row of
            // the current company can be removed. An ID belonging to another company matches
            // nothing and affects 0 rows.
            string sQuery = "DELETE FROM LOG_OV WHERE ID = @ID AND ID_COMPANY = @ID_COMPANY;";

            lstParams.Add("ID", SqlDbType.Int, this.ID);
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Passes null where the transactional classes pass their TRANS, and returns whatever
            // EjecutarComandoSQL reports.
            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, null);
            return iRes;
        }

        /// <summary>
        /// Copies each column that exists and is non-empty as text. A NULL or missing column keeps
        /// the previous value, so on a new object a NULL FECHA_HORA stays DateTime.MinValue.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID") != -1 && dr["ID"].ToString().Length > 0)
                ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1 && dr["ID_COMPANY"].ToString().Length > 0)
                ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1 && dr["FECHA_HORA"].ToString().Length > 0)
                FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("USUARIO") != -1 && dr["USUARIO"].ToString().Length > 0)
                USUARIO = Convert.ToString(dr["USUARIO"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1 && dr["TIPO"].ToString().Length > 0)
                TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("INFO") != -1 && dr["INFO"].ToString().Length > 0)
                INFO = Convert.ToString(dr["INFO"]);
        }
    }

}
