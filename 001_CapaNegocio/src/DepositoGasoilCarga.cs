/*
 * Maps rows of the DEPOSITO_GASOIL_CARGA table to objects and back. Each row records one load for
 * a depot: supplier, date, litres, amounts and invoice number. A row is keyed by
 * Globals.ID_COMPANY, COD_DEPOSITO_GASOIL and ID_CARGA, and every statement is scoped by that
 * global company value rather than the ID_COMPANY property. Insert numbers the load itself by
 * asking ConsultaDepositoGasoilCarga.RecuperaId for the depot and adding one. DateTime.MinValue in
 * FECHA stands for "no date" in both directions: Insert and Update send it as NULL, and LlenaDatos
 * leaves it in place when the column is NULL.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Capa_Negocio
{
    ////////////////////////////////////////////////////////////////////////////
    //
    // DepositoGasoilCarga
    //
    ////////////////////////////////////////////////////////////////////////////
    public class DepositoGasoilCarga
    {

        #region Propiedades privadas

        string _sOrigenError;

        /// <summary>
        /// Set by LlenaDatos, but Insert, Update and Delete bind Globals.ID_COMPANY in its place.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_DEPOSITO_GASOIL;
        /// <summary>
        /// Together with the company and COD_DEPOSITO_GASOIL, this identifies the row. Insert
        /// overwrites any value set before the call.
        /// </summary>
        private int _ID_CARGA;
        private int _COD_PROVEEDOR;
        /// <summary>
        /// DateTime.MinValue is the "no date" value that Insert and Update translate to NULL.
        /// </summary>
        private DateTime _FECHA;
        private decimal _LITROS;
        private decimal _IMPORTE_TOTAL;
        private decimal _IMPORTE_LITRO;
        private string _NUM_FACTURA;

        #endregion

        #region "Propiedades"

        public int ID_COMPANY
        {
            get
            {
                return this._ID_COMPANY;
            }
            set
            {
                this._ID_COMPANY = value;
            }
        }

        public int COD_DEPOSITO_GASOIL
        {
            get
            {
                return this._COD_DEPOSITO_GASOIL;
            }
            set
            {
                this._COD_DEPOSITO_GASOIL = value;
            }
        }

        public int ID_CARGA
        {
            get
            {
                return this._ID_CARGA;
            }
            set
            {
                this._ID_CARGA = value;
            }
        }

        public int COD_PROVEEDOR
        {
            get
            {
                return this._COD_PROVEEDOR;
            }
            set
            {
                this._COD_PROVEEDOR = value;
            }
        }

        public DateTime FECHA
        {
            get
            {
                return this._FECHA;
            }
            set
            {
                this._FECHA = value;
            }
        }

        public decimal LITROS
        {
            get
            {
                return this._LITROS;
            }
            set
            {
                this._LITROS = value;
            }
        }

        public decimal IMPORTE_TOTAL
        {
            get
            {
                return this._IMPORTE_TOTAL;
            }
            set
            {
                this._IMPORTE_TOTAL = value;
            }
        }

        public decimal IMPORTE_LITRO
        {
            get
            {
                return this._IMPORTE_LITRO;
            }
            set
            {
                this._IMPORTE_LITRO = value;
            }
        }

        public string NUM_FACTURA
        {
            get
            {
                return this._NUM_FACTURA;
            }
            set
            {
                this._NUM_FACTURA = value;
            }
        }

        #endregion

        #region "Constructores"

        /// <summary>
        /// Init gives every field a known default. LlenaDatos relies on these for columns it skips.
        /// </summary>
        public DepositoGasoilCarga()
        {
            Init();
        }

        #endregion

        #region "Metodos privados"

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_DEPOSITO_GASOIL = 0;
            _ID_CARGA = 0;
            _COD_PROVEEDOR = 0;
            // MinValue is the only value Insert and Update map to NULL, so a load created without
            // a date is stored with a NULL FECHA.
            _FECHA = DateTime.MinValue;
            _LITROS = 0;
            _IMPORTE_TOTAL = 0;
            _IMPORTE_LITRO = 0;
            _NUM_FACTURA = String.Empty;
        }

        #endregion

        #region "Metodos publicos"

        /// <summary>
        /// Returns whatever InterfaceSQL.EjecutarComandoSQL returns. COD_DEPOSITO_GASOIL must be
        /// set first, because it chooses both the depot and the numbering sequence for ID_CARGA.
        /// </summary>
        public int Insert()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "INSERT INTO DEPOSITO_GASOIL_CARGA(ID_COMPANY, COD_DEPOSITO_GASOIL, ID_CARGA, COD_PROVEEDOR, FECHA, LITROS, IMPORTE_TOTAL, IMPORTE_LITRO, NUM_FACTURA) VALUES(@ID_COMPANY" +
                                                                                                        ", @COD_DEPOSITO_GASOIL" +
                                                                                                        ", @ID_CARGA" +
                                                                                                        ", @COD_PROVEEDOR" +
                                                                                                        ", @FECHA" +
                                                                                                        ", @LITROS" +
                                                                                                        ", @IMPORTE_TOTAL" +
                                                                                                        ", @IMPORTE_LITRO" +
                                                                                                        ", @NUM_FACTURA" +
                                                                                                        ");";
            // This must run before the parameters are built so that the new number is the one
            // sent. It also stays on the object afterwards, so a later Update or Delete on the
            // same instance targets the inserted row. If RecuperaId returns 7, the load gets
            // ID_CARGA 8.
            ID_CARGA = (new ConsultaDepositoGasoilCarga().RecuperaId(COD_DEPOSITO_GASOIL) + 1);

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);
            parametros.Add("ID_CARGA", SqlDbType.Int, this.ID_CARGA);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
            // A MinValue date is sent as DBNull.Value. Any other date is sent as it stands.
            if (this.FECHA == DateTime.MinValue)
                parametros.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
            else
                parametros.Add("FECHA", SqlDbType.DateTime, this.FECHA);
            // LITROS, IMPORTE_TOTAL and IMPORTE_LITRO are written exactly as held. None is
            // computed from the others here.
            parametros.Add("LITROS", SqlDbType.Decimal, this.LITROS);
            parametros.Add("IMPORTE_TOTAL", SqlDbType.Decimal, this.IMPORTE_TOTAL);
            parametros.Add("IMPORTE_LITRO", SqlDbType.Decimal, this.IMPORTE_LITRO);
            parametros.Add("NUM_FACTURA", SqlDbType.VarChar, this.NUM_FACTURA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Every column is rewritten from the object. The key columns in SET receive the same
        /// parameters used in WHERE, so they keep their values, and only the non-key fields change.
        /// </summary>
        public int Update()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "UPDATE DEPOSITO_GASOIL_CARGA SET ID_COMPANY=@ID_COMPANY" +
                                                     ", COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL" +
                                                     ", ID_CARGA=@ID_CARGA" +
                                                     ", COD_PROVEEDOR=@COD_PROVEEDOR" +
                                                     ", FECHA=@FECHA" +
                                                     ", LITROS=@LITROS" +
                                                     ", IMPORTE_TOTAL=@IMPORTE_TOTAL" +
                                                     ", IMPORTE_LITRO=@IMPORTE_LITRO" +
                                                     ", NUM_FACTURA=@NUM_FACTURA" +

            " WHERE " +
                                                     "ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL AND ID_CARGA=@ID_CARGA;";

            // Parameter names must match the @ placeholders in the statement. The WHERE clause
            // reuses these same three key values.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);
            parametros.Add("ID_CARGA", SqlDbType.Int, this.ID_CARGA);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
            // This uses the same NULL handling as Insert, so a row read with a NULL FECHA and
            // saved again keeps FECHA as NULL.
            if (this.FECHA == DateTime.MinValue)
                parametros.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
            else
                parametros.Add("FECHA", SqlDbType.DateTime, this.FECHA);
            parametros.Add("LITROS", SqlDbType.Decimal, this.LITROS);
            parametros.Add("IMPORTE_TOTAL", SqlDbType.Decimal, this.IMPORTE_TOTAL);
            parametros.Add("IMPORTE_LITRO", SqlDbType.Decimal, this.IMPORTE_LITRO);
            parametros.Add("NUM_FACTURA", SqlDbType.VarChar, this.NUM_FACTURA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Removes the one load matching Globals.ID_COMPANY, COD_DEPOSITO_GASOIL and ID_CARGA. The
        /// other fields are not consulted.
        /// </summary>
        public int Delete()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "DELETE FROM DEPOSITO_GASOIL_CARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL AND ID_CARGA=@ID_CARGA;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);
            parametros.Add("ID_CARGA", SqlDbType.Int, this.ID_CARGA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// The ID_COMPANY column is written to this object's ID_COMPANY, not to Globals.ID_COMPANY.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text is non-empty.
            // DBNull's text is empty, so NULL columns leave the Init defaults or earlier values in
            // place.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_DEPOSITO_GASOIL") != -1)
                if (dr["COD_DEPOSITO_GASOIL"].ToString().Length > 0) COD_DEPOSITO_GASOIL = Convert.ToInt32(dr["COD_DEPOSITO_GASOIL"]);
            if (dr.Table.Columns.IndexOf("ID_CARGA") != -1)
                if (dr["ID_CARGA"].ToString().Length > 0) ID_CARGA = Convert.ToInt32(dr["ID_CARGA"]);
            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0) COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            // A NULL FECHA is skipped, so the object keeps DateTime.MinValue. Insert and Update
            // then send it back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("LITROS") != -1)
                if (dr["LITROS"].ToString().Length > 0) LITROS = Convert.ToDecimal(dr["LITROS"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_TOTAL") != -1)
                if (dr["IMPORTE_TOTAL"].ToString().Length > 0) IMPORTE_TOTAL = Convert.ToDecimal(dr["IMPORTE_TOTAL"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_LITRO") != -1)
                if (dr["IMPORTE_LITRO"].ToString().Length > 0) IMPORTE_LITRO = Convert.ToDecimal(dr["IMPORTE_LITRO"]);
            if (dr.Table.Columns.IndexOf("NUM_FACTURA") != -1)
                if (dr["NUM_FACTURA"].ToString().Length > 0) NUM_FACTURA = Convert.ToString(dr["NUM_FACTURA"]);
        }

        #endregion

    }
}
