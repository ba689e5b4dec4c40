/*
 * Stores and queries a vehicle's insurance policies, numbered per vehicle by NUM_SEGURO within the
 * current company. VehiculoSeguro holds one policy. Its Insert asks
 * ConsultaVehiculoSeguro.RecuperaId for the vehicle's highest number and writes the next one,
 * while Update and Delete address a row by company, COD_VEHICULO and NUM_SEGURO.
 * ConsultaVehiculoSeguro runs the read queries through InterfaceSQL.EjecutarConsultaSQL and turns
 * rows into VehiculoSeguro objects via LlenaDatos, so the column names each query selects decide
 * which properties get filled. DateTime.MinValue marks a missing date in both directions: it is
 * sent as NULL, and NULL dates leave it in place.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoSeguro
    {
        private string _sOrigenError;

        // Campos de la tabla VEHICULO_SEGURO
        private int _COD_VEHICULO;
        private int _NUM_SEGURO;
        private string _COMPANYA;  // Este campo no está en la tabla
        private string _TIPO_SEGURO;  // Este campo se maneja con los campos COD_SEGURO_EMPRESA y COD_SEGURO_TIPO
        private string _POLIZA_SEGURO;
        /// <summary>
        /// DateTime.MinValue here means no date; Insert and Update send it to the database as NULL.
        /// </summary>
        private DateTime _FECHA_INICIO_SEGURO;
        private DateTime _FECHA_FINAL_SEGURO;
        private string _PERSONA_CONTACTO;
        private string _WEB;
        private string _MAIL;
        private int _COD_SEGURO_EMPRESA;  // Código de la compañía aseguradora
        private int _COD_SEGURO_TIPO;     // Código del tipo de seguro
        /// <summary>
        /// NumPolizasVigentes treats both 'N' and the empty string as not expired.
        /// </summary>
        private string _CADUCADA;
        private decimal _IMPORTE;

        // Propiedades
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public int NUM_SEGURO
        {
            get { return _NUM_SEGURO; }
            set { _NUM_SEGURO = value; }
        }

        public string COMPANYA
        {
            get { return _COMPANYA; }
            set { _COMPANYA = value; }
        }

        public string TIPO_SEGURO
        {
            get { return _TIPO_SEGURO; }
            set { _TIPO_SEGURO = value; }
        }

        public string POLIZA_SEGURO
        {
            get { return _POLIZA_SEGURO; }
            set { _POLIZA_SEGURO = value; }
        }

        public DateTime FECHA_INICIO_SEGURO
        {
            get { return _FECHA_INICIO_SEGURO; }
            set { _FECHA_INICIO_SEGURO = value; }
        }

        public DateTime FECHA_FINAL_SEGURO
        {
            get { return _FECHA_FINAL_SEGURO; }
            set { _FECHA_FINAL_SEGURO = value; }
        }

        public string PERSONA_CONTACTO
        {
            get { return _PERSONA_CONTACTO; }
            set { _PERSONA_CONTACTO = value; }
        }

        public string WEB
        {
            get { return _WEB; }
            set { _WEB = value; }
        }

        public string MAIL
        {
            get { return _MAIL; }
            set { _MAIL = value; }
        }

        public int COD_SEGURO_EMPRESA
        {
            get { return _COD_SEGURO_EMPRESA; }
            set { _COD_SEGURO_EMPRESA = value; }
        }

        public int COD_SEGURO_TIPO
        {
            get { return _COD_SEGURO_TIPO; }
            set { _COD_SEGURO_TIPO = value; }
        }

        public string CADUCADA
        {
            get { return _CADUCADA; }
            set { _CADUCADA = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        // Constructor
        public VehiculoSeguro()
        {
            Init();
        }

        // Inicializa todos los campos
        private void Init()
        {
            // These defaults are what CargarFicha returns when no row matches. They are also what
            // LlenaDatos leaves in place for columns that are absent or NULL.
            _COD_VEHICULO = 0;
            _NUM_SEGURO = 0;
            _COMPANYA = string.Empty;
            _TIPO_SEGURO = string.Empty;
            _POLIZA_SEGURO = string.Empty;
            _FECHA_INICIO_SEGURO = DateTime.MinValue;
            _FECHA_FINAL_SEGURO = DateTime.MinValue;
            _PERSONA_CONTACTO = string.Empty;
            _WEB = string.Empty;
            _MAIL = string.Empty;
            _COD_SEGURO_EMPRESA = 0;
            _COD_SEGURO_TIPO = 0;
            _CADUCADA = string.Empty;
            _IMPORTE = 0;
        }

        // Inserta un nuevo registro en la tabla VEHICULO_SEGURO
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();
            // The number is computed from the rows already stored for COD_VEHICULO just before the
            // insert. With policies 1, 2 and 3 stored, RecuperaId returns 3 and the new row gets
            // 4; with none stored it returns 0 and the row gets 1. Any NUM_SEGURO set by the
            // caller is overwritten, and after the call the property holds the number used.
            ConsultaVehiculoSeguro oCon = new ConsultaVehiculoSeguro();

            // Obtener el siguiente NUM_SEGURO
            NUM_SEGURO = oCon.RecuperaId(COD_VEHICULO) + 1;

            // Construir la consulta SQL de inserción
            sSQL = "INSERT INTO VEHICULO_SEGURO(ID_COMPANY, COD_VEHICULO, NUM_SEGURO, POLIZA_SEGURO, FECHA_INICIO_SEGURO, FECHA_FINAL_SEGURO, COD_SEGURO_EMPRESA, COD_SEGURO_TIPO, CADUCADA, IMPORTE) " +
                   "VALUES(@ID_COMPANY, @COD_VEHICULO, @NUM_SEGURO, @POLIZA_SEGURO, @FECHA_INICIO_SEGURO, @FECHA_FINAL_SEGURO, @COD_SEGURO_EMPRESA, @COD_SEGURO_TIPO, @CADUCADA, @IMPORTE);";

            // Añadir parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParams.Add("NUM_SEGURO", SqlDbType.Int, NUM_SEGURO);
            lParams.Add("COMPANYA", SqlDbType.VarChar, COMPANYA);  // Aunque no está en la tabla, se añade por completitud
            lParams.Add("TIPO_SEGURO", SqlDbType.VarChar, TIPO_SEGURO);  // Aunque no está en la tabla, se añade por completitud
            lParams.Add("POLIZA_SEGURO", SqlDbType.VarChar, POLIZA_SEGURO);
            // An unset date becomes a NULL column value instead of DateTime.MinValue itself being
            // sent to the database.
            if(FECHA_INICIO_SEGURO == DateTime.MinValue)
                lParams.Add("FECHA_INICIO_SEGURO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_INICIO_SEGURO", SqlDbType.Date, FECHA_INICIO_SEGURO);
            if (FECHA_FINAL_SEGURO == DateTime.MinValue)
                lParams.Add("FECHA_FINAL_SEGURO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_FINAL_SEGURO", SqlDbType.Date, FECHA_FINAL_SEGURO);
            lParams.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);
            lParams.Add("WEB", SqlDbType.VarChar, WEB);
            lParams.Add("MAIL", SqlDbType.VarChar, MAIL);
            lParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
            lParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);
            lParams.Add("CADUCADA", SqlDbType.VarChar, CADUCADA);
            lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            // Ejecutar la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        // Actualiza un registro existente en la tabla VEHICULO_SEGURO
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // COD_VEHICULO is set to the value it is matched on, and NUM_SEGURO appears only in
            // the WHERE clause, so neither key changes. The row must already exist under
            // Globals.ID_COMPANY for any row to match.
            sSQL = "UPDATE VEHICULO_SEGURO SET COD_VEHICULO=@COD_VEHICULO, POLIZA_SEGURO=@POLIZA_SEGURO, FECHA_INICIO_SEGURO=@FECHA_INICIO_SEGURO, FECHA_FINAL_SEGURO=@FECHA_FINAL_SEGURO, COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA, COD_SEGURO_TIPO=@COD_SEGURO_TIPO, CADUCADA=@CADUCADA, IMPORTE=@IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND NUM_SEGURO=@NUM_SEGURO;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParams.Add("NUM_SEGURO", SqlDbType.Int, NUM_SEGURO);
            lParams.Add("COMPANYA", SqlDbType.VarChar, COMPANYA);
            lParams.Add("TIPO_SEGURO", SqlDbType.VarChar, TIPO_SEGURO);
            lParams.Add("POLIZA_SEGURO", SqlDbType.VarChar, POLIZA_SEGURO);
            // Same NULL mapping for unset dates as in Insert, so updating a policy that was loaded
            // with NULL dates keeps them NULL.
            if (FECHA_INICIO_SEGURO == DateTime.MinValue)
                lParams.Add("FECHA_INICIO_SEGURO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_INICIO_SEGURO", SqlDbType.Date, FECHA_INICIO_SEGURO);
            if (FECHA_FINAL_SEGURO == DateTime.MinValue)
                lParams.Add("FECHA_FINAL_SEGURO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_FINAL_SEGURO", SqlDbType.Date, FECHA_FINAL_SEGURO);
            lParams.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);
            lParams.Add("WEB", SqlDbType.VarChar, WEB);
            lParams.Add("MAIL", SqlDbType.VarChar, MAIL);
            lParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
            lParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);
            lParams.Add("CADUCADA", SqlDbType.VarChar, CADUCADA);
            lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        // Elimina un registro de la tabla VEHICULO_SEGURO
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // Removes only the policy with this company, vehicle and number; the other policies
            // are not renumbered. Because Insert continues from the highest remaining number,
            // deleting policy 4 of 1 to 4 makes the next insert reuse 4, whereas deleting policy 2
            // makes it 5.
            sSQL = "DELETE FROM VEHICULO_SEGURO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND NUM_SEGURO=@NUM_SEGURO;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParams.Add("NUM_SEGURO", SqlDbType.Int, NUM_SEGURO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        // Rellena los campos a partir de un DataRow
        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only when the row has that column and its text is non-empty. A
            // DBNull prints as an empty string, so NULL columns and missing columns alike leave
            // the current value, and a fresh object keeps the Init defaults for anything the query
            // did not select.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) { COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); } }
            if (dr.Table.Columns.IndexOf("NUM_SEGURO") != -1) { if (dr["NUM_SEGURO"].ToString().Length > 0) { NUM_SEGURO = Convert.ToInt32(dr["NUM_SEGURO"]); } }
            // COMPANYA and TIPO_SEGURO are filled only by queries that alias the joined names to
            // these column names, as ConsultaGrid does.
            if (dr.Table.Columns.IndexOf("COMPANYA") != -1) { if (dr["COMPANYA"].ToString().Length > 0) { COMPANYA = Convert.ToString(dr["COMPANYA"]); } }
            if (dr.Table.Columns.IndexOf("TIPO_SEGURO") != -1) { if (dr["TIPO_SEGURO"].ToString().Length > 0) { TIPO_SEGURO = Convert.ToString(dr["TIPO_SEGURO"]); } }
            if (dr.Table.Columns.IndexOf("POLIZA_SEGURO") != -1) { if (dr["POLIZA_SEGURO"].ToString().Length > 0) { POLIZA_SEGURO = Convert.ToString(dr["POLIZA_SEGURO"]); } }
            // A NULL date keeps DateTime.MinValue, which Insert and Update turn back into NULL.
            if (dr.Table.Columns.IndexOf("FECHA_INICIO_SEGURO") != -1) { if (dr["FECHA_INICIO_SEGURO"].ToString().Length > 0) { FECHA_INICIO_SEGURO = Convert.ToDateTime(dr["FECHA_INICIO_SEGURO"]); } }
            if (dr.Table.Columns.IndexOf("FECHA_FINAL_SEGURO") != -1) { if (dr["FECHA_FINAL_SEGURO"].ToString().Length > 0) { FECHA_FINAL_SEGURO = Convert.ToDateTime(dr["FECHA_FINAL_SEGURO"]); } }
            if (dr.Table.Columns.IndexOf("PERSONA_CONTACTO") != -1) { if (dr["PERSONA_CONTACTO"].ToString().Length > 0) { PERSONA_CONTACTO = Convert.ToString(dr["PERSONA_CONTACTO"]); } }
            if (dr.Table.Columns.IndexOf("WEB") != -1) { if (dr["WEB"].ToString().Length > 0) { WEB = Convert.ToString(dr["WEB"]); } }
            if (dr.Table.Columns.IndexOf("MAIL") != -1) { if (dr["MAIL"].ToString().Length > 0) { MAIL = Convert.ToString(dr["MAIL"]); } }
            if (dr.Table.Columns.IndexOf("COD_SEGURO_EMPRESA") != -1) { if (dr["COD_SEGURO_EMPRESA"].ToString().Length > 0) { COD_SEGURO_EMPRESA = Convert.ToInt32(dr["COD_SEGURO_EMPRESA"]); } }
            if (dr.Table.Columns.IndexOf("COD_SEGURO_TIPO") != -1) { if (dr["COD_SEGURO_TIPO"].ToString().Length > 0) { COD_SEGURO_TIPO = Convert.ToInt32(dr["COD_SEGURO_TIPO"]); } }
            if (dr.Table.Columns.IndexOf("CADUCADA") != -1) { if (dr["CADUCADA"].ToString().Length > 0) { CADUCADA = Convert.ToString(dr["CADUCADA"]); } }
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) { if (dr["IMPORTE"].ToString().Length > 0) { IMPORTE = Convert.ToDecimal(dr["IMPORTE"]); } }
        }
    }

    /// <summary>
    /// Read-side counterpart of VehiculoSeguro. Every query here is filtered by Globals.ID_COMPANY
    /// and by the vehicle code.
    /// </summary>
    public class ConsultaVehiculoSeguro
    {
        private string _sOrigenError;

        public ConsultaVehiculoSeguro()
        {
            Init();
        }

        private void Init()
        {
            // Holds the full type name, which the rethrowing catch blocks put in front of the
            // database message. The new exception carries only that text.
            _sOrigenError = this.GetType().ToString();
        }
        public DataTable ConsultaGrid(int CodVehiculo)
        {
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Inner joins with SEGURO_EMPRESA and SEGURO_TIPO leave out any policy whose
                // company or type code has no match for the company. The names come back aliased
                // as COMPANYA and TIPO_SEGURO, and rows are ordered by end date with the latest
                // first.
                dtb = InterfaceSQL.EjecutarConsultaSQL("SELECT E.NOMBRE AS COMPANYA, T.NOMBRE AS TIPO_SEGURO, V.POLIZA_SEGURO, V.FECHA_INICIO_SEGURO, V.FECHA_FINAL_SEGURO, V.IMPORTE, V.NUM_SEGURO, V.CADUCADA FROM VEHICULO_SEGURO V JOIN SEGURO_EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_SEGURO_EMPRESA=E.COD_SEGURO_EMPRESA) JOIN SEGURO_TIPO T ON  (V.ID_COMPANY=T.ID_COMPANY AND V.COD_SEGURO_TIPO=T.COD_SEGURO_TIPO) WHERE V.ID_COMPANY=@ID_COMPANY AND E.ID_COMPANY = @ID_COMPANY AND T.ID_COMPANY = @ID_COMPANY AND   V.COD_VEHICULO=@COD_VEHICULO ORDER BY FECHA_FINAL_SEGURO DESC", lParams);
            }
            catch (Exception excepcion)
            {
                throw new Exception(_sOrigenError + excepcion.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Counts the vehicle's policies in force today: CADUCADA is 'N' or empty, and today falls
        /// between the start and end dates with both ends included, so a policy ending today still
        /// counts. A policy with a NULL start or end date never satisfies BETWEEN and is not
        /// counted.
        /// </summary>
        public int NumPolizasVigentes(int CodVehiculo)
        {
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();
    
            string sSQL = "SELECT COUNT(*) NUM FROM VEHICULO_SEGURO VS WHERE VS.ID_COMPANY = @ID_COMPANY AND VS.COD_VEHICULO = @COD_VEHICULO AND (VS.CADUCADA = 'N' OR VS.CADUCADA = '') AND @HOY BETWEEN FECHA_INICIO_SEGURO AND FECHA_FINAL_SEGURO;";

            try
            {
                lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // DateTime.Today is midnight of the current day, with no time part.
                lParams.Add("HOY", SqlDbType.DateTime, DateTime.Today);
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception excepcion)
            {
                throw new Exception(_sOrigenError + excepcion.Message);
            }

            // Retorna el valor de NUM
            foreach (DataRow oDataRow in dtb.Rows)
            {
                // COUNT(*) yields exactly one row, so the loop returns on its first pass; the
                // empty-string check and the final return 0 cover a value-less or row-less result.
                string sNum = oDataRow["NUM"].ToString();
                if (sNum == string.Empty)
                    return 0;
                else
                {
                    return Convert.ToInt32(sNum);
                }
            }
            return 0; // Si no hay resultados
        }

        /// <summary>
        /// Returns all columns of the policy addressed by company, vehicle and number, the same key
        /// that Update and Delete use.
        /// </summary>
        public DataTable ConsultaFicha(int CodVehiculo, int NumSeguro)
        {
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                lParams.Add("NUM_SEGURO", SqlDbType.Int, NumSeguro);

                dtb = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_SEGURO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND NUM_SEGURO=@NUM_SEGURO", lParams);
            }
            catch (Exception excepcion)
            {
                throw new Exception(_sOrigenError + excepcion.Message);
            }
            return dtb;
        }

        /// <summary>
        /// Same lookup with the policy text as an extra filter, so a number that exists with a
        /// different POLIZA_SEGURO gives an empty table.
        /// </summary>
        public DataTable ConsultaFicha(int CodVehiculo, int NumSeguro, string PolizaSeguro)
        {
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                lParams.Add("NUM_SEGURO", SqlDbType.Int, NumSeguro);
                lParams.Add("POLIZA_SEGURO", SqlDbType.NVarChar, PolizaSeguro);

                dtb = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_SEGURO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND NUM_SEGURO=@NUM_SEGURO AND POLIZA_SEGURO=@POLIZA_SEGURO", lParams);
            }
            catch (Exception excepcion)
            {
                throw new Exception(_sOrigenError + excepcion.Message);
            }
            return dtb;
        }

        /// <summary>
        /// Builds one VehiculoSeguro per grid row. ConsultaGrid selects no COD_VEHICULO,
        /// COD_SEGURO_EMPRESA or COD_SEGURO_TIPO, so those properties stay 0 in the returned
        /// objects, and the names arrive in COMPANYA and TIPO_SEGURO.
        /// </summary>
        public List<VehiculoSeguro> CargarGrid(int CodVehiculo)
        {
            VehiculoSeguro oReg;
            List<VehiculoSeguro> olstRetorno = new List<VehiculoSeguro>();
            foreach (DataRow oDataRow in ConsultaGrid(CodVehiculo).Rows)
            {
                oReg = new VehiculoSeguro();
                oReg.LlenaDatos(oDataRow);
                olstRetorno.Add(oReg);
            }
            return olstRetorno;
        }

        /// <summary>
        /// Returns a new object even when no row matches, keeping the Init defaults such as
        /// NUM_SEGURO 0 and dates at DateTime.MinValue. If several rows come back, each LlenaDatos
        /// call overwrites the previous one and the last row wins.
        /// </summary>
        public VehiculoSeguro CargarFicha(int CodVehiculo, int NumSeguro)
        {
            VehiculoSeguro oVehiculoSeguro = new VehiculoSeguro();
            foreach (DataRow oDataRow in ConsultaFicha(CodVehiculo, NumSeguro).Rows)
            {
                oVehiculoSeguro.LlenaDatos(oDataRow);
            }
            return oVehiculoSeguro;
        }

        /// <summary>
        /// Same as the two-key overload, with POLIZA_SEGURO as an extra filter on the lookup.
        /// </summary>
        public VehiculoSeguro CargarFicha(int CodVehiculo, int NumSeguro, string PolizaSeguro)
        {
            VehiculoSeguro oVehiculoSeguro = new VehiculoSeguro();
            foreach (DataRow oDataRow in ConsultaFicha(CodVehiculo, NumSeguro, PolizaSeguro).Rows)
            {
                oVehiculoSeguro.LlenaDatos(oDataRow);
            }
            return oVehiculoSeguro;
        }

        /// <summary>
        /// iKey is the vehicle code. Returns true when the vehicle has at least one policy for the
        /// current company, whatever its dates or CADUCADA value.
        /// </summary>
        public bool Existe(int iKey)//Si existe algún seguro del vehículo
        {
            string sSQL;
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();
            sSQL = "SELECT NUM_SEGURO FROM VEHICULO_SEGURO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, iKey);

            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtb.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the vehicle's highest NUM_SEGURO, or 0 when it has none. MAX over no rows still
        /// returns one row, whose NULL value prints as an empty string and so maps to 0. Insert
        /// adds 1 to this result to number a new policy.
        /// </summary>
        public int RecuperaId(int CodVehiculo)
        {
            string sSQL;
            DataTable dtb;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            sSQL = "SELECT MAX(NUM_SEGURO) AS MAX_REG FROM VEHICULO_SEGURO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception excepcion)
            {
                throw new Exception(_sOrigenError + excepcion.Message);
            }

            foreach (DataRow oDataRow in dtb.Rows)
            {
                string sMaxReg = oDataRow["MAX_REG"].ToString();
                if (sMaxReg == string.Empty)
                    return 0;
                else
                {
                    return Convert.ToInt32(sMaxReg);
                }
            }
            return 0;
        }

        public DataTable ConsultaSeguroEmpresaYTipo(int CodVehiculo)
        {
            // The LEFT JOINs keep policies whose company or type has no match, returning NULL
            // names for them, unlike the inner joins of ConsultaGrid.
            string sSQL = "SELECT VS.POLIZA_SEGURO, VS.FECHA_INICIO_SEGURO, VS.FECHA_FINAL_SEGURO, SE.NOMBRE AS NOMBRE_SEGURO_EMPRESA, ST.NOMBRE AS NOMBRE_SEGURO_TIPO, " +
                          "VS.COD_SEGURO_EMPRESA, VS.COD_SEGURO_TIPO, VS.NUM_SEGURO FROM VEHICULO_SEGURO VS " +
                          "LEFT JOIN SEGURO_EMPRESA SE ON (VS.ID_COMPANY=SE.ID_COMPANY AND VS.COD_SEGURO_EMPRESA=SE.COD_SEGURO_EMPRESA) " +
                          "LEFT JOIN SEGURO_TIPO ST ON (VS.ID_COMPANY=ST.ID_COMPANY AND VS.COD_SEGURO_TIPO=ST.COD_SEGURO_TIPO) " +
                          "WHERE VS.ID_COMPANY = @ID_COMPANY AND VS.COD_VEHICULO=@COD_VEHICULO";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            // Starting from an empty table lets the method return zero rows when the query throws,
            // instead of an unassigned result.
            DataTable dtb = new DataTable();
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception)
            {
                // Los errores se ignoran y se devuelve una tabla vacía
            }

            return dtb;
        }

        /// <summary>
        /// Finds a policy number of the vehicle with the given company and type codes. There is no
        /// ORDER BY, so with several matches the number returned comes from whichever row the
        /// database lists first. A query error is swallowed and yields 0, as does no match.
        /// </summary>
        public int RecuperaId(int CodVehiculo, int CodSeguroEmpresa, int CodSeguroTipo)
        {
            string sSQL = "SELECT NUM_SEGURO FROM VEHICULO_SEGURO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            lParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, CodSeguroEmpresa);
            lParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, CodSeguroTipo);

            DataTable dtb = new DataTable();
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception)
            {
            }

            foreach (DataRow oDataRow in dtb.Rows)
            {
                string sNumSeguro = oDataRow["NUM_SEGURO"].ToString();
                if (sNumSeguro == string.Empty)
                    return 0;
                else
                {
                    return Convert.ToInt32(sNumSeguro);
                }
            }
            return 0; // Si no hay resultados
        }

        /// <summary>
        /// Unlike the three-argument overload, TOP 1 with ORDER BY NUM_SEGURO DESC picks the
        /// highest matching number; with matching policies 2 and 5 it returns 5. Errors and no
        /// match both return 0, a value Insert never assigns.
        /// </summary>
        public int RecuperaId(int CodVehiculo, int CodSeguroEmpresa, int CodSeguroTipo, string PolizaSeguro)
        {
            string sSQL = "SELECT TOP 1 NUM_SEGURO FROM VEHICULO_SEGURO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO AND POLIZA_SEGURO=@POLIZA_SEGURO ORDER BY NUM_SEGURO DESC";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            lParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, CodSeguroEmpresa);
            lParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, CodSeguroTipo);
            lParams.Add("POLIZA_SEGURO", SqlDbType.NVarChar, PolizaSeguro);

            DataTable dtb = new DataTable();
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception)
            {
            }

            foreach (DataRow oDataRow in dtb.Rows)
            {
                string sNumSeguro = oDataRow["NUM_SEGURO"].ToString();
                if (sNumSeguro == string.Empty)
                    return 0;
                else
                {
                    return Convert.ToInt32(sNumSeguro);
                }
            }
            return 0; // Si no hay resultados
        }
        
    }
}
