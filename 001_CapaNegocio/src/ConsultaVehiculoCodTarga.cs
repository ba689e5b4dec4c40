/*
 * Queries VEHICULO_COD_TARGA for the company in Globals.ID_COMPANY and maps the results to
 * VehiculoCodTarga objects. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid
 * and CargarFicha build objects from them by calling each object's LlenaDatos on a row. Three
 * Existe overloads check by vehicle, by code, and by code outside a given vehicle. Database errors
 * are caught and rethrown as Exception with _sOrigenError in front of the message; the Cargar
 * methods let those wrapped errors pass through.
 */
using System;

using System.Collections.Generic;

using System.Data;


namespace Capa_Negocio
{
    public class ConsultaVehiculoCodTarga
    {
        /// <summary>
        /// Assigned only in Init, which the constructor calls, so it is set before any query method
        /// can run.
        /// </summary>
        private string _sOrigenError;
        public ConsultaVehiculoCodTarga()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        ///  Retorna un DataTable de gridLookEdit de tipo VEHICULO_COD_TARGA
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);



            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
                // Callers receive a System.Exception carrying only the combined message, with no
                // InnerException.
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dt;

        }

       public DataTable ConsultaFicha(int COD_VEHICULO)
       {
            DataTable dt;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();

            try
            {
                
                // Both parameters are added inside the try, so an error while building them also
                // gets the class-name prefix.
                ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dt;

       }

        /// <summary>
        ///  Retorna un List de gridLookEdit de tipo VEHICULO_COD_TARGA
        /// </summary>
        public List<VehiculoCodTarga> CargarGrid()
        {
            VehiculoCodTarga objeto;
            List<VehiculoCodTarga> lista = new List<VehiculoCodTarga>();

            // Each row becomes its own VehiculoCodTarga; an empty result gives an empty list, not
            // null.
            foreach (DataRow item in ConsultaGrid().Rows)

            {
                objeto = new VehiculoCodTarga();

                objeto.LlenaDatos(item);

                lista.Add(objeto);
            }

            return lista;
        }





        public VehiculoCodTarga CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodTarga objeto = new VehiculoCodTarga();

            // The loop writes every matching row into one object, so the last row wins; if nothing
            // matches, the caller gets the object as its constructor left it.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                objeto.LlenaDatos(dr);
            }


            return objeto;
        }



        public bool Existe(int COD_VEHICULO)
        {
            string _strsql;
            DataTable dtRetorno;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();



            // True if the vehicle has any row for this company, regardless of its COD_TARGA.
            _strsql = @"SELECT COD_VEHICULO FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(_strsql, ListaParemtrosSQLs);
            }
            catch (Exception ex)
            { throw new Exception(_sOrigenError + ex.Message); }





            // Row count is the only result used; one row and two rows both give true.
            if (dtRetorno.Rows.Count == 0)
                return false;
            else
                return true;


        }


        public bool Existe(string COD_TARGA)
        {
            string _strsql;
            DataTable dtRetorno;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Looks for the code across all vehicles of the company, including the caller's own.
            _strsql = @"SELECT COD_TARGA FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARGA=@COD_TARGA;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_TARGA", SqlDbType.VarChar, COD_TARGA);

            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(_strsql, ListaParemtrosSQLs);
            }
            catch (Exception ex)
            { throw new Exception(_sOrigenError + ex.Message); }





            if (dtRetorno.Rows.Count == 0)
                return false;
            else
                return true;


        }

        public bool Existe(string COD_TARGA, int COD_VEHICULO)
        {
            string _strsql;
            DataTable dtRetorno;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // The != excludes the vehicle being checked: if vehicle 12 holds "T1", Existe("T1",
            // 12) is false but Existe("T1", 4) is true, since the row belongs to a vehicle other
            // than 4.
            _strsql = @"SELECT COD_TARGA FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARGA=@COD_TARGA AND COD_VEHICULO != @COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_TARGA", SqlDbType.VarChar, COD_TARGA);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(_strsql, ListaParemtrosSQLs);
            }
            catch (Exception ex)
            { throw new Exception(_sOrigenError + ex.Message); }





            if (dtRetorno.Rows.Count == 0)
                return false;
            else
                return true;


        }
    }
}
