/*
 * Holds one purchase of a workshop article from a supplier and writes it to
 * TALLER_ARTICULO_PROVEEDOR for the company in Globals.ID_COMPANY. Insert, Update and Delete send
 * parameterized commands through InterfaceSQL and return its result. LlenaDatos fills the object
 * from rows read by ConsultaTallerArticuloProveedor. DateTime.MinValue in FECHA_COMPRA stands for
 * no date: Init and LlenaDatos leave it there when there is no value, and Insert and Update store
 * it as NULL. An undated row therefore stays undated through a read and a write.
 */
using System;
using System.Data;

namespace Capa_Negocio {

    public class TallerArticuloProveedor {
        private string _sOrigenError;
        private int _COD_ARTICULO;
        /// <summary>
        /// Numbered per article. LlenaDatos sets it from the database, but Insert computes its own
        /// value instead of reading this one.
        /// </summary>
        private int _ID_REGISTRO;
        private int _COD_PROVEEDOR;
        private DateTime _FECHA_COMPRA;
        private decimal _UNIDADES;
        private decimal _IMPORTE_UNIDAD;
        private string _DOCUMENTO;
        private string _REFERENCIA;

        public int COD_ARTICULO {
            get { return _COD_ARTICULO; }
            set { _COD_ARTICULO = value; }
        }

        public int ID_REGISTRO {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public int COD_PROVEEDOR {
            get { return _COD_PROVEEDOR; }
            set { _COD_PROVEEDOR = value; }
        }

        public DateTime FECHA_COMPRA {
            get { return _FECHA_COMPRA; }
            set { _FECHA_COMPRA = value; }
        }


        public decimal UNIDADES {
            get { return _UNIDADES; }
            set { _UNIDADES = value; }
        }

        public decimal IMPORTE_UNIDAD {
            get { return _IMPORTE_UNIDAD; }
            set { _IMPORTE_UNIDAD = value; }
        }

        /// <summary>
        /// Only Insert, Update and ConsultaFicha's SELECT * carry DOCUMENTO; the grid queries do
        /// not select it.
        /// </summary>
        public string DOCUMENTO {
            get { return _DOCUMENTO; }
            set { _DOCUMENTO = value; }
        }

        public string REFERENCIA {
            get { return _REFERENCIA; }
            set { _REFERENCIA = value; }
        }

        public TallerArticuloProveedor() {
            Init();
        }

        private void Init() {
            _COD_ARTICULO = 0;
            _COD_PROVEEDOR = 0;
            _ID_REGISTRO = 0;
            _FECHA_COMPRA = DateTime.MinValue;
            _UNIDADES = 0;
            _IMPORTE_UNIDAD = 0;
            _DOCUMENTO = string.Empty;
            _REFERENCIA = string.Empty;
        }

        /// <summary>
        /// COD_ARTICULO must be set before inserting. ID_REGISTRO is the article's current maximum
        /// plus 1, read in a separate query before the insert. The first purchase of an article
        /// gets 1, and one after register 4 gets 5. The new value is not written back, so the
        /// object keeps its previous ID_REGISTRO after the call.
        /// </summary>
        public int Insert() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "INSERT INTO TALLER_ARTICULO_PROVEEDOR(ID_COMPANY, COD_ARTICULO, ID_REGISTRO, COD_PROVEEDOR, FECHA_COMPRA, UNIDADES, IMPORTE_UNIDAD, DOCUMENTO, REFERENCIA) VALUES(@ID_COMPANY, @COD_ARTICULO, @ID_REGISTRO, @COD_PROVEEDOR, @FECHA_COMPRA, @UNIDADES, @IMPORTE_UNIDAD, @DOCUMENTO, @REFERENCIA);";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            parametros.Add("ID_REGISTRO", SqlDbType.Int, new ConsultaTallerArticuloProveedor().RecuperaId(COD_ARTICULO) + 1);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            // The MinValue marker is sent as DBNull, so the column stores NULL rather than the
            // marker date.
            if (FECHA_COMPRA == DateTime.MinValue) parametros.Add("FECHA_COMPRA", SqlDbType.Date, DBNull.Value); else parametros.Add("FECHA_COMPRA", SqlDbType.Date, FECHA_COMPRA);
            parametros.Add("UNIDADES", SqlDbType.Decimal, UNIDADES);
            parametros.Add("IMPORTE_UNIDAD", SqlDbType.Decimal, IMPORTE_UNIDAD);
            parametros.Add("DOCUMENTO", SqlDbType.VarChar, DOCUMENTO);
            parametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Finds the row by company, article and ID_REGISTRO, so those values must come from a
        /// loaded record. Every other column, DOCUMENTO included, is overwritten with the object's
        /// values. COD_ARTICULO is set to the same value it was matched on.
        /// </summary>
        public int Update() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "UPDATE TALLER_ARTICULO_PROVEEDOR SET COD_ARTICULO=@COD_ARTICULO, COD_PROVEEDOR=@COD_PROVEEDOR, FECHA_COMPRA=@FECHA_COMPRA, UNIDADES=@UNIDADES, IMPORTE_UNIDAD=@IMPORTE_UNIDAD, DOCUMENTO=@DOCUMENTO, REFERENCIA=@REFERENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND ID_REGISTRO=@ID_REGISTRO;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            if (FECHA_COMPRA == DateTime.MinValue) parametros.Add("FECHA_COMPRA", SqlDbType.Date, DBNull.Value); else parametros.Add("FECHA_COMPRA", SqlDbType.Date, FECHA_COMPRA);
            parametros.Add("UNIDADES", SqlDbType.Decimal, UNIDADES);
            parametros.Add("IMPORTE_UNIDAD", SqlDbType.Decimal, IMPORTE_UNIDAD);
            parametros.Add("DOCUMENTO", SqlDbType.VarChar, DOCUMENTO);
            parametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Deletes the single purchase identified by company, article and ID_REGISTRO; the other
        /// fields are ignored.
        /// </summary>
        public int Delete() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "DELETE FROM TALLER_ARTICULO_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND ID_REGISTRO=@ID_REGISTRO;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Each column is optional: a missing column, a NULL (whose text is empty) or empty text
        /// leaves the current value. Rows from the grid queries, which select only some columns,
        /// therefore load without error. For example, a row with a NULL FECHA_COMPRA leaves
        /// DateTime.MinValue, and Update then writes it back as NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1)
                if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0) COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            if (dr.Table.Columns.IndexOf("FECHA_COMPRA") != -1)
                if (dr["FECHA_COMPRA"].ToString().Length > 0) FECHA_COMPRA = Convert.ToDateTime(dr["FECHA_COMPRA"]);
            if (dr.Table.Columns.IndexOf("UNIDADES") != -1)
                if (dr["UNIDADES"].ToString().Length > 0) UNIDADES = Convert.ToDecimal(dr["UNIDADES"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_UNIDAD") != -1)
                if (dr["IMPORTE_UNIDAD"].ToString().Length > 0) IMPORTE_UNIDAD = Convert.ToDecimal(dr["IMPORTE_UNIDAD"]);
            if (dr.Table.Columns.IndexOf("DOCUMENTO") != -1)
                if (dr["DOCUMENTO"].ToString().Length > 0) DOCUMENTO = Convert.ToString(dr["DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
                if (dr["REFERENCIA"].ToString().Length > 0) REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
        }
    }
}
