/*
 * Reads PROVEEDOR_ACTIVIDAD rows for the company held in Globals.ID_COMPANY. It provides a
 * per-supplier listing joined to its documents, a single activity by supplier and activity code,
 * an existence check, and the highest activity code in use. Every query is parameterized and runs
 * through InterfaceSQL on this object's TRANS. A caller that copies its own TRANS here, as
 * ProveedorActividad.Insert does, therefore reads inside its own transaction. Database errors are
 * rethrown as a new Exception whose message is the type name followed by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Tabla: PROVEEDOR_ACTIVIDAD
    /// </summary>
    public class ConsultaProveedorActividad : ObjetoTransaccional
    {
        #region Atributos

        /// <summary>
        /// Set once by Init to the full type name, for example
        /// "Capa_Negocio.ConsultaProveedorActividad", and prepended with no separator to each
        /// rethrown error message.
        /// </summary>
        private string _sOrigenError;

        #endregion Atributos

        #region Constructor

        public ConsultaProveedorActividad()
        {
            Init();
        }

        #endregion Constructor

        #region Metodos

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// The LEFT JOIN yields one row per linked document, so an activity with three documents
        /// appears three times with different COD_DOCUMENTO values, and an activity with none
        /// appears once with COD_DOCUMENTO null.
        /// </summary>
        public DataTable ConsultaGrid(int CodProveedor)
        {
            DataTable dtTmp;
            ListaParamsProc lParms = new ListaParamsProc();

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, CodProveedor);

            string strComandoSql;

            strComandoSql = "SELECT PA.*, PAD.COD_DOCUMENTO FROM PROVEEDOR_ACTIVIDAD PA LEFT JOIN PROVEEDOR_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY= PAD.ID_COMPANY AND PA.COD_PROVEEDOR= PAD.COD_PROVEEDOR AND PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD) WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_PROVEEDOR = @COD_PROVEEDOR";
            try
            {
                dtTmp = InterfaceSQL.EjecutarConsultaSQL(strComandoSql, lParms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTmp;
        }

        public DataTable ConsultaFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD)
        {
            DataTable dtTmp;
            ListaParamsProc lParms = new ListaParamsProc();
            try
            {
                lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
                lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

                dtTmp = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD;", lParms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Each returned row is loaded in turn, so with several rows the last one wins. With no row
        /// the object keeps its constructor defaults: codes 0, empty strings, false and
        /// DateTime.MinValue.
        /// </summary>
        public ProveedorActividad CargarFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD)
        {
            ProveedorActividad proveedorActividad = new ProveedorActividad();
            foreach (DataRow drTmp in ConsultaFicha(COD_PROVEEDOR, COD_ACTIVIDAD).Rows)
            {
                proveedorActividad.LlenaDatos(drTmp);
            }
            return proveedorActividad;
        }

        public bool Existe(int COD_PROVEEDOR, int COD_ACTIVIDAD)
        {
            string strComandoSql;
            DataTable dtTmp;
            ListaParamsProc lParms = new ListaParamsProc();

            strComandoSql = "SELECT ID_COMPANY FROM PROVEEDOR_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            try
            {
                dtTmp = InterfaceSQL.EjecutarConsultaSQL(strComandoSql, lParms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any row at all means the key exists; only ID_COMPANY is selected because the value
            // itself is never read.
            if (dtTmp.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_ACTIVIDAD for the supplier, or 0 when it has none.
        /// ProveedorActividad.Insert adds 1 to it to number the next activity, e.g. existing codes
        /// 1, 2 and 5 give 5, so the new activity gets 6.
        /// </summary>
        public int RecuperaId(int CodProveedor)
        {
            string strComandoSql;
            DataTable dtTmp;
            ListaParamsProc lParms = new ListaParamsProc();

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, CodProveedor);

            strComandoSql = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM PROVEEDOR_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR";

            try
            {
                dtTmp = InterfaceSQL.EjecutarConsultaSQL(strComandoSql, lParms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no matching rows still returns one row holding NULL, whose ToString is
            // empty, so that case returns 0. The loop only ever reads the first row, and the final
            // return covers an empty table.
            foreach (DataRow drTemp in dtTmp.Rows)
            {
                string strValor;
                strValor = drTemp["MAX_REG"].ToString();
                if (strValor == String.Empty) return 0;
                return Convert.ToInt32(strValor);
            }
            return 0;
        }

        #endregion Metodos
    }
}
