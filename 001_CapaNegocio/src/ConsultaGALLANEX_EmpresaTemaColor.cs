/*
 * Reads theme-color rows of GALLANEX_EMPRESA_TEMA_COLOR and turns them into
 * GALLANEX_EmpresaTemaColor objects. ConsultaGrid and ConsultaFicha run parameterized SELECTs
 * through InterfaceSQL and return the raw DataTables. CargarGrid and CargarFicha call them and
 * copy each DataRow into an entity with LlenaDatos. CargarFicha first checks
 * Globals.PlantillaAImprimir, and when it is set it builds the record from fixed values without
 * touching the database. Existe runs a narrower SELECT to answer whether a row for a company code
 * is there.
 */
using System;
using System.Collections.Generic;
using System.Data;

//CAPA DE DATOS PROPIA
namespace Capa_Negocio
{
    /// <summary>
    /// Read side of GALLANEX_EMPRESA_TEMA_COLOR, always limited to Globals.ID_COMPANY. Failures are
    /// rethrown as a plain Exception whose message starts with this class's full type name.
    /// </summary>
    public class ConsultaGALLANEX_EmpresaTemaColor
    {
        #region Variables
        private string _sOrigenError;
        #endregion		

        #region Properties
        /// <summary>
        /// Función Consructora
        /// </summary>
        public ConsultaGALLANEX_EmpresaTemaColor()
        {
            // The constructor must run Init so that _sOrigenError holds the type name before any
            // query can fail.
            Init();
        }
        /// <summary>
        /// Función que inicializa las variables
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dTabla;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            // The parameter is added before the try, so only a failure from the query call itself
            // gets the class-name prefix.
            _ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_EMPRESA_TEMA_COLOR WHERE ID_COMPANY=@ID_COMPANY", _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dTabla;
        }

        public DataTable ConsultaFicha(int COD_EMPRESA)
        {
            DataTable dTabla;

            ListaParamsProc _ListaParams = new ListaParamsProc();
            try
            {
                // Here both parameters are added inside the try, so an error while building them
                // is also reported with the class-name prefix.
                _ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                _ListaParams.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                dTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_EMPRESA_TEMA_COLOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;", _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dTabla;
        }

        public List<GALLANEX_EmpresaTemaColor> CargarGrid()
        {
            GALLANEX_EmpresaTemaColor dato;
            List<GALLANEX_EmpresaTemaColor> lista = new List<GALLANEX_EmpresaTemaColor>();

            // Each returned row becomes its own entity, in DataTable order. An empty result gives
            // an empty list, not null.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                dato = new GALLANEX_EmpresaTemaColor();
                dato.LlenaDatos(dr);
                lista.Add(dato);
            }
            return lista;
        }

        /// <summary>
        /// The COD_EMPRESA argument is used only on the database path. With a template set, the
        /// result takes its company from Globals.Empresa_Activa instead.
        /// </summary>
        public GALLANEX_EmpresaTemaColor CargarFicha(int COD_EMPRESA)
        {
            if (Globals.PlantillaAImprimir != string.Empty)
            {
                GALLANEX_EmpresaTemaColor c_num = new GALLANEX_EmpresaTemaColor();
                // Templates "2" and "3" fill identical colors and differ only in COD_TEMA. Any
                // other non-empty value returns an entity left at its Init defaults, with codes 0
                // and empty colors.
                if (Globals.PlantillaAImprimir == "2")
                {
                    c_num.COD_EMPRESA = Globals.Empresa_Activa;
                    c_num.COD_TEMA = 2;
                    c_num.COLOR1 = "84; 141; 212";
                    c_num.COLOR2 = "23; 54; 93";
                    c_num.COLOR3 = "255; 255; 255";
                }
                else if (Globals.PlantillaAImprimir == "3")
                {
                    c_num.COD_EMPRESA = Globals.Empresa_Activa;
                    c_num.COD_TEMA = 3;
                    c_num.COLOR1 = "84; 141; 212";
                    c_num.COLOR2 = "23; 54; 93";
                    c_num.COLOR3 = "255; 255; 255";
                }
                return c_num;
            }
            else
            {
                GALLANEX_EmpresaTemaColor c_num = new GALLANEX_EmpresaTemaColor();
                // If several rows match, each LlenaDatos call overwrites the fields with the later
                // row's non-empty values. With no match the entity keeps its Init defaults, so a
                // COD_EMPRESA of 0 shows that no record was found.
                foreach (DataRow dr in ConsultaFicha(COD_EMPRESA).Rows)
                {
                    c_num.LlenaDatos(dr);
                }
                return c_num;
            }
        }

        public bool Existe(int COD_EMPRESA)
        {
            string sComando;
            DataTable dTabla;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            sComando = "SELECT ID_COMPANY FROM GALLANEX_EMPRESA_TEMA_COLOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";
            _ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            _ListaParams.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sComando, _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only the ID_COMPANY column is selected, because just the row count matters. One or
            // more rows means true.
            if (dTabla.Rows.Count == 0) { return false; }
            return true;
        }
        #endregion
    }
}
