/*
 * Models one GASTO_PENDIENTE record, loads it from a query row with LlenaDatos, and saves it with
 * parameterised SQL through InterfaceSQL. The class does not derive from ObjetoTransaccional, so
 * each command is sent without a transaction argument. The photo is handled on its own: Insert and
 * Update never touch FOTO, and UpdateFoto writes it for a row identified by ID_REGISTRO,
 * COD_SERV_DISCRE and SERIE_FACT. Default values stand in for NULL in both directions. FECHA at
 * DateTime.MinValue and COD_CONDUCTOR at 0 are written as NULL, and NULLs read back leave those
 * defaults untouched.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class GastoPendiente
    {
        #region Variables privadas
        private string _sOrigenError;
        private int _ID_COMPANY;
        private long _ID_REGISTRO;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _COD_GASTO_CONCEPTO;
        private string _DESCRIPCION;
        private string _NOTAS;
        private decimal _IMPORTE;
        /// <summary>
        /// Holds the image bytes. It stays null until LlenaDatos finds a FOTO column that is not
        /// NULL.
        /// </summary>
        private byte[] _FOTO;
        private DateTime _FECHA;
        private bool _PAGADO_CONDUCTOR;
        private int _COD_CONDUCTOR;
        #endregion

        #region Propiedades Publicas			
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public long ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public int COD_GASTO_CONCEPTO
        {
            get { return _COD_GASTO_CONCEPTO; }
            set { _COD_GASTO_CONCEPTO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public byte[] FOTO
        {
            get { return _FOTO; }
            set { _FOTO = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public bool PAGADO_CONDUCTOR
        {
            get { return _PAGADO_CONDUCTOR; }
            set { _PAGADO_CONDUCTOR = value; }
        }

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        #endregion

        public GastoPendiente()
        {
            Init();
        }

        private void Init()
        {
            _ID_COMPANY = 0;
            _ID_REGISTRO = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_GASTO_CONCEPTO = 0;
            _DESCRIPCION = string.Empty;
            _NOTAS = string.Empty;
            _IMPORTE = 0;
            _FOTO = null;
            // DateTime.MinValue marks a missing date, and Insert and Update send it as NULL.
            _FECHA = DateTime.MinValue;
            _PAGADO_CONDUCTOR = false;
            _COD_CONDUCTOR = 0;
        }

        /// <summary>
        /// ID_REGISTRO is not among the inserted columns, so the value on the object is not
        /// written. Nothing is read back, so ID_REGISTRO on the object is the same after the call.
        /// Update, Delete and UpdateFoto all filter on it.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "INSERT INTO GASTO_PENDIENTE(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_GASTO_CONCEPTO, DESCRIPCION, NOTAS, IMPORTE, FECHA, PAGADO_CONDUCTOR, COD_CONDUCTOR) " +
                "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_GASTO_CONCEPTO, @DESCRIPCION, @NOTAS, @IMPORTE, @FECHA, @PAGADO_CONDUCTOR, @COD_CONDUCTOR);";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lista.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lista.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            lista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            // SqlDbType.Date carries only the date, so any time part of FECHA is not sent.
            if (FECHA == DateTime.MinValue) lista.Add("FECHA", SqlDbType.Date, DBNull.Value); else lista.Add("FECHA", SqlDbType.Date, FECHA);
            lista.Add("PAGADO_CONDUCTOR", SqlDbType.Bit, PAGADO_CONDUCTOR);
            // A value of 0 means no conductor, and it is stored as NULL.
            if (COD_CONDUCTOR == 0) lista.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);


            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista);
            return iResult;
        }

        /// <summary>
        /// Matches the row on ID_REGISTRO, COD_SERV_DISCRE and SERIE_FACT under the current
        /// company. The last two are also in SET with the same parameters, so they are only
        /// rewritten with their own values. ID_REGISTRO and FOTO are left as stored.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "UPDATE GASTO_PENDIENTE SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, IMPORTE=@IMPORTE, FECHA=@FECHA, PAGADO_CONDUCTOR=@PAGADO_CONDUCTOR " +
                ", COD_CONDUCTOR=@COD_CONDUCTOR " +
                "WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("ID_REGISTRO", SqlDbType.BigInt, ID_REGISTRO);
            lista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lista.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lista.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            lista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            if (FECHA == DateTime.MinValue) lista.Add("FECHA", SqlDbType.Date, DBNull.Value); else lista.Add("FECHA", SqlDbType.Date, FECHA);
            lista.Add("PAGADO_CONDUCTOR", SqlDbType.Bit, PAGADO_CONDUCTOR);
            if (COD_CONDUCTOR == 0) lista.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista);
            return iResult;
        }

        /// <summary>
        /// Uses the same three key values as Update. If the object's values match no row, nothing
        /// is removed.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "DELETE FROM GASTO_PENDIENTE WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("ID_REGISTRO", SqlDbType.BigInt, ID_REGISTRO);
            lista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lista.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista);
            return iResult;
        }

        /// <summary>
        /// Uses the same column-present and non-empty check as GastoImporte.LlenaDatos. A NULL
        /// FECHA keeps DateTime.MinValue and a NULL COD_CONDUCTOR keeps 0, which are exactly the
        /// values Insert and Update turn back into NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt64(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO_CONCEPTO") != -1) if (dr["COD_GASTO_CONCEPTO"].ToString().Length > 0) COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("PAGADO_CONDUCTOR") != -1) if (dr["PAGADO_CONDUCTOR"].ToString().Length > 0) PAGADO_CONDUCTOR = Convert.ToBoolean(dr["PAGADO_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            // The text check only screens out DBNull. A byte array's ToString() is its type name
            // and never empty, so any FOTO that is not NULL is cast straight to byte[].
            if (dr.Table.Columns.IndexOf("FOTO") != -1) { string sFoto = dr["FOTO"].ToString(); if (sFoto.Length > 0) FOTO = (byte[])dr["FOTO"]; }
        }

        /// <summary>
        /// Writes the given bytes, not the FOTO property, and leaves the property unchanged.
        /// ID_REGISTRO, COD_SERV_DISCRE and SERIE_FACT on the object must already identify the
        /// stored row.
        /// </summary>
        public int UpdateFoto(byte[] foto)
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "UPDATE GASTO_PENDIENTE SET FOTO=@FOTO " +
                " WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("ID_REGISTRO", SqlDbType.BigInt, ID_REGISTRO);
            lista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lista.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lista.Add("FOTO", SqlDbType.Image, foto);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista);
            return iResult;
        }
    }
}
