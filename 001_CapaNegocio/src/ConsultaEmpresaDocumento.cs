/*
 * Query side of EMPRESA_DOCUMENTO: it returns DataTables for grids and single records, maps rows
 * into EmpresaDocumento objects, checks existence and finds the highest document code for a
 * company. Every query is limited to Globals.ID_COMPANY. The Cargar methods call the matching
 * Consulta methods and feed each DataRow to EmpresaDocumento.LlenaDatos. RecuperaId alone runs
 * with the inherited TRANS value, which EmpresaDocumento.Insert sets before asking it for the next
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase para consultas de la tabla EMPRESA_DOCUMENTO
    /// Extiende clase ObjetoTransaccional
    /// </summary>
    public class ConsultaEmpresaDocumento : ObjetoTransaccional
    {
        #region Variables 

        /// <summary>
        /// Prefix for rethrown errors: the full type name, concatenated straight onto the caught
        /// exception's message. Only the message text is carried over; the caught exception is not
        /// attached as InnerException.
        /// </summary>
        private string _sOrigenError;
        #endregion

        public ConsultaEmpresaDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Consultas
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            //Llenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM EMPRESA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_EMPRESA", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        /// <summary>
        /// Joins documents with their category and company to show the category description and the
        /// company NOMBRE. Because both are inner joins, a document with no matching category or
        /// company row for the same ID_COMPANY is left out. Rows are ordered by COD_EMPRESA only,
        /// so the query does not fix the order of documents within one company.
        /// </summary>
        public DataTable ConsultaGridGestorDocumental()
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            //Llenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT D.COD_DOCUMENTO, D.COD_EMPRESA, E.NOMBRE, D.FECHA, D.DESCRIPCION, C.DESCRIPCION CATEGORIA, D.AUTOR " +
                    "FROM EMPRESA_DOCUMENTO D " +
                    "JOIN DOCUMENTO_CATEGORIA C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CATEGORIA = C.COD_CATEGORIA) " +
                    "JOIN EMPRESA E ON (D.ID_COMPANY = E.ID_COMPANY AND D.COD_EMPRESA = E.COD_EMPRESA) " +
                    "WHERE D.ID_COMPANY = @ID_COMPANY ORDER BY D.COD_EMPRESA", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        /// <summary>
        /// Returns only the columns needed for one company's document list, with the category
        /// description aliased as CATEGORIA.
        /// </summary>
        public DataTable ConsultaGrid(int CodEmpresa)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                //Llenar la lista de parametros
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT D.DESCRIPCION, C.COD_CATEGORIA, C.DESCRIPCION CATEGORIA, D.FECHA, D.COD_DOCUMENTO, D.ID_GUID " +
                    "FROM EMPRESA_DOCUMENTO D JOIN DOCUMENTO_CATEGORIA C " +
                    "ON(D.ID_COMPANY=C.ID_COMPANY AND D.COD_CATEGORIA=C.COD_CATEGORIA) " +
                    "WHERE D.ID_COMPANY=@ID_COMPANY AND C.ID_COMPANY=@ID_COMPANY " +
                    "AND D.COD_EMPRESA=@COD_EMPRESA ORDER BY D.COD_EMPRESA", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        public DataTable ConsultaFicha(int CodEmpresa, int codDocumento)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                //Llenar la lista de parametros
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                oLista.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM EMPRESA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        /// <summary>
        /// Builds one new EmpresaDocumento per row, in the order ConsultaGrid returns them (by
        /// COD_EMPRESA). An empty table yields an empty list, never null.
        /// </summary>
        public List<EmpresaDocumento> CargarGrid()
        {
            EmpresaDocumento objEmpresaDocumento;
            List<EmpresaDocumento> cuaderno = new List<EmpresaDocumento>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objEmpresaDocumento = new EmpresaDocumento();
                objEmpresaDocumento.LlenaDatos(dr);
                cuaderno.Add(objEmpresaDocumento);
            }
            return cuaderno;
        }
        /// <summary>
        /// The rows come from ConsultaGrid(int), which does not select COD_EMPRESA, NOMBRE, AUTOR,
        /// NOTAS or CLAVES. Each object therefore keeps COD_EMPRESA 0 and those strings empty, and
        /// the CATEGORIA alias is not read by LlenaDatos at all.
        /// </summary>
        public List<EmpresaDocumento> CargarGrid(int codEmpresa)
        {
            EmpresaDocumento objEmpresaDocumento;
            List<EmpresaDocumento> cuaderno = new List<EmpresaDocumento>();
            foreach (DataRow dr in ConsultaGrid(codEmpresa).Rows)
            {
                objEmpresaDocumento = new EmpresaDocumento();
                objEmpresaDocumento.LlenaDatos(dr);
                cuaderno.Add(objEmpresaDocumento);
            }
            return cuaderno;
        }
        public EmpresaDocumento CargarFicha(int codConductor, int codDocumento)
        {
            EmpresaDocumento documento = new EmpresaDocumento();
            // Rows are copied onto one object, with the last row winning. If no document matches,
            // the returned object keeps its defaults, COD_DOCUMENTO 0 and FECHA DateTime.MinValue.
            foreach (DataRow dr in ConsultaFicha(codConductor, codDocumento).Rows)
            {
                documento.LlenaDatos(dr);
            }
            return documento;
        }
        public bool Existe(int codEmpresa, int codDocumento)
        {
            string SQL;
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            //Sentencia SQL 
            SQL = "SELECT COD_DOCUMENTO FROM EMPRESA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            //Parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            oLista.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // True as soon as any row matches the three key columns.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        public int RecuperaId(int COD_EMPRESA)
        {
            string SQL;
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            // MAX over no rows still returns one row whose MAX_REG is NULL. That NULL becomes an
            // empty string below and is reported as 0.
            SQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM EMPRESA_DOCUMENTO "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";
            try
            {
                // Runs with the inherited TRANS value. When EmpresaDocumento.Insert has copied its
                // own TRANS here, the maximum is read with the same TRANS value that the insert
                // uses.
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, oLista, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // Only the first row is examined. Example: existing codes 1, 2 and 5 give MAX_REG 5
            // and a return of 5. The final return of 0 covers a result table with no rows at all.
            foreach (DataRow dr in dt.Rows)
            {
                string sMax_Reg = dr["MAX_REG"].ToString();
                if (sMax_Reg == string.Empty)
                    return 0;
                return Convert.ToInt32(sMax_Reg);
            }
            return 0;
        }
        #endregion
    }
}
