/*
 * Reads the wash catalogue CONDUCTOR_LAVADO_MAESTRO for Globals.ID_COMPANY inside the inherited
 * transaction TRANS. It can return the full list, a single code, an existence test, or the highest
 * code in use. Query failures are rethrown as a new Exception prefixed with this class's full type
 * name. CargarFicha maps the single-code result onto a ConductorLavadoMaestro through its
 * LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio {
    public class ConsultaConductorLavadoMaestro : ObjetoTransaccional
    {
        private string _sOrigenError;  // El objeto se utiliza para conservar el origen del error 
                                       // para futuros tratamientos.  
        #region Constructores
        public ConsultaConductorLavadoMaestro()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion Constructores

        #region Operaciones
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY", Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        public DataTable ConsultaFicha(int COD_LAVADO)
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;", Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        /// <summary>
        /// With no match, the returned object still has COD_LAVADO 0 and an empty DESCRIPCION, so
        /// only Existe tells a missing code apart from a real one.
        /// </summary>
        public ConductorLavadoMaestro CargarFicha(int COD_LAVADO)
        {
            ConductorLavadoMaestro Conductor = new ConductorLavadoMaestro();

            foreach (DataRow dr in ConsultaFicha(COD_LAVADO).Rows)
            {
                Conductor.LlenaDatos(dr);
            }

            return Conductor;
        }
        public bool Existe(int COD_LAVADO)
        {
            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "SELECT ID_COMPANY FROM CONDUCTOR_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
        
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0) return false;
                else return true;
        }
        /// <summary>
        /// Returns the largest COD_LAVADO of the company, or 0 if it has none. MAX over no rows
        /// yields one row holding NULL, whose text is empty, hence the 0; for example, codes 1, 4
        /// and 7 give 7.
        /// </summary>
        public int RecuperaId()
        {
            string sCommandSQL = "";
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sCommandSQL = "SELECT MAX(COD_LAVADO) AS MAX_REG FROM CONDUCTOR_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // The aggregate yields at most one row, so the loop returns on its first pass, and the
            // final return covers an empty table.
            foreach (DataRow dr in dtDatos.Rows)
            {
                string max_reg = dr["MAX_REG"].ToString();
                if (max_reg == string.Empty) return 0;
                else return Convert.ToInt32(max_reg);
            }

            return 0;
        }
        #endregion Operaciones
    }
}
