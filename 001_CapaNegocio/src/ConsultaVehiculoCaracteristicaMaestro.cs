using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Consulta la tabla VEHICULO_CARACTERISTICA_MAESTRO
    /// </summary>
    public class ConsultaVehiculoCaracteristicaMaestro
    {
        //Nombre de la clase para mostrar en el mensaj
        //e de error
        private string _sOrigenError;

        public ConsultaVehiculoCaracteristicaMaestro()
        {
            Init();
        }

        /// <summary>
        /// Inicializa variables
        /// </summary>
        private void Init()
        {
            // Holds the full type name, e.g. "Capa_Negocio.ConsultaVehiculoCaracteristicaMaestro",
            // used as the prefix of rethrown error messages.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Muestra el listado completo de la tabla VEHICULO_CARACTERISTICA_MAESTRO
        /// </summary>
        /// <returns>DataTable con datos para mostrar en el grid</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Every query in this class is limited to the current company through
            // Globals.ID_COMPANY.
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CARACTERISTICA", lParametros);
            }
            catch (Exception ex)
            {
                // The new message is the full type name followed directly by the database message,
                // with no separator. Only the text of the original exception is carried over.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Localiza un registro de la tabla VEHICULO_CARACTERISTICA_MAESTRO con la clave pasada como parámetro
        /// </summary>
        /// <param name="iKey">Clave del registro a buscar</param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            ListaParamsProc lParametros = new ListaParamsProc();

            try
            {
                // The key goes in as a parameter next to the company, so a code only matches
                // inside the current company.
                lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA", lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Crea una lista de registros de VEHICULO_CARACTERISTICA_MAESTRO a partir de la consulta del número total de registros
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<VehiculoCaracteristicaMaestro> CargarGrid()
        {
            VehiculoCaracteristicaMaestro item;
            System.Collections.Generic.List<VehiculoCaracteristicaMaestro> listado = new System.Collections.Generic.List<VehiculoCaracteristicaMaestro>();
            DataTable Datos = ConsultaGrid();

            // Keeps the COD_CARACTERISTICA order of ConsultaGrid. An empty table gives an empty
            // list, never null.
            foreach (DataRow dr in Datos.Rows)
            {
                item = new VehiculoCaracteristicaMaestro();
                item.LlenaDatos(dr);
                listado.Add(item);
            }
            return listado;
        }

        /// <summary>
        /// Crea un registro de VEHICULO_CARACTERISTICA_MAESTRO con los datos de la clave pasada como parámetro
        /// </summary>
        /// <param name="iKey">Clave del registro a cargar</param>
        /// <returns></returns>
        public VehiculoCaracteristicaMaestro CargarFicha(int iKey)
        {
            VehiculoCaracteristicaMaestro item = new VehiculoCaracteristicaMaestro();
            DataTable Datos = ConsultaFicha(iKey);

            // No match leaves the object with its default values and never returns null, so an
            // empty result cannot be told apart here; Existe answers that. If several rows came
            // back, the last one would win.
            foreach (DataRow dr in Datos.Rows)
            {
                item.LlenaDatos(dr);
            }
            return item;
        }

        /// <summary>
        /// Comprueba la existencia de un registro en la tabla VEHICULO_CARACTERISTICA_MAESTRO
        /// </summary>
        /// <param name="iKey">Clave del registro a comprobar</param>
        /// <returns></returns>
        public bool Existe(int iKey)
        {
            string sCulture;
            DataTable dt;
            ListaParamsProc lParametros = new ListaParamsProc();

            sCulture = "SELECT COD_CARACTERISTICA FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, iKey);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sCulture, lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any returned row counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>       recupera el último id de VEHICULO_CARACTERISTICA_MAESTRO
        /// </summary>       
        /// <returns></returns>
        public int RecuperaId()
        {
            string sCulture;
            DataTable dt;
            ListaParamsProc lParametros = new ListaParamsProc();
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sCulture = "SELECT MAX(COD_CARACTERISTICA) AS MAX_REG FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sCulture, lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only the first row is read. MAX over no matching rows still yields one row holding
            // NULL, whose text is empty, so a company with no features gives 0.
            foreach (DataRow dr in dt.Rows)
            {
                string MAX_REG = dr["MAX_REG"].ToString();
                if (MAX_REG == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    }
}
