/*
 * Reads the SERVICIO_ESTADO table for the company in Globals.ID_COMPANY and maps its rows to
 * ServicioEstado objects, each keyed by COD_SERVICIO_ESTADO. The query methods return DataTables
 * from InterfaceSQL. The Cargar methods convert those tables row by row through LlenaDatos. Existe
 * answers whether a code is present, and RecuperaId returns the highest code in use. Errors from
 * any query are rethrown with the class name in front of the message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaServicioEstado
    {
        string _sOrigenError;

        public ConsultaServicioEstado()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // All columns are returned, so objects built by CargarGrid get DESCRIPCION and
                // COLOR as stored.
                oConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_ESTADO WHERE ID_COMPANY=@ID_COMPANY", oParams);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public DataTable ConsultaFicha(int COD_SERVICIO_ESTADO)
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            try
            {
                oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);

                oConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_ESTADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO;", oParams);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public List<ServicioEstado> CargarGrid()
        {
            ServicioEstado oDatos;
            List<ServicioEstado> oListaDatos = new List<ServicioEstado>();

            foreach (DataRow drW in this.ConsultaGrid().Rows)
            {
                oDatos = new ServicioEstado();
                oDatos.LlenaDatos(drW);
                oListaDatos.Add(oDatos);
            }

            return oListaDatos;
        }

        public ServicioEstado CargarFicha(int COD_SERVICIO_ESTADO)
        {
            // Starts from the constructor defaults. On a miss the object comes back with
            // ID_COMPANY already set to Globals.ID_COMPANY, COD_SERVICIO_ESTADO 0 and empty texts.
            ServicioEstado oDatos = new ServicioEstado();

            foreach (DataRow drW in this.ConsultaFicha(COD_SERVICIO_ESTADO).Rows)
            {
                oDatos.LlenaDatos(drW);
            }

            return oDatos;
        }

        public bool Existe(int COD_SERVICIO_ESTADO)
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM SERVICIO_ESTADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);            

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            // True for one or more matching rows.
            if (oConsulta.Rows.Count == 0) return false; else return true;
        }

        public int RecuperaId()
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Here the maximum is taken over COD_SERVICIO_ESTADO, e.g. stored codes 1, 2 and 5
            // give 5. A company with no states gives NULL, which the loop below turns into 0.
            sQuery = "SELECT MAX(COD_SERVICIO_ESTADO) AS MAX_REG FROM SERVICIO_ESTADO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow drW in oConsulta.Rows)
            {
                string prueba = drW["MAX_REG"].ToString();
                // An empty MAX prints as empty text, so 0 is returned. Any other value is parsed
                // with Convert.ToInt32.
                if (prueba == string.Empty) return 0;
                return Convert.ToInt32(prueba);
            }

            return 0;
        }
    }
}
