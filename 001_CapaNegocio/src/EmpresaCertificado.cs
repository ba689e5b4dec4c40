/*
 * Holds two key strings, CLAVE_PUBLICA and CLAVE_PRIVADA, for one COD_EMPRESA and inserts, updates
 * or deletes the matching EMPRESA_CERTIFICADO row. Rows are located by Globals.ID_COMPANY together
 * with COD_EMPRESA, so COD_EMPRESA must be set directly or through LlenaDatos before Update or
 * Delete. All three commands run through InterfaceSQL.EjecutarComandoSQL with the inherited TRANS
 * and return its result unchanged. The keys are passed as VarChar parameters exactly as held, with
 * an empty string rather than NULL when unset.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EmpresaCertificado : ObjetoTransaccional
    {
        #region ***** Declarations *****

        private int _COD_EMPRESA;
        /// <summary>
        /// Both keys are plain strings here; nothing in this class parses, encodes or checks them.
        /// </summary>
        private string _CLAVE_PUBLICA;
        private string _CLAVE_PRIVADA;

        #endregion

        #region ***** Properties *****

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public string CLAVE_PUBLICA
        {
            get { return _CLAVE_PUBLICA; }
            set { _CLAVE_PUBLICA = value; }
        }

        public string CLAVE_PRIVADA
        {
            get { return _CLAVE_PRIVADA; }
            set { _CLAVE_PRIVADA = value; }
        }

        #endregion

        #region ***** Constructors *****

        public EmpresaCertificado()
        {
            Init();
        }

        #endregion

        #region ***** Methods *****

        #region Init...

        /// <summary>
        /// Goes through the property setters rather than the fields, and since those setters are
        /// plain assignments the effect is the same.
        /// </summary>
        private void Init()
        {
            this.COD_EMPRESA = 0;
            this.CLAVE_PUBLICA = string.Empty;
            this.CLAVE_PRIVADA = string.Empty;
        }

        #endregion

        #region Update, Insert, Delete...

        /// <summary>
        /// Inserts a new row with the current values. Calling it twice for the same COD_EMPRESA
        /// sends two identical inserts, and whether the second one fails depends on the table's
        /// constraints.
        /// </summary>
        public Int32 Insert()
        {
            Int32 result;
            ListaParamsProc parameters = new ListaParamsProc();

            #region Instrucción SQL

            string SQL = @"INSERT INTO 
							EMPRESA_CERTIFICADO 
							(
								ID_COMPANY,
								COD_EMPRESA,
								CLAVE_PUBLICA,
								CLAVE_PRIVADA
							) 
						VALUES 
						(
							@ID_COMPANY,
							@COD_EMPRESA,
							@CLAVE_PUBLICA,
							@CLAVE_PRIVADA
						); ";

            #endregion

            #region Parámetros de la Instrucción SQL

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            parameters.Add("CLAVE_PUBLICA", SqlDbType.VarChar, this.CLAVE_PUBLICA);
            parameters.Add("CLAVE_PRIVADA", SqlDbType.VarChar, this.CLAVE_PRIVADA);

            #endregion


            result = InterfaceSQL.EjecutarComandoSQL(SQL, parameters, TRANS);

            return result;
        }

        /// <summary>
        /// Overwrites both keys of the row matching Globals.ID_COMPANY and COD_EMPRESA. COD_EMPRESA
        /// appears in both SET and WHERE with one value, so this method cannot change it. With no
        /// matching row, the statement changes nothing.
        /// </summary>
        public Int32 Update()
        {
            Int32 result;
            ListaParamsProc parameters = new ListaParamsProc();

            #region Instrucción SQL

            string SQL = @"UPDATE 
							EMPRESA_CERTIFICADO 
						SET 
							COD_EMPRESA = @COD_EMPRESA,
							CLAVE_PUBLICA = @CLAVE_PUBLICA,
							CLAVE_PRIVADA = @CLAVE_PRIVADA
						WHERE 
							ID_COMPANY = @ID_COMPANY
							AND COD_EMPRESA = @COD_EMPRESA; ";

            #endregion

            #region Parámetros de la Instrucción SQL

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            parameters.Add("CLAVE_PUBLICA", SqlDbType.VarChar, this.CLAVE_PUBLICA);
            parameters.Add("CLAVE_PRIVADA", SqlDbType.VarChar, this.CLAVE_PRIVADA);

            #endregion


            result = InterfaceSQL.EjecutarComandoSQL(SQL, parameters, TRANS);

            return result;
        }

        /// <summary>
        /// Removes the row for the current company and COD_EMPRESA. Only COD_EMPRESA is read from
        /// this object, so the keys need not be loaded. With COD_EMPRESA still at its Init value 0,
        /// it targets code 0.
        /// </summary>
        public Int32 Delete()
        {
            Int32 result;
            ListaParamsProc parameters = new ListaParamsProc();

            #region Instrucción SQL

            string SQL = @"DELETE FROM 
							EMPRESA_CERTIFICADO 
						WHERE 
							ID_COMPANY = @ID_COMPANY
							AND COD_EMPRESA = @COD_EMPRESA; ";

            #endregion

            #region Parámetros de la Instrucción SQL

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            #endregion


            result = InterfaceSQL.EjecutarComandoSQL(SQL, parameters, TRANS);

            return result;
        }

        #endregion

        #region LlenaDatos...

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so NULL or empty columns are skipped
        /// and the object keeps the values it already held.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (Convert.ToString(dr["COD_EMPRESA"]).Length > 0)
                    this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("CLAVE_PUBLICA") != -1)
                if (Convert.ToString(dr["CLAVE_PUBLICA"]).Length > 0)
                    this.CLAVE_PUBLICA = Convert.ToString(dr["CLAVE_PUBLICA"]);
            if (dr.Table.Columns.IndexOf("CLAVE_PRIVADA") != -1)
                if (Convert.ToString(dr["CLAVE_PRIVADA"]).Length > 0)
                    this.CLAVE_PRIVADA = Convert.ToString(dr["CLAVE_PRIVADA"]);
        }

        #endregion

        #endregion

    }
}
