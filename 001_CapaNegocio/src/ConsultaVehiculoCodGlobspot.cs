/*
 * Reads rows of the VEHICULO_COD_GLOBSPOT table for the company in Globals.ID_COMPANY, passing
 * every value as a named parameter through ListaParamsProc to InterfaceSQL.EjecutarConsultaSQL.
 * ConsultaGrid and ConsultaFicha return the raw DataTables, and CargarGrid and CargarFicha turn
 * those rows into VehiculoCodGlobspot objects by calling LlenaDatos. The three Existe overloads
 * only test whether their query returns any row. A query failure is rethrown as a new Exception
 * whose message starts with the type name stored by Init.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodGlobspot
    {
        /// <summary>
        /// Set once in the constructor to the full type name and put in front of rethrown messages
        /// with no separator, as "Capa_Negocio.ConsultaVehiculoCodGlobspot" followed directly by
        /// err.Message.
        /// </summary>
        private String _sOrigenError;

        public ConsultaVehiculoCodGlobspot()
        {
            Init();
        }

        //-------------------------------------------------------------
        //MÉTODOS PÚBLICOS
        //-------------------------------------------------------------
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every row of the current company. The parameter list is built outside the try,
        /// so only the query call itself is wrapped.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_GLOBSPOT WHERE ID_COMPANY=@ID_COMPANY", lstParams);
            }
            catch (Exception err)
            {
                // Only the message text is carried over. The new exception has no inner exception
                // and loses the original stack trace.
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Returns the rows of one vehicle within the current company. Here parameter building sits
        /// inside the try, so a failure there is wrapped as well.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            //***
            //*** GESTIONAR PARAMETROS
            //***
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_GLOBSPOT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Makes one new object per row of ConsultaGrid, in the table's row order. An empty table
        /// gives an empty list, never null.
        /// </summary>
        public List<VehiculoCodGlobspot> CargarGrid()
        {
            VehiculoCodGlobspot VehiculoCodGlobspot;

            List<VehiculoCodGlobspot> lst = new List<VehiculoCodGlobspot> { };

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                VehiculoCodGlobspot = new VehiculoCodGlobspot();
                VehiculoCodGlobspot.LlenaDatos(dr);

                lst.Add(VehiculoCodGlobspot);
            }

            return lst;
        }

        /// <summary>
        /// Fills a single object from each returned row in turn, so a later row overwrites the
        /// earlier non-empty values. With no rows the caller gets an object still holding 0 and
        /// String.Empty.
        /// </summary>
        public VehiculoCodGlobspot CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodGlobspot VehiculoCodGlobspot = new VehiculoCodGlobspot();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                VehiculoCodGlobspot.LlenaDatos(dr);
            }

            return VehiculoCodGlobspot;
        }
        /// <summary>
        /// True when the code is held by any vehicle other than COD_VEHICULO, so a record being
        /// edited does not clash with its own code. Example: if code value A belongs to vehicle 5,
        /// Existe(A, 5) is false and Existe(A, 7) is true.
        /// </summary>
        public Boolean Existe(String COD_GLOBSPOT, Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_GLOBSPOT FROM VEHICULO_COD_GLOBSPOT WHERE ID_COMPANY=@ID_COMPANY AND COD_GLOBSPOT=@COD_GLOBSPOT AND COD_VEHICULO != @COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_GLOBSPOT", SqlDbType.VarChar, COD_GLOBSPOT);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            // Any number of rows above zero counts as true.
            if (dt.Rows.Count == 0) return false; else return true;

        }

        /// <summary>
        /// True when any vehicle of the current company has this code, including the vehicle being
        /// edited.
        /// </summary>
        public Boolean Existe(String COD_GLOBSPOT)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_GLOBSPOT FROM VEHICULO_COD_GLOBSPOT WHERE ID_COMPANY=@ID_COMPANY AND COD_GLOBSPOT=@COD_GLOBSPOT;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_GLOBSPOT", SqlDbType.VarChar, COD_GLOBSPOT);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            if (dt.Rows.Count == 0) return false; else return true;

        }

        /// <summary>
        /// True when the current company already has a row for this vehicle, whatever code it
        /// holds.
        /// </summary>
        public Boolean Existe(Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_VEHICULO FROM VEHICULO_COD_GLOBSPOT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            if (dt.Rows.Count == 0) return false; else return true;

        }
        
    }
}
