/*
 * Holds one row of the IVA table for the current company and writes it back. Insert, Update and
 * Delete send the object's fields as parameters together with Globals.ID_COMPANY. Each of them
 * joins the transaction held in the inherited TRANS, or, when TRANS is null, opens its own and
 * commits or rolls it back according to the returned row count. LlenaDatos fills the object from a
 * DataRow, as ConsultaIVA does when it loads grids and records.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class IVA : ObjetoTransaccional
    {
        #region Declarations

        private String _sOrigenError;

        /// <summary>
        /// -1 after Init until LlenaDatos or the caller sets it; together with ID_COMPANY it forms
        /// the key of every write.
        /// </summary>
        private int _COD_IVA;
        private String _NOMBRE;
        /// <summary>
        /// Zero after Init; ConsultaIVA.ConsultaFichaIvaExento treats a stored 0 as its match.
        /// </summary>
        private decimal _POR_IVA;

        private String _CUENTA_CONTABLE;
		/// <summary>
		/// Text flag; ConsultaIVA.CodIvaExento looks for the value 'S'.
		/// </summary>
		private String _IVA_EXENTO;
        private String _CUENTA_CONTABLE_COMPRAS;

        #endregion

        #region Propiedades

        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }
        public String NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public decimal POR_IVA
        {
            get { return _POR_IVA; }
            set { _POR_IVA = value; }
        }
        public String CUENTA_CONTABLE
        {
            get { return _CUENTA_CONTABLE; }
            set { _CUENTA_CONTABLE = value; }
        }
        public String IVA_EXENTO
        {
            get { return _IVA_EXENTO; }
            set { _IVA_EXENTO = value; }
		}
        public String CUENTA_CONTABLE_COMPRAS
        {
            get { return _CUENTA_CONTABLE_COMPRAS; }
            set { _CUENTA_CONTABLE_COMPRAS = value; }
        }
        #endregion
        #region Constructor
        public IVA()
        {
            Init();
        } // IVA
        #endregion
        #region Metodos

        /// <summary>
        /// Inicializa los campos de la clase
        /// </summary>
        private void Init()
        {
            _COD_IVA = -1;
            _NOMBRE = string.Empty;
            _POR_IVA = 0;

            _CUENTA_CONTABLE = string.Empty;
			_IVA_EXENTO = string.Empty;
			_CUENTA_CONTABLE_COMPRAS= string.Empty;

            _sOrigenError = this.GetType().ToString();
        } // Init


        /// <summary>
        /// Inserta un registro nuevo en la base
        /// </summary>
        public int Insert()
        {
            SqlTransaction p_trans;
            // With no outer transaction this method owns p_trans and must end it. With TRANS set,
            // committing or rolling back is left to whoever opened TRANS.
            if (TRANS == null)
                p_trans = InterfaceSQL.AbrirTransaccion();
            else
                p_trans = TRANS;

            string comandoSql;
            int rows;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            comandoSql = "INSERT INTO IVA (ID_COMPANY, COD_IVA, NOMBRE, POR_IVA, CUENTA_CONTABLE, IVA_EXENTO, CUENTA_CONTABLE_COMPRAS) " +
                         "VALUES (@ID_COMPANY, @COD_IVA, @NOMBRE, @POR_IVA, @CUENTA_CONTABLE, @IVA_EXENTO, @CUENTA_CONTABLE_COMPRAS)";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // COD_IVA is not generated here; the caller must set it first, or the Init value -1 is
            // inserted.
            listaParamsProc.Add("COD_IVA", SqlDbType.Int, this.COD_IVA);
            listaParamsProc.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            listaParamsProc.Add("POR_IVA", SqlDbType.Decimal, this.POR_IVA);
            listaParamsProc.Add("CUENTA_CONTABLE", SqlDbType.VarChar, this.CUENTA_CONTABLE);
            listaParamsProc.Add("IVA_EXENTO", SqlDbType.VarChar, this.IVA_EXENTO);
            listaParamsProc.Add("CUENTA_CONTABLE_COMPRAS", SqlDbType.VarChar, this.CUENTA_CONTABLE_COMPRAS);

            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc, p_trans);
            // A result of -1 from EjecutarComandoSQL is taken as failure and rolls back the local
            // transaction, while any other count, including 0, commits. The count is returned
            // unchanged, so callers see -1 as well.
            if (rows == -1)
            {
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(p_trans);
            }
            else
            {
                if (TRANS == null)
                    InterfaceSQL.CommitTransaccion(p_trans);
            }

            return rows;
        } // Insert




        /// <summary>
        /// Actualiza el registro en la pase de datos
        /// </summary>
        public int Update()
        {
            SqlTransaction p_trans;
            if (TRANS == null)
                p_trans = InterfaceSQL.AbrirTransaccion();
            else
                p_trans = TRANS;

            string comandoSql;
            int rows;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // Only the non-key columns are changed, and COD_IVA and ID_COMPANY select the row, so
            // a code cannot be renamed through Update. If no row has this key nothing is updated,
            // and a count other than -1 still commits.
            comandoSql = "UPDATE IVA SET NOMBRE=@NOMBRE, POR_IVA=@POR_IVA, CUENTA_CONTABLE=@CUENTA_CONTABLE, IVA_EXENTO=@IVA_EXENTO, CUENTA_CONTABLE_COMPRAS=@CUENTA_CONTABLE_COMPRAS "
                        + "WHERE ID_COMPANY = @ID_COMPANY AND COD_IVA=@COD_IVA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_IVA", SqlDbType.Int, this.COD_IVA);
            listaParamsProc.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            listaParamsProc.Add("POR_IVA", SqlDbType.Decimal, this.POR_IVA);
            listaParamsProc.Add("CUENTA_CONTABLE", SqlDbType.VarChar, this.CUENTA_CONTABLE);
            listaParamsProc.Add("IVA_EXENTO", SqlDbType.VarChar, this.IVA_EXENTO);
            listaParamsProc.Add("CUENTA_CONTABLE_COMPRAS", SqlDbType.VarChar, this.CUENTA_CONTABLE_COMPRAS);

            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc, p_trans);
            if (rows == -1)
            {
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(p_trans);
            }
            else
            {
                if (TRANS == null)
                    InterfaceSQL.CommitTransaccion(p_trans);
            }

            return rows;
        } // Update




        /// <summary>
        /// Borra el registro de la base.
        /// </summary>
        public int Delete()
        {
            SqlTransaction p_trans;
            if (TRANS == null)
                p_trans = InterfaceSQL.AbrirTransaccion();
            else
                p_trans = TRANS;

            string comandoSql;
            int rows;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // Deletes by key only; the other fields of this object play no part.
            comandoSql = "DELETE FROM IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_IVA=@COD_IVA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_IVA", SqlDbType.Int, this.COD_IVA);

            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc, p_trans);
            if (rows == -1)
            {
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(p_trans);
            }
            else
            {
                if (TRANS == null)
                    InterfaceSQL.CommitTransaccion(p_trans);
            }

            return rows;
        } // Delete

        /// <summary>
        /// Llena los datos de la fila enviada.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // COD_IVA is read without a column check, so every row passed in must have it; the
            // other columns are optional.
            this.COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if ((dr.Table.Columns.IndexOf("NOMBRE") != -1))
                if (dr["NOMBRE"].ToString().Length > 0) this.NOMBRE = dr["NOMBRE"].ToString();
            // A NULL or empty rate leaves the current POR_IVA, which is 0 after Init. A stored 21,
            // for example, becomes 21m.
            if ((dr.Table.Columns.IndexOf("POR_IVA") != -1))
                if (dr["POR_IVA"].ToString().Length > 0) this.POR_IVA = Convert.ToDecimal(dr["POR_IVA"]);
            if ((dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1))
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0) this.CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
			if ((dr.Table.Columns.IndexOf("IVA_EXENTO") != -1))
				if (dr["IVA_EXENTO"].ToString().Length > 0) this.IVA_EXENTO = Convert.ToString(dr["IVA_EXENTO"]);
            if ((dr.Table.Columns.IndexOf("CUENTA_CONTABLE_COMPRAS") != -1))
                if (dr["CUENTA_CONTABLE_COMPRAS"].ToString().Length > 0) this.CUENTA_CONTABLE_COMPRAS = Convert.ToString(dr["CUENTA_CONTABLE_COMPRAS"]);
        } // LlenarDatos
        #endregion
    }
}
