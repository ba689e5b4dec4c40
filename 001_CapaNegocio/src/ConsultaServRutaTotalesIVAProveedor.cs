/*
 * Reads the SERV_RUTA_TOTALES_IVA_PROVEEDOR rows of one route code for the company in
 * Globals.ID_COMPANY and maps them to ServRutaTotalesIVAProveedor objects. ConsultaGrid joins the
 * IVA table so each line shows its rate. ConsultaFicha returns the raw rows. Both pass a parameter
 * list to InterfaceSQL.EjecutarConsultaSQL and rethrow failures with the type name from
 * _sOrigenError in front. CargarGrid and CargarFicha call these and fill objects through
 * LlenaDatos. Existe and RecuperaId work on the same table by route code.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    // Clase para el acceso a los datos de la Tabla
    // SERV_RUTA_TOTALES_IVA_PROVEEDOR
    public class ConsultaServRutaTotalesIVAProveedor
    {
        /// <summary>
        /// Full type name of this class, set by Init in the constructor and used as the prefix of
        /// every rethrown message.
        /// </summary>
        private string _sOrigenError = null;
        
        // Constructor de la clase
        public ConsultaServRutaTotalesIVAProveedor()
        {
            Init();
        }

        // Asigna los valores Iniciales a las variables de instancia
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        // Consulta los registros a presentar en los datagrid
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dtbDatos;
            ListaParamsProc lstParametros = new ListaParamsProc();
            try
            {
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                // The company is filtered on both tables as well as joined. The inner join drops
                // any line whose COD_IVA has no rate for that company.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM SERV_RUTA_TOTALES_IVA_PROVEEDOR S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA", lstParametros);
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
                // Returns all columns of every row for the company and route code. One key can
                // match several rows.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtbDatos;
        }

        // Carga los datos en la coleccion para luego visualizar en el grid
        public List<ServRutaTotalesIVAProveedor> CargarGrid(int CodServRuta)
        {
            ServRutaTotalesIVAProveedor objDato;
            List<ServRutaTotalesIVAProveedor> colDatos = new List<ServRutaTotalesIVAProveedor>();
            // Only IMPORTE_BASE, POR_IVA and IMPORTE_IVA reach LlenaDatos here. Since absent
            // columns are skipped and there is no POR_IVA field, the list holds the amounts while
            // COD_SERV_RUTA and COD_IVA stay 0.
            foreach (DataRow dr in ConsultaGrid(CodServRuta).Rows)
            {
                objDato = new ServRutaTotalesIVAProveedor();
                objDato.LlenaDatos(dr);
                colDatos.Add(objDato);
            }
            return colDatos;
        }

        // Carga un registros desde el dataset
        public ServRutaTotalesIVAProveedor CargarFicha(int iKey)
        {
            ServRutaTotalesIVAProveedor objDato = new ServRutaTotalesIVAProveedor();
            // Every matching row is loaded into the same object in turn, so the last row read
            // decides the values. With no rows the object is returned with zeros, never null.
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

            sSQL = "SELECT COD_SERV_RUTA FROM SERV_RUTA_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
            // Only the query call is inside the try; building the parameters happens before it.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // True when at least one row exists for the route code, regardless of its COD_IVA.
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


            // The highest route code stored in this table for the company.
            sSQL = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY;";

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
                // DBNull gives an empty string, so no rows for the company gives 0; a maximum of 8
                // gives 8.
                string maximo = dr["MAX_REG"].ToString();
                if (maximo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maximo);
            }
            // Reached only if the query result has no row at all.
            return 0;
        }

    }
}
