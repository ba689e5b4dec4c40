/*
 * Runs read-only queries on CLIENTE_ACTIVIDAD, all scoped to Globals.ID_COMPANY and run through
 * InterfaceSQL on the inherited TRANS. ConsultaFicha fetches one activity, and CargarFicha turns
 * that result into a ClienteActividad via LlenaDatos. Existe checks whether an activity is
 * present. RecuperaId gives the highest code, which ClienteActividad.Insert uses to number new
 * rows. Query errors are rethrown as a new Exception whose message is the full type name followed
 * by the original message.
 */
using System.Data;
using System;

namespace Capa_Negocio
{
    public class ConsultaClienteActividad : ObjetoTransaccional
    {


        #region Variables Locales

        string _sOrigenError;
                
        #endregion      

        #region Constructores

        public ConsultaClienteActividad()
        {
            Init();
        }

        void Init()
        {
            // The full type name, for example Capa_Negocio.ConsultaClienteActividad, used as the
            // message prefix.
            _sOrigenError = this.GetType().ToString();            
        }
        #endregion

        #region Operaciones

        /// <summary>
        /// Returns one row per activity-document pair for the client. An activity with three
        /// documents appears three times, and one with none appears once with a NULL COD_DOCUMENTO.
        /// </summary>
        public DataTable ConsultaGrid(int CodCliente)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            string sSQL = "SELECT PA.*, PAD.COD_DOCUMENTO FROM CLIENTE_ACTIVIDAD PA " +
                " LEFT JOIN CLIENTE_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY= PAD.ID_COMPANY AND PA.COD_CLIENTE= PAD.COD_CLIENTE AND PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD)" +
                " WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_CLIENTE = @COD_CLIENTE";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_CLIENTE, int COD_ACTIVIDAD)
        {
            DataTable dt;
            string sSQL;
            ListaParamsProc listaParams = new ListaParamsProc();

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

                sSQL = "SELECT * FROM CLIENTE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }        

        /// <summary>
        /// With no matching row, returns a fresh ClienteActividad with Init defaults (COD_ACTIVIDAD
        /// 0). With several rows, each later row overwrites the fields it carries.
        /// </summary>
        public ClienteActividad CargarFicha(int COD_CLIENTE, int COD_ACTIVIDAD)
        {
            DataTable dt;
            ClienteActividad clientActividad = new ClienteActividad();
            dt = ConsultaFicha(COD_CLIENTE, COD_ACTIVIDAD);

            foreach (DataRow dr in dt.Rows)
            {
                clientActividad.LlenaDatos(dr);
            }
            return clientActividad;
        }

        public Boolean Existe(int COD_CLIENTE, int COD_ACTIVIDAD)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM CLIENTE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);            

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // Any returned row counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// MAX yields one row even when the client has no activities, and that row holds NULL. The
        /// empty text of NULL maps to 0, so the first insert gets code 1.
        /// </summary>
        public int RecuperaId(int CodCliente)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            sSQL = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM CLIENTE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach (DataRow dr in dt.Rows)
            {
                string iCodigo = dr["MAX_REG"].ToString();

                if (iCodigo == string.Empty) return 0;

                return Convert.ToInt32(iCodigo);
            }
            // Reached only when the result table has no rows.
            return 0;
        }
        #endregion

    }
}
