/*
 * Reads invoice series settings from EMPRESA_SERIE_FACTURA for a company and EJERCICIO, always
 * scoped by Globals.ID_COMPANY. The query methods pass typed parameters through ListaParamsProc to
 * InterfaceSQL.EjecutarConsultaSQL and return DataTables. CargarGrid and CargarFicha map those
 * rows into EmpresaSerieFactura objects via LlenaDatos. The Existe overloads and ExisteSerieAbono
 * turn a query into a yes/no answer, from the row count or from the SERIE_ABONO flag. Most methods
 * wrap database errors in a new Exception prefixed with _sOrigenError, but the Existe overload
 * taking a string swallows them and answers false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Capa_Negocio
{
    /// <summary>
    /// Descripción breve de ConsultaEmpresaSerieFactura.
    /// </summary>
    public class ConsultaEmpresaSerieFactura
    {
        #region Variables
        
        /// <summary>
        /// Text placed before the inner message when a query failure is rethrown as a new
        /// Exception.
        /// </summary>
        private string _sOrigenError;

        #endregion Variables

        #region Consulta

        //GRID
        public DataTable ConsultaGrid(int p_Empresa, int p_Ejercicio)
        {
            DataTable dtAuxiliar=new DataTable();
            ListaParamsProc l = new ListaParamsProc();


            try
            {
                l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
                l.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);


                // Ordered by SERIE_AGRUPA, so the grid and CargarGrid list series by their code.
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO ORDER BY SERIE_AGRUPA", l);
            }

            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtAuxiliar;
        }

        //FICHA
        public DataTable ConsultaFicha(int p_Empresa, int p_Ejercicio, int p_Serie)
        {
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();
            
            try
            {
                l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
                l.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);
                l.Add("SERIE_AGRUPA", System.Data.SqlDbType.Int, p_Serie);


                // ID_COMPANY plus the three filters select one series of one company in one
                // EJERCICIO.
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO AND SERIE_AGRUPA=@SERIE_AGRUPA", l);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtAuxiliar;
        }

        //GRID
        public List<EmpresaSerieFactura> CargarGrid(int p_Empresa, int p_Ejercicio)
        {
            List<EmpresaSerieFactura> Lista;
            DataTable dt;
            EmpresaSerieFactura objEntidad;

            Lista = new List<EmpresaSerieFactura>();
            dt = ConsultaGrid(p_Empresa, p_Ejercicio);
            // An empty result gives an empty list; objects keep the SERIE_AGRUPA order from
            // ConsultaGrid.
            foreach (DataRow dr in dt.Rows)
            {
                objEntidad = new EmpresaSerieFactura();
                objEntidad.LlenaDatos(dr);
                Lista.Add(objEntidad);
            }
            return Lista;
        }

        //FICHA
        public EmpresaSerieFactura CargarFicha(int p_Empresa, int p_Ejercicio, int p_Serie)
        {
            DataTable dt;
            EmpresaSerieFactura objEntidad;

            // Returned even when nothing matches, so callers get a default EmpresaSerieFactura,
            // not null.
            objEntidad = new EmpresaSerieFactura();
            
            dt = ConsultaFicha(p_Empresa, p_Ejercicio, p_Serie);
            // Rows are loaded one after another into the same object, later ones over earlier
            // ones.
            foreach (DataRow dr in dt.Rows)
            {
                objEntidad.LlenaDatos(dr);
            }
            return objEntidad;
        }

        /// <summary>
        /// Answers whether one specific series exists for the company and EJERCICIO; all columns
        /// are fetched but only the row count is used.
        /// </summary>
        public bool Existe(int p_Empresa, int p_Ejercicio, int p_Serie)
        {
            string cSQL;
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();

            cSQL = "SELECT * FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO AND SERIE_AGRUPA=@SERIE_AGRUPA";


            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
            l.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);
            l.Add("SERIE_AGRUPA", System.Data.SqlDbType.Int, p_Serie);


            try
            {
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
            }

            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Zero rows means absent; any row count above zero counts as existing.
            if (dtAuxiliar.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Answers whether the company has any series at all for the EJERCICIO, whatever its
        /// SERIE_AGRUPA.
        /// </summary>
        public bool Existe(int p_Empresa, int p_Ejercicio )
        {
            string cSQL;
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();
           
            cSQL = "SELECT * FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO";


            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
            l.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);

            try
            {
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
            }

            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtAuxiliar.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Unlike the other overloads, the company comes from Globals.Empresa_Activa rather than a
        /// parameter, and the argument order is series code first, EJERCICIO second; C# picks this
        /// overload whenever the third argument is a string. The JOIN with EMPRESA means that a
        /// series whose company has no EMPRESA row counts as absent.
        /// </summary>
        public bool Existe(int CodSerie, int Ejercicio, string desc)
        {
            string cSQL = "";
            DataTable vDt = new DataTable();
            ListaParamsProc l = new ListaParamsProc();



            cSQL = "SELECT S.SERIE_AGRUPA, S.DESCRIPCION, S.EJERCICIO FROM EMPRESA_SERIE_FACTURA S " +
                   "JOIN EMPRESA E ON (S.ID_COMPANY=E.ID_COMPANY AND S.COD_EMPRESA=E.COD_EMPRESA) " +
                   "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_EMPRESA=@COD_EMPRESA AND S.EJERCICIO=@EJERCICIO AND S.SERIE_AGRUPA=@SERIE " +
                   "ORDER BY SERIE_AGRUPA ASC";


            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            l.Add("EJERCICIO",  System.Data.SqlDbType.Int, Ejercicio);
            l.Add("SERIE", System.Data.SqlDbType.Int, CodSerie);

            // Any query failure is ignored: vDt keeps the empty table created above, so the method
            // answers false instead of throwing.
            try
            {
                vDt = InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
            }
            catch (Exception)
            {

            }

            if (vDt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        //p_SerieAbono
        public bool ExisteSerieAbono(int p_Empresa, int p_Ejercicio, int p_Serie)
        {
            string cSQL;
            String cCmpp = string.Empty;
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();

            cSQL = "SELECT SERIE_ABONO FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO AND SERIE_AGRUPA=@SERIE_AGRUPA";


            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
            l.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);
            l.Add("SERIE_AGRUPA", System.Data.SqlDbType.Int, p_Serie);

            try
            {
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtAuxiliar.Rows.Count == 0)
                return false;
            else
            {
                // Only the first row is read; any further rows are ignored.
                DataRow drEFA = dtAuxiliar.Rows[0];
                cCmpp = Convert.ToString(drEFA["SERIE_ABONO"]);
                if (cCmpp == "S")
                    return true;
                else
                    return false;
            }
        }
        #endregion Consulta
    }
}
