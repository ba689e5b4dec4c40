/*
 * Reads the SERV_RUTA_TOTALES table for the company held in Globals.ID_COMPANY and turns its rows
 * into ServRutaTotales objects. ConsultaGrid and ConsultaFicha run parameterised SELECTs through
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha call them and pass each DataRow to
 * ServRutaTotales.LlenaDatos. Existe and RecuperaId answer questions about route codes for the
 * same company. Errors from the query calls are rethrown as a new Exception whose message begins
 * with the type name kept in _sOrigenError, which the constructor sets through Init before any
 * query can run.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    // Clase para el acceso a los datos de la Tabla
    // SERV_RUTA_TOTALES
    public class ConsultaServRutaTotales
    {
        /// <summary>
        /// Full type name of this class, set by Init. It is put directly in front of every rethrown
        /// message with no separator, so the text reads "Capa_Negocio.ConsultaServRutaTotales"
        /// followed at once by the original message.
        /// </summary>
        private string _sOrigenError = null;
        
        // Constructor de la clase
        public ConsultaServRutaTotales()
        {
            Init();
        }

        // Asigna los valores Iniciales a las variables de instancia
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        // Consulta los registros a presentar en los datagrid
        public DataTable ConsultaGrid()
        {
            DataTable dtbDatos;
            ListaParamsProc lstParametros = new ListaParamsProc();
            // The company parameter is added before the try, so only the query call itself is
            // covered by the rethrow. The parameter names match the @ placeholders in the SQL,
            // written without the '@'.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Rows come back sorted by COD_SERV_RUTA, so the grid list built by CargarGrid
                // keeps that order.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_SERV_RUTA", lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtbDatos;
        }

        // Consulta un registro de la tabla a partir de su clave
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtbDatos;
            ListaParamsProc lstParametros = new ListaParamsProc();
            try
            {
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND  COD_SERV_RUTA=@COD_SERV_RUTA", lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtbDatos;
        }

        // Carga los datos en la coleccion para luego visualizar en el grid
        public List<ServRutaTotales> CargarGrid()
        {
            ServRutaTotales objDato;
            List<ServRutaTotales> colDatos = new List<ServRutaTotales>();
            // Builds one new object per returned row. A company with no rows gives an empty list,
            // not null.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objDato = new ServRutaTotales();
                objDato.LlenaDatos(dr);
                colDatos.Add(objDato);
            }
            return colDatos;
        }

        // Carga un registros desde el dataset
        public ServRutaTotales CargarFicha(int iKey)
        {
            ServRutaTotales objDato = new ServRutaTotales();
            // If no row matches, the freshly built object is returned with its defaults rather
            // than null. If several rows matched, each LlenaDatos call overwrites the previous
            // values and the last row wins.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                objDato.LlenaDatos(dr);
            }
            return objDato;
        }

        /// Funciones para el mantenimiento de tablas relacionado con los datos ///
        // Comprobar si un registro existe.
        public Boolean Existe(int iKey)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = "SELECT COD_SERV_RUTA FROM SERV_RUTA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // Any row for the company and key makes this true; only the count is looked at, not
            // the returned values.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        //Obtiene el valor del ultimo id 
        public int RecuperaId()
        {
            string sSQL;
            DataTable dtbDatos;
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);


            // MAX over no matching rows still returns one row, holding NULL in MAX_REG, which the
            // loop below turns into 0.
            sSQL = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_TOTALES WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            foreach (DataRow dr in dtbDatos.Rows)
            {
                // DBNull converts to an empty string, so an empty table gives 0; otherwise a
                // maximum of 17 is returned as 17.
                string maximo = dr["MAX_REG"].ToString();
                if (maximo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maximo);
            }
            // Reached only if the query returned no row at all.
            return 0;
        }

    }
}
