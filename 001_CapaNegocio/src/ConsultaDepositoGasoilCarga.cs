/*
 * Reads DEPOSITO_GASOIL_CARGA rows, always limited to the current Globals.ID_COMPANY. ConsultaGrid
 * and ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha turn their rows into
 * DepositoGasoilCarga objects through LlenaDatos. Existe and RecuperaId work on the key made of
 * company, COD_DEPOSITO_GASOIL and ID_CARGA. ObtenerPrecioPorLitro asks a database function for a
 * price per litre. Every query is parameterised through ListaParamsProc and run by
 * InterfaceSQL.EjecutarConsultaSQL, and query failures are rethrown with the class name prefixed,
 * except in the price lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaDepositoGasoilCarga
    {
        /// <summary>
        /// Prefix for rethrown error messages, set by Init to the full type name. The original
        /// message follows it directly with no separator, as in
        /// "Capa_Negocio.ConsultaDepositoGasoilCarga" plus the message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaDepositoGasoilCarga()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region Consulta

        /// <summary>
        /// Each recognised key in filtros adds one AND clause and its parameter, and the joined
        /// clauses then replace the {FILTROS} placeholder. Other keys are ignored, and an empty
        /// dictionary leaves only the company condition. Rows come back newest FECHA first, with
        /// the DEPOSITO description from DEPOSITO_GASOIL joined in.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> filtros)
        {
            DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                string sSQL =
                    @"SELECT
    DG.DESCRIPCION DEPOSITO,
	DGC.*
FROM DEPOSITO_GASOIL_CARGA DGC
    JOIN DEPOSITO_GASOIL DG ON(DGC.ID_COMPANY = DG.ID_COMPANY AND DGC.COD_DEPOSITO_GASOIL = DG.COD_DEPOSITO_GASOIL)
WHERE 
DGC.ID_COMPANY=@ID_COMPANY {FILTROS}
ORDER BY DGC.FECHA DESC;";

                // Example: the keys FECHA_INI and COD_DEPOSITO_GASOIL give " AND DGC.FECHA >=
                // @FECHA_INI  AND DGC.COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL ". Only fixed
                // text enters the SQL, and the filter values travel as parameters.
                string sFILTROS = string.Empty;

                if (filtros.ContainsKey("FECHA_INI"))
                {
                    sFILTROS += " AND DGC.FECHA >= @FECHA_INI ";
                    // Both date bounds are inclusive. A value that Convert cannot read as a date
                    // or integer throws inside the try and is rewrapped below.
                    lParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(filtros["FECHA_INI"]));
                }

                if (filtros.ContainsKey("FECHA_FIN"))
                {
                    sFILTROS += " AND DGC.FECHA <= @FECHA_FIN ";
                    lParams.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(filtros["FECHA_FIN"]));
                }

                if (filtros.ContainsKey("COD_DEPOSITO_GASOIL"))
                {
                    sFILTROS += " AND DGC.COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL ";
                    lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, Convert.ToInt32(filtros["COD_DEPOSITO_GASOIL"]));
                }

                sSQL = sSQL.Replace("{FILTROS}", sFILTROS);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                // The new exception carries only the prefixed message; the original is not
                // attached as an inner exception.
                throw new Exception(this._sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns every load of one COD_DEPOSITO_GASOIL for the company, newest first, without the
        /// joined DEPOSITO column.
        /// </summary>
        public DataTable ConsultaGrid(int COD_DEPOSITO_GASOIL)
        {
            DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM " +
                                        "DEPOSITO_GASOIL_CARGA " +
                                    "WHERE ID_COMPANY=@ID_COMPANY " +
                                    "AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL " +
                                    "ORDER BY FECHA DESC", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns the row for the full key; an empty table means no such load exists.
        /// </summary>
        public DataTable ConsultaFicha(int COD_DEPOSITO_GASOIL, int ID_CARGA)
        {
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);
                lParams.Add("ID_CARGA", SqlDbType.Int, ID_CARGA);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM DEPOSITO_GASOIL_CARGA " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL " +
                    "AND ID_CARGA=@ID_CARGA;", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            return dt;
        }

        //Métodos "multiconsulta" para devolver Objetos y no DataTables
        public List<DepositoGasoilCarga> CargarGrid(int COD_DEPOSITO_GASOIL)
        {
            DepositoGasoilCarga Temp;
            List<DepositoGasoilCarga> LstObjetos = new List<DepositoGasoilCarga>();

            // Creates one object per row, in the FECHA DESC order of ConsultaGrid(int). An empty
            // result gives an empty list, not null.
            foreach (DataRow dr in ConsultaGrid(COD_DEPOSITO_GASOIL).Rows)
            {
                Temp = new DepositoGasoilCarga();
                Temp.LlenaDatos(dr);

                LstObjetos.Add(Temp);
            }

            return LstObjetos;
        }

        /// <summary>
        /// If no row matches, the object is returned just as constructed, so its content alone
        /// doesn't show absence; use Existe for that. If several rows matched, LlenaDatos would run
        /// for each and the last row would win.
        /// </summary>
        public DepositoGasoilCarga CargarFicha(int COD_DEPOSITO_GASOIL, int ID_CARGA)
        {
            DepositoGasoilCarga Objeto = new DepositoGasoilCarga();

            foreach (DataRow dr in ConsultaFicha(COD_DEPOSITO_GASOIL, ID_CARGA).Rows)
            {
                Objeto.LlenaDatos(dr);
            }

            return Objeto;
        }

        //Consulta de la existencia del registro
        public bool Existe(int COD_DEPOSITO_GASOIL, int ID_CARGA)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();

            // Only the presence of a row matters, so a single small column is selected. Any row
            // count above zero returns true.
            sSQL = "SELECT ID_COMPANY FROM " +
                    "DEPOSITO_GASOIL_CARGA " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL " +
                    "AND ID_CARGA=@ID_CARGA;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);
            lParams.Add("ID_CARGA", SqlDbType.Int, ID_CARGA);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            if (dt.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //Consulta para recuperar el Id máximo de los registros
        public int RecuperaId(int COD_DEPOSITO_GASOIL)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);

            // MAX over no rows still returns one row holding NULL, which reads back as DBNull with
            // an empty ToString, so that case returns 0. Example: ID_CARGA values 1, 2 and 5 give
            // 5.
            sSQL = "SELECT MAX(ID_CARGA) AS MAX_REG FROM " +
                    "DEPOSITO_GASOIL_CARGA " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            // The loop returns on the first row, so the final return 0 runs only for a table with
            // no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string sValor = dr["MAX_REG"].ToString();
                if (sValor == string.Empty)
                    return 0;

                return Convert.ToInt32(sValor);
            }

            return 0;
        }

        /// <summary>
        /// Returns -1 when the query throws, yields no row or yields NULL; errors here are not
        /// rethrown, so callers must test for -1.
        /// </summary>
        public decimal ObtenerPrecioPorLitro(DateTime Fecha, int CodDepositoGasoil)
        {
            string sSQL = "SELECT DBO.FN_REPOSTAJE_OBTENER_PRECIO_POR_LITRO(@ID_COMPANY, @FECHA, @COD_DEPOSITO_GASOIL)";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, CodDepositoGasoil);
            lParams.Add("FECHA", SqlDbType.Date, Fecha);

            DataTable dtPrecio = new DataTable();
            try { dtPrecio = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams); }
            catch (Exception) { return -1; }

            if (dtPrecio.Rows.Count == 0) return -1;
            if (dtPrecio.Rows[0][0] == System.DBNull.Value) return -1;

            decimal Precio = Convert.ToDecimal(dtPrecio.Rows[0][0]);

            return Precio;
        }
        #endregion
    }
}
