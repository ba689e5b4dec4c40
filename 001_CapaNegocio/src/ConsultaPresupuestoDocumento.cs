/*
 * Reads budget-document rows from PRESUPUESTO_DOCUMENTO for the company in Globals.ID_COMPANY and
 * turns them into PresupuestoDocumento objects. The ConsultaGrid and ConsultaFicha overloads build
 * parameterised SQL and return DataTables. CargarGrid and CargarFicha call them and feed each row
 * to PresupuestoDocumento.LlenaDatos. Existe checks a composite key of budget code and document
 * code, and RecuperaId reports the highest document code within one budget. Every query is scoped
 * by ID_COMPANY, and a database failure is rethrown as a plain Exception whose message starts with
 * the class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
    /// <summary>
    /// Derives from ObjetoTransaccional, and RecuperaId is the one query here that passes TRANS to
    /// InterfaceSQL.
    /// </summary>
    public class ConsultaPresupuestoDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the full type name, set in Init, which is joined directly before the database
        /// error message in every catch block, with no separator between them.
        /// </summary>
        private string _sOrigenError;

        public ConsultaPresupuestoDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        //Consultas para llenar los objetos y mostrar en el grid
        public DataTable ConsultaGrid()
        {
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();
            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Returns every column for all budgets of the company, ordered by budget code.
            // string.Concat with one argument simply yields the literal.
            string strConsulta = string.Concat("SELECT * FROM PRESUPUESTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_PRESUPUESTO");
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(strConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta;

        }

        public DataTable ConsultaGrid(int codPresupuesto)
        {
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();

            string strConsulta = string.Empty;
            try
            {
                plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                plParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, codPresupuesto);
                // Joins each document to its category on company and category code, and filters
                // company on both tables. The category description comes back under the alias
                // CATEGORIA, and rows are sorted newest date first.
                strConsulta = string.Concat("SELECT D.DESCRIPCION, C.COD_CATEGORIA, C.DESCRIPCION CATEGORIA, D.FECHA, D.COD_DOCUMENTO, D.ID_GUID FROM PRESUPUESTO_DOCUMENTO D JOIN DOCUMENTO_CATEGORIA C ON(D.ID_COMPANY=C.ID_COMPANY AND D.COD_CATEGORIA=C.COD_CATEGORIA) WHERE D.ID_COMPANY=@ID_COMPANY AND C.ID_COMPANY=@ID_COMPANY AND D.COD_PRESUPUESTO=@COD_PRESUPUESTO ORDER BY D.FECHA DESC");

                consulta = InterfaceSQL.EjecutarConsultaSQL(strConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta;

        }

        //Consultas para llenar la ficha n capa Presentacion
        public DataTable ConsultaFicha(int codPresupuesto, int codDocumento)
        {
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();

            string strConsulta = string.Empty;
            try
            {
                plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                plParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, codPresupuesto);
                plParametros.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);
                // Matches the full composite key, so the table holds at most one row when that key
                // is unique, and none when the pair does not exist.
                strConsulta = string.Concat("SELECT * FROM PRESUPUESTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_DOCUMENTO=@COD_DOCUMENTO");

                consulta = InterfaceSQL.EjecutarConsultaSQL(strConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta;
        }

        //Manejo de lista de objetos
        public List<PresupuestoDocumento> CargarGrid()
        {
            PresupuestoDocumento presupuestodocumento;
            List<PresupuestoDocumento> lista = new List<PresupuestoDocumento>();

            // Each DataRow becomes a new PresupuestoDocumento, so the list keeps the budget-code
            // order of the query. An empty table yields an empty list.
            foreach (DataRow reg in ConsultaGrid().Rows)
            {
                presupuestodocumento = new PresupuestoDocumento();
                presupuestodocumento.LlenaDatos(reg);
                lista.Add(presupuestodocumento);
            }

            return lista;
        }

        public List<PresupuestoDocumento> CargarGrid(int codPresupuesto)
        {
            PresupuestoDocumento presupuestodocumento;
            List<PresupuestoDocumento> lista = new List<PresupuestoDocumento>();

            foreach (DataRow reg in ConsultaGrid(codPresupuesto).Rows)
            {
                presupuestodocumento = new PresupuestoDocumento();
                presupuestodocumento.LlenaDatos(reg);
                lista.Add(presupuestodocumento);
            }

            return lista;
        }

        //Carga ficha
        public PresupuestoDocumento CargarFicha(int codPresupuesto, int codDocumento)
        {
            PresupuestoDocumento presupuestodocumento = new PresupuestoDocumento();

            // With no matching row the object is returned as freshly constructed. If several rows
            // came back, each LlenaDatos call overwrites the previous one, leaving the last row's
            // values.
            foreach (DataRow reg in ConsultaFicha(codPresupuesto, codDocumento).Rows)
            {
                presupuestodocumento.LlenaDatos(reg);
            }

            return presupuestodocumento;
        }

        //Para validar existencia de la llave primaria
        public bool Existe(int codPresupuesto, int codDocumento)
        {
            String szConsulta;
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();

            szConsulta = "SELECT COD_PRESUPUESTO FROM PRESUPUESTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
           
            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, codPresupuesto);
            plParametros.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(szConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // True as soon as at least one row matches the company, budget and document codes.
            if (consulta.Rows.Count == 0) return false; else return true;
        }

        public int RecuperaId(int COD_PRESUPUESTO)
        {
            String szConsulta;
            DataTable drDatos;
            ListaParamsProc plParametros = new ListaParamsProc();

            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

            // MAX over no rows still returns one row whose value is NULL. This query only looks
            // within the given budget, so for document codes 1, 2 and 5 it returns 5.
            szConsulta = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM PRESUPUESTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO;";
            try
            {
                // Unlike the other queries in this class, this one passes TRANS as a third
                // argument.
                drDatos = InterfaceSQL.EjecutarConsultaSQL(szConsulta, plParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in drDatos.Rows)
            {
                // A NULL MAX comes back as DBNull, whose ToString is empty, so a budget without
                // documents gives 0 rather than a conversion error.
                string szId = dr["MAX_REG"].ToString();
                if (szId == string.Empty) return 0;
                return Convert.ToInt32(szId);
            }

            // Reached only if the table has no rows at all.
            return 0;
        }
    }
}
