/*
 * Stores a per-company calendar day in DIA_ALTA_DEMANDA, identified by company and FECHA, with a
 * COD_TIPO_ALTA_DEMANDA code and free-text NOTAS. Insert, Update and Delete build parameterised
 * statements from the current properties and run them with the inherited TRANS. LlenaDatos fills
 * the object from a query row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class DiaAltaDemanda : ObjetoTransaccional
    {
        private DateTime _FECHA;
        private string _COD_TIPO_ALTA_DEMANDA;
        private string _NOTAS;
       
        
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public string COD_TIPO_ALTA_DEMANDA
        {
            get { return _COD_TIPO_ALTA_DEMANDA; }
            set { _COD_TIPO_ALTA_DEMANDA = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public DiaAltaDemanda()
        {
            Init();
        }
        /// <summary>
        /// FECHA starts at DateTime.MinValue, and that value is sent as-is if the caller never sets
        /// it.
        /// </summary>
        private void Init()
        {
            this.FECHA = DateTime.MinValue;
            this.COD_TIPO_ALTA_DEMANDA = string.Empty;
            this.NOTAS = string.Empty;
        }

        public int Insert()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "INSERT INTO " +
                "\tDIA_ALTA_DEMANDA ( " +
                "\t\tID_COMPANY, " +
                "\t\tFECHA, " +
                "\t\tCOD_TIPO_ALTA_DEMANDA, " +
                "\t\tNOTAS " +
                "\t) VALUES " +
                "\t( " +
                "\t\t@ID_COMPANY, " +
                "\t\t@FECHA, " +
                "\t\t@COD_TIPO_ALTA_DEMANDA, " +
                "\t\t@NOTAS " +
                "\t); ";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("FECHA", SqlDbType.Date, this.FECHA);
            ListaParam.Add("COD_TIPO_ALTA_DEMANDA", SqlDbType.VarChar, this.COD_TIPO_ALTA_DEMANDA);
            ListaParam.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            return iReturn;
        }
        /// <summary>
        /// FECHA is both assigned and used in the WHERE clause, so Update only changes the type
        /// code and notes of the day already held in FECHA. Putting a record on another day takes a
        /// Delete followed by an Insert.
        /// </summary>
        public int Update()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "UPDATE " +
                "	DIA_ALTA_DEMANDA SET " +
                "	FECHA = @FECHA, " +
                "	COD_TIPO_ALTA_DEMANDA = @COD_TIPO_ALTA_DEMANDA, " +
                "	NOTAS = @NOTAS WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA = @FECHA ";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("FECHA", SqlDbType.Date, this.FECHA);
            ListaParam.Add("COD_TIPO_ALTA_DEMANDA", SqlDbType.VarChar, this.COD_TIPO_ALTA_DEMANDA);
            ListaParam.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            return iReturn;
        }
        /// <summary>
        /// Removes the current company's record for the day in FECHA; the type code and notes play
        /// no part.
        /// </summary>
        public int Delete()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "DELETE FROM " +
                "	DIA_ALTA_DEMANDA WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA = @FECHA ";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("FECHA", SqlDbType.Date, this.FECHA);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            return iReturn;
        }
        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so a NULL FECHA leaves
        /// DateTime.MinValue and a NULL NOTAS leaves string.Empty. Absent columns are skipped the
        /// same way.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("FECHA") != -1) { if (Convert.ToString(dr["FECHA"]).Length > 0) this.FECHA = Convert.ToDateTime(dr["FECHA"]); }
            if (dr.Table.Columns.IndexOf("COD_TIPO_ALTA_DEMANDA") != -1) { if (Convert.ToString(dr["COD_TIPO_ALTA_DEMANDA"]).Length > 0) this.COD_TIPO_ALTA_DEMANDA = Convert.ToString(dr["COD_TIPO_ALTA_DEMANDA"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (Convert.ToString(dr["NOTAS"]).Length > 0) this.NOTAS = Convert.ToString(dr["NOTAS"]); }
        }
    }
}
