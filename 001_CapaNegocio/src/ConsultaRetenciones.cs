using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de la capa de negocio que controla la consulta a la tabla de RETENCIONES
    /// </summary>
    public class ConsultaRetenciones
    {
        /// <summary>
        /// Origen del error
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Constructor de la clase ConsultaRetenciones
        /// </summary>
        public ConsultaRetenciones()
        {
            Init();
        }

        /// <summary>
        /// Método para inicializar las variables de la clase
        /// </summary>
        private void Init()
        {
            // Full type name used to prefix every error message this class rethrows.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Método para leer los datos de la tabla RETENCIONES
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            //------------------------------------------------------------------------
            // Se ejecuta la consulta
            //------------------------------------------------------------------------
            try
            {
                // Selects every column because LlenaDatos maps by column name. Rows of other
                // companies are excluded.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RETENCIONES WHERE ID_COMPANY=@ID_COMPANY", lstParametros);
            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// Método para leer los datos del código de la tabla RETENCIONES
        /// </summary>
        public DataTable ConsultaFicha(int COD_RETENCION)
        {
            DataTable dtDatos;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();

            // The parameters are added inside the try, so any failure while adding them also gets
            // the type-name prefix.
            try
            {
                //------------------------------------------------------------------------
                // Llenar los parámetros de la consulta
                //------------------------------------------------------------------------
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
                //------------------------------------------------------------------------
                // Se ejecuta la consulta
                //------------------------------------------------------------------------
               
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION;", lstParametros);
            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// Carga la grid de la tabla RETENCIONES
        /// </summary>
        /// <returns>List<Retenciones> con los datos necesarios</returns>

        public List<Retenciones> CargarGrid()
        {
            Retenciones objRetenciones;
            List<Retenciones> lstRetenciones = new List<Retenciones>();
     
            // One Retenciones object per row, each filled only from the columns present in the
            // result.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objRetenciones = new Retenciones();
                objRetenciones.LlenaDatos(dr);
                lstRetenciones.Add(objRetenciones);
            }
            return lstRetenciones;
        }


        /// <summary>
        /// Carga la Ficha de la tabla RETENCIONES que se le pase
        /// </summary>
        /// <returns>Propiedades de la clase Retenciones con los datos necesarios</returns>

        public Retenciones CargarFicha(int COD_RETENCION)
        {
            // When no row matches, the object keeps its Init defaults (COD_RETENCION 0, empty
            // DESCRIPCION), and those defaults are the only sign that nothing was found. If
            // several rows matched, the last one would win.
            Retenciones objRetenciones = new Retenciones();         

            foreach (DataRow dr in ConsultaFicha(COD_RETENCION).Rows)
            {
                objRetenciones.LlenaDatos(dr);
            }
            return objRetenciones;
        }

        /// <summary>
        /// Método para verificar si existe o no el registro en la tabla RETENCIONES
        /// </summary>
        /// <param name="COD_RETENCION">Código de retención</param>
        /// <returns>Retorno verdadero o falso</returns>
        public bool Existe(int COD_RETENCION)
        {
            string sSql;
            DataTable dtDatos;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();

            //------------------------------------------------------------------------
            // Llenar los parámetros del procedimiento
            //------------------------------------------------------------------------
            sSql = "SELECT ID_COMPANY FROM RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
         
            //------------------------------------------------------------------------
            // Ejecutar consulta
            //------------------------------------------------------------------------
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }

            // True as soon as one row exists for the active company and code.
            if (dtDatos.Rows.Count == 0)
                return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest COD_RETENCION of the active company, or 0 when it has none. MAX over
        /// no rows still returns one row holding NULL, whose text is empty, hence the check. Codes
        /// 1, 2 and 7 give 7, and no codes give 0.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dtDatos;
            string sSql;
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "SELECT MAX(COD_RETENCION) AS MAX_REG FROM RETENCIONES WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }
            foreach (DataRow dr in dtDatos.Rows)
            {
                string sValor = dr["MAX_REG"].ToString();
                if (sValor == string.Empty) return 0;
                return Convert.ToInt32(sValor);
            }
            // Reached only if the query returns no row at all.
            return 0;
        }


    }
}
