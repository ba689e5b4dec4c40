/*
 * Maps one row of TALLER_PEDIDO_RECEPCION to an object and writes it back with parameterized
 * INSERT, UPDATE and DELETE statements. Init sets sentinel defaults, and LlenaDatos overlays
 * values from a DataRow. Each write method builds a ListaParamsProc, binds Globals.ID_COMPANY plus
 * the object's values, and hands SQL and parameters to InterfaceSQL.EjecutarComandoSQL with no
 * transaction argument. A row is matched on ID_COMPANY, COD_TALLER_PEDIDO and
 * COD_TALLER_RECEPCION, so the two codes must be set, directly or through LlenaDatos, before
 * Update or Delete.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TallerPedidoRecepcion
    {
        #region Campos

        /// <summary>
        /// Together with _COD_TALLER_RECEPCION and Globals.ID_COMPANY this forms the key that
        /// Update and Delete match on. Init sets it to -1 rather than the int default of 0.
        /// </summary>
        private int _COD_TALLER_PEDIDO;

        private int _COD_TALLER_RECEPCION;

        private DateTime _FECHA;

        private string _NUM_ALBARAN;

        private string _OBSERVACIONES;

        /// <summary>
        /// Zero stands for no expense code: Update sends NULL for it. Insert does not list this
        /// column at all, so a value set before Insert is stored only by a later Update.
        /// </summary>
        private int _COD_GASTO;

        private int _COD_EMPRESA;

        #endregion

        #region Propiedades

        public int COD_TALLER_PEDIDO
        {
            get { return this._COD_TALLER_PEDIDO; }
            set { this._COD_TALLER_PEDIDO = value; }
        }

        public int COD_TALLER_RECEPCION
        {
            get { return this._COD_TALLER_RECEPCION; }
            set { this._COD_TALLER_RECEPCION = value; }
        }

        public DateTime FECHA
        {
            get { return this._FECHA; }
            set { this._FECHA = value; }
        }

        public string NUM_ALBARAN
        {
            get { return this._NUM_ALBARAN; }
            set { this._NUM_ALBARAN = value; }
        }

        public string OBSERVACIONES
        {
            get { return this._OBSERVACIONES; }
            set { this._OBSERVACIONES = value; }
        }

        public int COD_GASTO
        {
            get { return this._COD_GASTO; }
            set { this._COD_GASTO = value; }
        }

        public int COD_EMPRESA
        {
            get { return this._COD_EMPRESA; }
            set { this._COD_EMPRESA = value; }
        }

        #endregion

        /// <summary>
        /// Runs Init so an unloaded object carries -1 codes, DateTime.MinValue and empty strings
        /// rather than null strings, which the write methods would otherwise bind as parameters.
        /// </summary>
        public TallerPedidoRecepcion()
        {
            this.Init();
        }

        private void Init()
        {
            this._COD_TALLER_PEDIDO = -1;
            this._COD_TALLER_RECEPCION = -1;
            this._FECHA = DateTime.MinValue;
            this._NUM_ALBARAN = string.Empty;
            this._OBSERVACIONES = string.Empty;
            this._COD_GASTO = 0;
            this._COD_EMPRESA = 0;
        }

        /// <summary>
        /// Binds seven parameters, including the company id from Globals rather than from the
        /// object, and returns whatever EjecutarComandoSQL returns for the statement.
        /// </summary>
        public int Insert()
        {
            string Sql;
            int tbResult;

            //responsable de la insercion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);
            Lp.Add("FECHA", SqlDbType.DateTime, this.FECHA);
            Lp.Add("NUM_ALBARAN", SqlDbType.NVarChar, this.NUM_ALBARAN);
            Lp.Add("OBSERVACIONES", SqlDbType.NVarChar, this.OBSERVACIONES);
            Lp.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            Sql = "INSERT INTO TALLER_PEDIDO_RECEPCION (ID_COMPANY, COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, FECHA, NUM_ALBARAN, OBSERVACIONES, COD_EMPRESA) VALUES (@ID_COMPANY, @COD_TALLER_PEDIDO, @COD_TALLER_RECEPCION, @FECHA, @NUM_ALBARAN, @OBSERVACIONES, @COD_EMPRESA)";

            //ejecuta el insert en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp);
            return tbResult;
        }

        public int Update()
        {
            string Sql;
            int tbResult;

            //responsable de la actualizacion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();
            // The key columns appear in both SET and WHERE through the same parameters, so Update
            // cannot move a row to new codes. For example, changing COD_TALLER_RECEPCION from 3 to
            // 4 and calling Update targets the row with 4 and leaves row 3 untouched.
            Sql = "UPDATE TALLER_PEDIDO_RECEPCION SET COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO, COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION,    FECHA=@FECHA, NUM_ALBARAN=@NUM_ALBARAN, OBSERVACIONES=@OBSERVACIONES, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);
            Lp.Add("FECHA", SqlDbType.DateTime, this.FECHA);
            Lp.Add("NUM_ALBARAN", SqlDbType.NVarChar, this.NUM_ALBARAN);
            Lp.Add("OBSERVACIONES", SqlDbType.NVarChar, this.OBSERVACIONES);
            // Zero is written as NULL. Any other value, including a negative one, is written
            // unchanged.
            if (this.COD_GASTO == 0) Lp.Add("COD_GASTO", SqlDbType.Int, DBNull.Value); else Lp.Add("COD_GASTO", SqlDbType.Int, this.COD_GASTO);
            Lp.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            //ejecuta el update en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp);

            return tbResult;
        }

        public int Delete()
        {
            string Sql;
            int tbResult;

            //responsable de la supresion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();
            // Only the three key parameters are bound, so the other properties have no effect on
            // which row is removed.
            Sql = "DELETE FROM TALLER_PEDIDO_RECEPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);

            //ejecuta el delete en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp);

            return tbResult;
        }

        /// <summary>
        /// Copies each known column that exists in the row's table into the matching property. A
        /// missing column, or a value whose ToString is empty (DBNull and an empty string both
        /// are), leaves the property as it was, so the Init defaults or earlier values survive.
        /// Text that is not a number or date makes Convert throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") == -1))
                if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0)
                    this.COD_TALLER_PEDIDO = Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);

            if (!(dr.Table.Columns.IndexOf("COD_TALLER_RECEPCION") == -1))
                if (dr["COD_TALLER_RECEPCION"].ToString().Length > 0)
                    this.COD_TALLER_RECEPCION = Convert.ToInt32(dr["COD_TALLER_RECEPCION"]);

            if (!(dr.Table.Columns.IndexOf("FECHA") == -1))
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (!(dr.Table.Columns.IndexOf("NUM_ALBARAN") == -1))
                if (dr["NUM_ALBARAN"].ToString().Length > 0)
                    this.NUM_ALBARAN = Convert.ToString(dr["NUM_ALBARAN"]);

            if (!(dr.Table.Columns.IndexOf("OBSERVACIONES") == -1))
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);

            if (!(dr.Table.Columns.IndexOf("COD_GASTO") == -1))
                if (dr["COD_GASTO"].ToString().Length > 0)
                    this.COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);

            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
        }
    }
}
