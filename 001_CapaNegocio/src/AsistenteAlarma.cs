/*
 * Holds one row of ASISTENTE_ALARMA in memory and writes it back through InterfaceSQL. A caller
 * fills the properties directly or through LlenaDatos from a DataRow, then calls Insert, Update or
 * Delete. Each of those builds a ListaParamsProc and runs one statement. All three identify the
 * row by the company in Globals.ID_COMPANY rather than the ID_COMPANY property, plus COD_ASISTENTE
 * and ID_ALARMA. Insert takes its ID_ALARMA from ConsultaAsistenteAlarma.RecuperaId and replaces
 * any value set beforehand.
 */
using CsvHelper.Configuration.Attributes;
using RestSharp.Serializers;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class AsistenteAlarma
    {
        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_ASISTENTE;
        private int _ID_ALARMA;
        private string _DESCRIPCION;
        /// <summary>
        /// DateTime.MinValue stands for no date. Insert and Update send it as database NULL, and
        /// LlenaDatos leaves it in place when the column is NULL, so an empty date survives a load
        /// and save.
        /// </summary>
        private DateTime _FECHA;
        private bool _ESTADO;
        #region PROPERTIES.

        public int ID_COMPANY
        {
            get
            { return _ID_COMPANY; }
            set
            { _ID_COMPANY = value; }
        }
        public int COD_ASISTENTE
        {
            get
            { return _COD_ASISTENTE; }
            set
            { _COD_ASISTENTE = value; }
        }
        public int ID_ALARMA
        {
            get
            { return _ID_ALARMA; }
            set
            { _ID_ALARMA = value; }
        }
        public string DESCRIPCION
        {
            get
            { return _DESCRIPCION; }
            set
            { _DESCRIPCION = value; }
        }
        public DateTime FECHA
        {
            get
            { return _FECHA; }
            set
            { _FECHA = value; }
        }
        public bool ESTADO
        {
            get
            { return _ESTADO; }
            set
            { _ESTADO = value; }
        }
        #endregion
        public AsistenteAlarma()
        {
            Init();
        }
        /// <summary>
        /// Sets the defaults that also mark unset values: zero keys, empty description, MinValue
        /// date and false state.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            COD_ASISTENTE = 0;
            _ID_ALARMA = 0;
            _DESCRIPCION = string.Empty;
            _FECHA = DateTime.MinValue;
            _ESTADO = false;
        }
        public int Insert()
        {
            string sSQL;
            int iNroRegistros;
            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = @"INSERT INTO ASISTENTE_ALARMA(ID_COMPANY, COD_ASISTENTE, ID_ALARMA, DESCRIPCION, FECHA, ESTADO) VALUES(@ID_COMPANY, @COD_ASISTENTE, @ID_ALARMA, @DESCRIPCION, @FECHA, @ESTADO);";

            // The next id is one more than the highest ID_ALARMA of the whole company, not of this
            // COD_ASISTENTE. For example, existing ids 3 and 7 give 8, and a company with no rows
            // gives 1. The property is overwritten, so the caller can read the new id after Insert
            // returns.
            ID_ALARMA = new ConsultaAsistenteAlarma().RecuperaId() + 1;

            // The company comes from Globals, so the ID_COMPANY property has no effect on what is
            // written.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            if (FECHA == DateTime.MinValue) Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("ESTADO", SqlDbType.Bit, ESTADO);

            iNroRegistros = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);
          
            // Returns whatever EjecutarComandoSQL reports for the statement.
            return iNroRegistros;
        }
        public int Update()
        {
            string sSQL;
            int iNroRegistros;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The key columns are set to the same values the WHERE clause matches, so in effect
            // only DESCRIPCION, FECHA and ESTADO change. Moving a row to other keys takes a Delete
            // followed by an Insert.
            sSQL = @"UPDATE ASISTENTE_ALARMA SET ID_COMPANY=@ID_COMPANY, COD_ASISTENTE=@COD_ASISTENTE, ID_ALARMA=@ID_ALARMA, DESCRIPCION=@DESCRIPCION, FECHA=@FECHA, ESTADO=@ESTADO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_ALARMA=@ID_ALARMA;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            if (FECHA == DateTime.MinValue) Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("ESTADO", SqlDbType.Bit, ESTADO);

            iNroRegistros = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return iNroRegistros;
        }
        public int Delete()
        {
            string sSQL;
            int iNroRegistros;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Removes the row matching the three keys. Only COD_ASISTENTE and ID_ALARMA need to be
            // set beforehand, since the company comes from Globals.
            sSQL = @"DELETE FROM ASISTENTE_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_ALARMA=@ID_ALARMA;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

            iNroRegistros = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);
            return iNroRegistros;
        }
            /// <summary>
            /// Copies each column the row has into the matching property. It skips columns that are
            /// missing or whose text is empty, as DBNull's is, so those properties keep their prior
            /// values. It therefore works with partial selects as well as SELECT *.
            /// </summary>
            public void LlenaDatos(DataRow dr)
            {
                if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                    if (dr["ID_COMPANY"].ToString().Length > 0)
                        ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
                if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                    if (dr["COD_ASISTENTE"].ToString().Length > 0)
                        COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
                if (dr.Table.Columns.IndexOf("ID_ALARMA") != -1)
                    if (dr["ID_ALARMA"].ToString().Length > 0)
                        ID_ALARMA = Convert.ToInt32(dr["ID_ALARMA"]);
                if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                    if (dr["DESCRIPCION"].ToString().Length > 0)
                        DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
                // A NULL date is skipped here and stays MinValue, which Update turns back into
                // NULL.
                if (dr.Table.Columns.IndexOf("FECHA") != -1)
                    if (dr["FECHA"].ToString().Length > 0)
                        FECHA = Convert.ToDateTime(dr["FECHA"]);
                if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                    if (dr["ESTADO"].ToString().Length > 0)
                        ESTADO = Convert.ToBoolean(dr["ESTADO"]);
            }

    }
}
