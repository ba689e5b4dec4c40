/*
 * Reads activity rows of FACTURA_CABECERA_ACTIVIDAD for one invoice. Rows are matched on the
 * company from Globals.ID_COMPANY plus the invoice code, company code, series and, where given,
 * activity number. Every query builds a named-parameter list, runs it through
 * InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS, and rethrows any failure as a new
 * exception prefixed with this type's name. CargarFicha builds on ConsultaFicha to fill a
 * FacturaCabeceraActividad. RecuperaId supplies the highest activity number, which
 * FacturaCabeceraActividad.Insert uses to number the next one after setting TRANS on this object.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraActividad : ObjetoTransaccional
    {

        #region Declaraciones
        //Variable de control de errores que puede ser utilizada 
        //por los metodos de esta clase
        private string _sOrigenError;
        #endregion
        #region "Constructores de clase"
        //Constructor
        public ConsultaFacturaCabeceraActividad()
        {
            Init();
        }
        //Inicializar variables de clase
        private void Init()
        {
            // Holds the full type name, "Capa_Negocio.ConsultaFacturaCabeceraActividad", which is
            // glued directly in front of the caller-visible error text with no separator.
            this._sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region "Metodos"
        /// <summary>
        /// Returns one row per activity and linked document: the LEFT JOIN keeps activities with no
        /// document (COD_DOCUMENTO comes back null), and an activity with two documents appears
        /// twice, so count activities by COD_ACTIVIDAD rather than by rows.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            DataTable dtTabla;

            //Crear la  lista de parametros 
            ListaParamsProc _lParameters = new ListaParamsProc();
            // The company always comes from Globals.ID_COMPANY, never from the caller, so results
            // are limited to the current company.
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            _lParameters.Add("SERIE", SqlDbType.NVarChar, Serie);
            //Crear la sentencia SQL

            string strSQL = "SELECT FCA.*, FCAD.COD_DOCUMENTO " +
                            "FROM FACTURA_CABECERA_ACTIVIDAD FCA " +
                            "LEFT JOIN FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO FCAD ON ( " +
                            "    FCA.ID_COMPANY= FCAD.ID_COMPANY " +
                            "    AND FCA.COD_FACTURA= FCAD.COD_FACTURA " +
                            "    AND FCA.COD_EMPRESA= FCAD.COD_EMPRESA " +
                            "    AND FCA.SERIE= FCAD.SERIE " +
                            "    AND FCA.COD_ACTIVIDAD= FCAD.COD_ACTIVIDAD " +
                            ") " +
                            "WHERE FCA.ID_COMPANY = @ID_COMPANY AND FCA.COD_FACTURA = @COD_FACTURA AND FCA.COD_EMPRESA = @COD_EMPRESA AND FCA.SERIE = @SERIE";


            //Ejecutar la SQL y guardar el resultado
            try
            {
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL.ToString(), _lParameters, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception, preceded by the type
                // name held in _sOrigenError.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTabla;
        }
        /// <summary>
        /// Filters on all five key columns; when nothing matches, the returned table is empty
        /// rather than null.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD)
        {
            DataTable dtTabla;

            ListaParamsProc _lParameters = new ListaParamsProc();
            string strSQL = "";
            try
            {
                _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                _lParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                _lParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
                _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                strSQL = "SELECT * FROM FACTURA_CABECERA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL.ToString(), _lParameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTabla;
        }

        //Devuelve la clase con los datos
        public FacturaCabeceraActividad CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD)
        {
            //Cargar los datos
            DataTable dtTabla = ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD);
            //Crear el objeto de la actividad
            FacturaCabeceraActividad Resultado = new FacturaCabeceraActividad();

            //Recorrer los resultados
            foreach (DataRow dr in dtTabla.Rows)
            {
                //LLenar el objeto con los datos
                Resultado.LlenaDatos(dr);
            }

            // With no rows the object keeps its Init defaults (0, empty strings,
            // DateTime.MinValue), so check COD_ACTIVIDAD to detect a missing row; with several
            // rows, later rows overwrite earlier non-empty values.
            return Resultado;
        }
        //retorna true si existe
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD)
        {
            string strSQL = "";

            ListaParamsProc _lParameters = new ListaParamsProc();
            strSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            _lParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            //Ejecutar la SQL y guardar el resultado
            DataTable dtTabla;
            try
            {
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL.ToString(), _lParameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only presence matters, so the query fetches just ID_COMPANY; any row count above
            // zero gives true.
            if (dtTabla.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Recupera el ultimo id en factura_cabecera_actividad
        /// </summary>
        public int RecuperaId(string CodFactura, int CodEmpresa, string Serie)
        {
            ListaParamsProc Lista = new ListaParamsProc();
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            Lista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            Lista.Add("SERIE", SqlDbType.NVarChar, Serie);

            // An aggregate with no GROUP BY yields exactly one row even when the invoice has no
            // activities, and then MAX_REG is DBNull.
            string strSQL = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM FACTURA_CABECERA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE ";


            DataTable dtTabla;
            try
            {
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL.ToString(), Lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtTabla.Rows)
            {
                // DBNull converts to an empty string, which is the no-activities case; e.g. with
                // no rows this returns 0 and Insert assigns 1, with a maximum of 4 it returns 4
                // and Insert assigns 5.
                string max = dr["MAX_REG"].ToString();

                if (max == string.Empty)
                    return 0;

                return Convert.ToInt32(max);
            }

            // Reached only if the result table has no rows at all.
            return 0;
        }

        #endregion
    }
}
