/*
 * Holds one CONDUCTOR_DISCO row in memory and writes it back with parameterized INSERT, UPDATE and
 * DELETE statements scoped to Globals.ID_COMPANY. A row is keyed by company, COD_CONDUCTOR and
 * ID_DISCO. Insert asks ConsultaConductorDisco, on the same TRANS, for the driver's highest
 * ID_DISCO and uses the next number. LlenaDatos copies matching columns from a DataRow, which is
 * how ConsultaConductorDisco turns query results into objects. DateTime.MinValue marks an unset
 * date: Init assigns it, Insert and Update send it as NULL, and LlenaDatos leaves it in place when
 * the column is NULL, so an empty date round-trips as MinValue.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConductorDisco : ObjetoTransaccional
    {
        #region Atributos

        private string _sOrigenError;

        /// <summary>
        /// Together with the company and ID_DISCO this forms the key that Update and Delete match
        /// on.
        /// </summary>
        private int _COD_CONDUCTOR;
        /// <summary>
        /// Numbered per driver. Insert computes its own value from the driver's current maximum and
        /// does not read this field, while Update and Delete use this value to find the row.
        /// </summary>
        private int _ID_DISCO;
        private DateTime _FECHA;
        private int _COD_VEHICULO;
        /// <summary>
        /// KINI and KFIN are stored as given; ConsultaConductorDisco reports KFIN minus KINI as
        /// KILOMETROS_RECORRIDOS.
        /// </summary>
        private int _KINI;
        private int _KFIN;
        private string _ENTREGADO;
        private DateTime _FECHA_ENTREGA;
        private string _NOTAS;
        private string _ORIGEN;
        private DateTime _FECHA_REGISTRO;
        private string _VERIFICADO;

        #endregion

        #region Propiedades

        public int COD_CONDUCTOR
        {
            set { _COD_CONDUCTOR = value; }
            get { return _COD_CONDUCTOR; }
        }

        public int ID_DISCO
        {
            set { _ID_DISCO = value; }
            get { return _ID_DISCO; }
        }

        public DateTime FECHA
        {
            set { _FECHA = value; }
            get { return _FECHA; }
        }

        public int COD_VEHICULO
        {
            set { _COD_VEHICULO = value; }
            get { return _COD_VEHICULO; }
        }

        public int KINI
        {
            set { _KINI = value; }
            get { return _KINI; }
        }

        public int KFIN
        {
            set { _KFIN = value; }
            get { return _KFIN; }
        }

        public string ENTREGADO
        {
            set { _ENTREGADO = value; }
            get { return _ENTREGADO; }
        }

        public DateTime FECHA_ENTREGA
        {
            set { _FECHA_ENTREGA = value; }
            get { return _FECHA_ENTREGA; }
        }

        public string NOTAS
        {
            set { _NOTAS = value; }
            get { return _NOTAS; }
        }

        public string ORIGEN
        {
            set { _ORIGEN = value; }
            get { return _ORIGEN; }
        }

        public DateTime FECHA_REGISTRO
        {
            set { _FECHA_REGISTRO = value; }
            get { return _FECHA_REGISTRO; }
        }

        public string VERIFICADO
        {
            set { _VERIFICADO = value; }
            get { return _VERIFICADO; }
        }

        #endregion

        #region Constructores y Destructores

        /// <summary>
        /// Starts every field at its empty value through Init, so an object built here and never
        /// filled carries zeros, empty strings and DateTime.MinValue dates.
        /// </summary>
        public ConductorDisco()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// DateTime.MinValue is the sentinel for an unset date that Insert and Update turn into a
        /// database NULL. Strings start as empty rather than null, so they are sent as empty
        /// VarChar values.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _ID_DISCO = 0;
            _FECHA = DateTime.MinValue;
            _COD_VEHICULO = 0;
            _KINI = 0;
            _KFIN = 0;
            _ENTREGADO = string.Empty;
            _FECHA_ENTREGA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _ORIGEN = string.Empty;
            _FECHA_REGISTRO = DateTime.MinValue;
            _VERIFICADO = string.Empty;
        }

        /// <summary>
        /// Adds this object as a new row and returns whatever InterfaceSQL.EjecutarComandoSQL
        /// returns for the statement. The ID_DISCO parameter is computed rather than read from the
        /// property, so after the call the number stored in the database can differ from ID_DISCO
        /// on this object.
        /// </summary>
        public Int32 Insert()
        {
            String sSQL;
            Int32 iRes;
            ListaParamsProc lpp = new ListaParamsProc();

            // The query object is given this object's TRANS, so the MAX lookup runs on the same
            // transaction as the insert that follows.
            ConsultaConductorDisco ConsultaConductorDisco = new ConsultaConductorDisco();
            ConsultaConductorDisco.TRANS = TRANS;
            // Next number for this driver. If the driver already has discs 1, 2 and 5, RecuperaId
            // returns 5 and the new row gets 6; with no rows it returns 0 and the new row gets 1.
            lpp.Add("ID_DISCO", SqlDbType.Int, ConsultaConductorDisco.RecuperaId(COD_CONDUCTOR)+1);

            sSQL = "INSERT INTO CONDUCTOR_DISCO" +
            "(" +
            "ID_COMPANY," +
            "COD_CONDUCTOR," +
            "ID_DISCO," +
            "FECHA," +
            "COD_VEHICULO," +
            "KINI," +
            "KFIN," +
            "ENTREGADO," +
            "FECHA_ENTREGA," +
            "NOTAS," +
            "ORIGEN," +
            "FECHA_REGISTRO," +
            "VERIFICADO" +
            ")" +
            "VALUES" +
            "(" +
            "@ID_COMPANY," +
            "@COD_CONDUCTOR," +
            "@ID_DISCO," +
            "@FECHA," +
            "@COD_VEHICULO," +
            "@KINI," +
            "@KFIN," +
            "@ENTREGADO," +
            "@FECHA_ENTREGA," +
            "@NOTAS," +
            "@ORIGEN," +
            "@FECHA_REGISTRO," +
            "@VERIFICADO" +
            ");";
            
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // An unset FECHA (DateTime.MinValue) is sent as NULL, and the same rule applies to
            // FECHA_ENTREGA and FECHA_REGISTRO below. SqlDbType.Date carries only the date part,
            // so any time of day is not stored.
            if (FECHA == DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA", SqlDbType.Date, FECHA);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lpp.Add("KINI", SqlDbType.Int, KINI);
            lpp.Add("KFIN", SqlDbType.Int, KFIN);
            lpp.Add("ENTREGADO", SqlDbType.VarChar, ENTREGADO);
            if (FECHA_ENTREGA == DateTime.MinValue) lpp.Add("FECHA_ENTREGA", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA_ENTREGA", SqlDbType.Date, FECHA_ENTREGA);
            lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpp.Add("ORIGEN", SqlDbType.VarChar, ORIGEN);
            if (FECHA_REGISTRO == DateTime.MinValue) lpp.Add("FECHA_REGISTRO", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA_REGISTRO", SqlDbType.Date, FECHA_REGISTRO);
            lpp.Add("VERIFICADO", SqlDbType.VarChar, VERIFICADO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, lpp, TRANS);
            return iRes;
        }

        public Int32 Update()
        {
            String sSQL;
            Int32 iRes;
            ListaParamsProc lpp = new ListaParamsProc();

            sSQL = "UPDATE CONDUCTOR_DISCO SET " +
            "COD_CONDUCTOR=@COD_CONDUCTOR, " +
            "FECHA=@FECHA, " +
            "COD_VEHICULO=@COD_VEHICULO, " +
            "KINI=@KINI, " +
            "KFIN=@KFIN, " +
            "ENTREGADO=@ENTREGADO, " +
            "FECHA_ENTREGA=@FECHA_ENTREGA, " +
            "NOTAS=@NOTAS, " +
            "ORIGEN=@ORIGEN, " +
            "FECHA_REGISTRO=@FECHA_REGISTRO, " +
            "VERIFICADO=@VERIFICADO " +
            "WHERE ID_COMPANY=@ID_COMPANY " +
            "AND COD_CONDUCTOR=@COD_CONDUCTOR " +
            "AND ID_DISCO=@ID_DISCO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lpp.Add("ID_DISCO", SqlDbType.Int, ID_DISCO);
            if (FECHA == DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA", SqlDbType.Date, FECHA);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lpp.Add("KINI", SqlDbType.Int, KINI);
            lpp.Add("KFIN", SqlDbType.Int, KFIN);
            lpp.Add("ENTREGADO", SqlDbType.VarChar, ENTREGADO);
            if (FECHA_ENTREGA == DateTime.MinValue) lpp.Add("FECHA_ENTREGA", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA_ENTREGA", SqlDbType.Date, FECHA_ENTREGA);
            lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpp.Add("ORIGEN", SqlDbType.VarChar, ORIGEN);
            if (FECHA_REGISTRO == DateTime.MinValue) lpp.Add("FECHA_REGISTRO", SqlDbType.Date, DBNull.Value);
            else lpp.Add("FECHA_REGISTRO", SqlDbType.Date, FECHA_REGISTRO);
            lpp.Add("VERIFICADO", SqlDbType.VarChar, VERIFICADO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, lpp, TRANS);
            return iRes;
        }

        /// <summary>
        /// Removes the row keyed by company, COD_CONDUCTOR and ID_DISCO; the other properties play
        /// no part.
        /// </summary>
        public Int32 Delete()
        {
            String sSQL;
            Int32 iRes;
            ListaParamsProc lpp = new ListaParamsProc();

            sSQL = "DELETE FROM " +
            "CONDUCTOR_DISCO " +
            "WHERE ID_COMPANY=@ID_COMPANY " +
            "AND COD_CONDUCTOR=@COD_CONDUCTOR " +
            "AND ID_DISCO=@ID_DISCO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lpp.Add("ID_DISCO", SqlDbType.Int, ID_DISCO);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, lpp, TRANS);
            return iRes;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties. It accepts rows from any of the
        /// ConsultaConductorDisco queries, and extra joined columns such as MATRICULA are ignored.
        /// A missing column, or a value that prints as an empty string, leaves the current property
        /// untouched. Because DBNull prints as empty, a NULL FECHA_ENTREGA keeps DateTime.MinValue
        /// from Init, and an empty ENTREGADO is skipped in the same way.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 when the column is missing, so rows from queries that select only
            // some columns do not throw here.
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("ID_DISCO") != -1)
                if (dr["ID_DISCO"].ToString().Length > 0)
                    ID_DISCO = Convert.ToInt32(dr["ID_DISCO"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("KINI") != -1)
                if (dr["KINI"].ToString().Length > 0)
                    KINI = Convert.ToInt32(dr["KINI"]);
            if (dr.Table.Columns.IndexOf("KFIN") != -1)
                if (dr["KFIN"].ToString().Length > 0)
                    KFIN = Convert.ToInt32(dr["KFIN"]);
            if (dr.Table.Columns.IndexOf("ENTREGADO") != -1)
                if (dr["ENTREGADO"].ToString().Length > 0)
                    ENTREGADO = Convert.ToString(dr["ENTREGADO"]);
            if (dr.Table.Columns.IndexOf("FECHA_ENTREGA") != -1)
                if (dr["FECHA_ENTREGA"].ToString().Length > 0)
                    FECHA_ENTREGA = Convert.ToDateTime(dr["FECHA_ENTREGA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ORIGEN") != -1)
                if (dr["ORIGEN"].ToString().Length > 0)
                    ORIGEN = Convert.ToString(dr["ORIGEN"]);
            if (dr.Table.Columns.IndexOf("FECHA_REGISTRO") != -1)
                if (dr["FECHA_REGISTRO"].ToString().Length > 0)
                    FECHA_REGISTRO = Convert.ToDateTime(dr["FECHA_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("VERIFICADO") != -1)
                if (dr["VERIFICADO"].ToString().Length > 0)
                    VERIFICADO = Convert.ToString(dr["VERIFICADO"]);
        }
        #endregion

    }
}
