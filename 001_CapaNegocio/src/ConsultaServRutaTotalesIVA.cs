/*
 * Reads the SERV_RUTA_TOTALES_IVA rows of one route code for the company in Globals.ID_COMPANY and
 * maps them to ServRutaTotalesIVA objects. ConsultaGrid joins the IVA table to get the rate for
 * display. ConsultaFicha returns the raw rows. Both build the parameter list, call
 * InterfaceSQL.EjecutarConsultaSQL and rethrow failures with the type name from _sOrigenError in
 * front. CargarGrid and CargarFicha wrap these two and fill objects through LlenaDatos. Existe and
 * RecuperaId query the same table by route code.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    // Clase para el acceso a los datos de la Tabla
    // SERV_RUTA_TOTALES_IVA
    public class ConsultaServRutaTotalesIVA
    {
        /// <summary>
        /// Full type name used as the prefix of rethrown error messages. Init sets it once, in the
        /// constructor.
        /// </summary>
        private string _sOrigenError = null;
        
        // Constructor de la clase
        public ConsultaServRutaTotalesIVA()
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
                // Unlike the sibling total-route class, the parameters are added inside the try,
                // so a failure while building them is also rethrown with the prefix.
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                // The inner join matches the rate on both company and COD_IVA. A row whose COD_IVA
                // has no IVA entry for that company is left out of the result.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM SERV_RUTA_TOTALES_IVA S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA = I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA", lstParametros);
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
                // Returns all columns of every row with this company and route code, so several
                // rows can come back for one key.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", lstParametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtbDatos;
        }

        // Carga los datos en la coleccion para luego visualizar en el grid
        public List<ServRutaTotalesIVA> CargarGrid(int CodServRuta)
        {
            ServRutaTotalesIVA objDato;
            List<ServRutaTotalesIVA> colDatos = new List<ServRutaTotalesIVA>();
            // ConsultaGrid returns only IMPORTE_BASE, POR_IVA and IMPORTE_IVA. LlenaDatos skips
            // absent columns and has no POR_IVA field, so each object holds the two amounts while
            // COD_SERV_RUTA and COD_IVA stay 0.
            foreach (DataRow dr in ConsultaGrid(CodServRuta).Rows)
            {
                objDato = new ServRutaTotalesIVA();
                objDato.LlenaDatos(dr);
                colDatos.Add(objDato);
            }
            return colDatos;
        }

        // Carga un registros desde el dataset
        public ServRutaTotalesIVA CargarFicha(int iKey)
        {
            ServRutaTotalesIVA objDato = new ServRutaTotalesIVA();
            // When the route has several rows, each call overwrites the previous values and the
            // object ends up holding the last row returned. With no rows it keeps its zeros.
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

            sSQL = "SELECT COD_SERV_RUTA FROM SERV_RUTA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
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

            // Any row with the route code counts, whatever its COD_IVA.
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


            // The result is the highest route code present in this table for the company, taken
            // across all its IVA rows.
            sSQL = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY;";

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
                // A NULL maximum, as on an empty table, reads back as an empty string and gives 0;
                // a stored maximum of 42 gives 42.
                string maximo = dr["MAX_REG"].ToString();
                if (maximo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maximo);
            }
            return 0;
        }

    }
}
