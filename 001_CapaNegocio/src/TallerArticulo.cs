/*
 * Holds one workshop article from TALLER_ARTICULO and writes it with parameterised commands
 * through InterfaceSQL. Insert, Update and Delete are keyed by Globals.ID_COMPANY and the
 * COD_ARTICULO property. The picture is stored separately by ActualizarImagen and BorrarLogotipo,
 * which take the article code as an argument, and LlenaDatos is the only method that reads it
 * back. CambiarCodigoArticulo changes the key through a stored procedure inside a transaction,
 * which it commits or rolls back according to the procedure's output flag. The caller supplies
 * article codes; nothing here generates one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class TallerArticulo
    {
        #region Variables
        string _sOrigenError;
        int _COD_ARTICULO;
        string _DESCRIPCION;
        int _COD_ARTICULO_FAMILIA;
        decimal _STOCK_REAL;
        decimal _STOCK_MINIMO;
        string _OBSERVACION;
        bool _PERMITIR_MODIFICAR;
        string _REFERENCIA;
        string _UBICACION;
        /// <summary>
        /// Raw picture bytes; Init leaves this null, and it stays null until LlenaDatos finds a
        /// non-null IMAGEN column.
        /// </summary>
        byte[] _IMAGEN;
        #endregion

        #region Propiedades

        public int COD_ARTICULO
        {
            get { return _COD_ARTICULO; }
            set { _COD_ARTICULO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public int COD_ARTICULO_FAMILIA
        {
            get { return _COD_ARTICULO_FAMILIA; }
            set { _COD_ARTICULO_FAMILIA = value; }
        }

        public decimal STOCK_REAL
        {
            get { return _STOCK_REAL; }
            set { _STOCK_REAL = value; }
        }

        public decimal STOCK_MINIMO
        {
            get { return _STOCK_MINIMO; }
            set { _STOCK_MINIMO = value; }
        }

        public string OBSERVACION
        {
            get { return _OBSERVACION; }
            set { _OBSERVACION = value; }
        }

        public bool PERMITIR_MODIFICAR
        {
            get { return _PERMITIR_MODIFICAR; }
            set { _PERMITIR_MODIFICAR = value; }
        }

        public string REFERENCIA
        {
            get { return _REFERENCIA; }
            set { _REFERENCIA = value; }
        }

        public string UBICACION
        {
            get { return _UBICACION; }
            set { _UBICACION = value; }
        }

        public byte[] IMAGEN
        {
            get { return _IMAGEN; }
            set { _IMAGEN = value; }
        }

        #endregion

        #region Constructores

        public TallerArticulo()
        {
            Init();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Strings start empty and numbers at zero; _IMAGEN and _sOrigenError are not touched here
        /// and remain null.
        /// </summary>
        void Init()
        {
            _COD_ARTICULO = 0;
            _DESCRIPCION = string.Empty;
            _COD_ARTICULO_FAMILIA = 0;
            _STOCK_REAL = 0;
            _STOCK_MINIMO = 0;
            _OBSERVACION = string.Empty;
            _PERMITIR_MODIFICAR = false;
            _REFERENCIA = string.Empty;
            _UBICACION = string.Empty;
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// The caller must set COD_ARTICULO first. IMAGEN is not part of the INSERT, so a picture
        /// is added afterwards with ActualizarImagen. The stock values go as SqlDbType.Decimal and
        /// PERMITIR_MODIFICAR as SqlDbType.Bit.
        /// </summary>
        public int Insert()
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "INSERT INTO TALLER_ARTICULO(ID_COMPANY, COD_ARTICULO, DESCRIPCION, COD_ARTICULO_FAMILIA, STOCK_REAL, STOCK_MINIMO, OBSERVACION, PERMITIR_MODIFICAR, REFERENCIA, UBICACION) VALUES(@ID_COMPANY, @COD_ARTICULO, @DESCRIPCION, @COD_ARTICULO_FAMILIA, @STOCK_REAL, @STOCK_MINIMO, @OBSERVACION, @PERMITIR_MODIFICAR, @REFERENCIA, @UBICACION);";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            _sqlpCmd.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _sqlpCmd.Add("COD_ARTICULO_FAMILIA", SqlDbType.Int, COD_ARTICULO_FAMILIA);
            _sqlpCmd.Add("STOCK_REAL", SqlDbType.Decimal, STOCK_REAL);
            _sqlpCmd.Add("STOCK_MINIMO", SqlDbType.Decimal, STOCK_MINIMO);
            _sqlpCmd.Add("OBSERVACION", SqlDbType.VarChar, OBSERVACION);
            _sqlpCmd.Add("PERMITIR_MODIFICAR", SqlDbType.Bit, PERMITIR_MODIFICAR);
            _sqlpCmd.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            _sqlpCmd.Add("UBICACION", SqlDbType.VarChar, UBICACION);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// COD_ARTICULO appears in both SET and WHERE with the same parameter, so this cannot
        /// change an article's code; CambiarCodigoArticulo does that. The IMAGEN column is left as
        /// it is.
        /// </summary>
        public int Update()
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "UPDATE TALLER_ARTICULO SET COD_ARTICULO=@COD_ARTICULO, DESCRIPCION=@DESCRIPCION, COD_ARTICULO_FAMILIA=@COD_ARTICULO_FAMILIA, STOCK_REAL=@STOCK_REAL, STOCK_MINIMO=@STOCK_MINIMO, OBSERVACION=@OBSERVACION, PERMITIR_MODIFICAR=@PERMITIR_MODIFICAR, REFERENCIA=@REFERENCIA, UBICACION=@UBICACION WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO;";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            _sqlpCmd.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _sqlpCmd.Add("COD_ARTICULO_FAMILIA", SqlDbType.Int, COD_ARTICULO_FAMILIA);
            _sqlpCmd.Add("STOCK_REAL", SqlDbType.Decimal, STOCK_REAL);
            _sqlpCmd.Add("STOCK_MINIMO", SqlDbType.Decimal, STOCK_MINIMO);
            _sqlpCmd.Add("OBSERVACION", SqlDbType.VarChar, OBSERVACION);
            _sqlpCmd.Add("PERMITIR_MODIFICAR", SqlDbType.Bit, PERMITIR_MODIFICAR);
            _sqlpCmd.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            _sqlpCmd.Add("UBICACION", SqlDbType.VarChar, UBICACION);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// Deletes the whole row, picture included; only the company and article code are sent.
        /// </summary>
        public int Delete() 
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "DELETE FROM TALLER_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO;";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// Works on the CodArticulo argument, not on this object's COD_ARTICULO, and does not
        /// update the IMAGEN property, so the object and the row can differ until the object is
        /// reloaded.
        /// </summary>
        public int ActualizarImagen(byte[] imagen, int CodArticulo)
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "UPDATE TALLER_ARTICULO SET IMAGEN=@IMAGEN WHERE COD_ARTICULO=@COD_ARTICULO AND ID_COMPANY=@ID_COMPANY;";

            _sqlpCmd.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("IMAGEN", SqlDbType.Image, imagen);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// Sets the picture column to SQL NULL for the CodArticulo argument. As with
        /// ActualizarImagen, the IMAGEN property keeps its old bytes, and a later LlenaDatos sees
        /// DBNull and leaves the property unchanged.
        /// </summary>
        public int BorrarLogotipo(int CodArticulo)
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "UPDATE TALLER_ARTICULO SET IMAGEN=NULL  WHERE COD_ARTICULO=@COD_ARTICULO AND ID_COMPANY=@ID_COMPANY;";

            _sqlpCmd.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// Unlike the other fields, COD_ARTICULO is read first without a column check. A row
        /// lacking that column makes the DataRow indexer throw ArgumentException, and a DBNull
        /// value makes Convert.ToInt32 throw InvalidCastException. The checked line that follows
        /// then assigns the same value again.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            //Como al hacer el insert solo necesito el id van a dar error 
            //todos los campos que se me quedan vacios, paso del tema y 
            //no relleno aquello que no me hace falta
            COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);

            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1) if (dr["COD_ARTICULO"].ToString().Length > 0) this.COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);
            // The remaining columns are copied only when present and non-empty in text form, so
            // DBNull keeps the current value. A stock of 0.00 prints as "0.00" and is assigned.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_ARTICULO_FAMILIA") != -1) if (dr["COD_ARTICULO_FAMILIA"].ToString().Length > 0) this.COD_ARTICULO_FAMILIA = Convert.ToInt32(dr["COD_ARTICULO_FAMILIA"]);
            if (dr.Table.Columns.IndexOf("STOCK_REAL") != -1) if (dr["STOCK_REAL"].ToString().Length > 0) this.STOCK_REAL = Convert.ToDecimal(dr["STOCK_REAL"]);
            if (dr.Table.Columns.IndexOf("STOCK_MINIMO") != -1) if (dr["STOCK_MINIMO"].ToString().Length > 0) this.STOCK_MINIMO = Convert.ToDecimal(dr["STOCK_MINIMO"]);
            if (dr.Table.Columns.IndexOf("OBSERVACION") != -1) if (dr["OBSERVACION"].ToString().Length > 0) this.OBSERVACION = Convert.ToString(dr["OBSERVACION"]);
            if (dr.Table.Columns.IndexOf("PERMITIR_MODIFICAR") != -1) if (dr["PERMITIR_MODIFICAR"].ToString().Length > 0) this.PERMITIR_MODIFICAR = Convert.ToBoolean(dr["PERMITIR_MODIFICAR"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1) if (dr["REFERENCIA"].ToString().Length > 0) this.REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("UBICACION") != -1) if (dr["UBICACION"].ToString().Length > 0) this.UBICACION = Convert.ToString(dr["UBICACION"]);

            // The text test also works for the picture: DBNull gives an empty string, while a
            // byte[] gives its type name, which is non-empty, so only a stored picture reaches the
            // cast.
            if (dr.Table.Columns.IndexOf("IMAGEN") != -1){
                string data = dr["IMAGEN"].ToString();
                if (data.Length > 0) this.IMAGEN = (byte[])dr["IMAGEN"];
            }
        }

        /// <summary>
        /// Changes COD_ARTICULO to CodArticuloNuevo for Globals.ID_COMPANY through
        /// STORED_CAMBIO_CODIGO_TALLER_ARTICULO. It returns true after a commit, returns false
        /// after a rollback when the procedure reports failure, and rethrows any exception after a
        /// rollback. The COD_ARTICULO property is not updated, so a caller that keeps the object
        /// must set it.
        /// </summary>
        public bool CambiarCodigoArticulo(int CodArticuloNuevo)
        {
            List<SqlParameter> _Parametros = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(_Parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(_Parametros, "@COD_ARTICULO_OLD", SqlDbType.Int, null, COD_ARTICULO);
            InterfaceSQL.AnadirParametro(_Parametros, "@COD_ARTICULO_NEW", SqlDbType.Int, null, CodArticuloNuevo);

            SqlParameter _pRetorno;
            // The output flag is added last because the result is read from the last element of
            // the returned list; adding another parameter after it would make the code read the
            // wrong one.
            _pRetorno = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit, 0);
            _pRetorno.Direction = ParameterDirection.Output;
            _Parametros.Add(_pRetorno);

            SqlTransaction _trTransaccion;
            // The same transaction goes to the procedure call together with Globals.sqlConn, and
            // each path after the call ends it once, by rollback or by commit.
            _trTransaccion = InterfaceSQL.AbrirTransaccion(); //Transacción para varios comandos

            bool _bproceso_correcto;
            try
            {
                List<SqlParameter> _pList = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_TALLER_ARTICULO", _Parametros, Globals.sqlConn, _trTransaccion);

                SqlParameter _pretorno = _pList[_pList.Count - 1];
                // Convert.ToBoolean turns the bit into true or false; an exception here also lands
                // in the catch and rolls back.
                _bproceso_correcto = Convert.ToBoolean(_pretorno.Value);
            }
            catch
            {
                InterfaceSQL.RollbackTransaccion(_trTransaccion);
                throw;
            }

            if (_bproceso_correcto == false)
            {
                InterfaceSQL.RollbackTransaccion(_trTransaccion);
                return false;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(_trTransaccion);
                return true;
            }
        }

        #endregion
    }
}
