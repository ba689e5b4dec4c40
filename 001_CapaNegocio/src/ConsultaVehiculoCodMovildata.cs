/*
 * Reads VEHICULO_COD_MOVILDATA rows, always scoped to Globals.ID_COMPANY and parameterised through
 * ListaParamsProc before InterfaceSQL.EjecutarConsultaSQL runs them. ConsultaGrid returns the
 * company's rows and ConsultaFicha the rows of one vehicle. CargarGrid and CargarFicha turn those
 * tables into VehiculoCodMovildata objects via LlenaDatos. The Existe overloads look up a vehicle,
 * a code, or a code held by a different vehicle, and return true when at least one row comes back.
 * Query failures are rethrown as plain Exception with the type name prefixed.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaVehiculoCodMovildata
    {

        /// <summary>
        /// Holds GetType().ToString(), which for this class is
        /// "Capa_Negocio.ConsultaVehiculoCodMovildata"; a subclass would report its own name.
        /// </summary>
        private string _sOrigenError;


        public ConsultaVehiculoCodMovildata()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region CONSULTAS SQL


        /// <summary>
        ///  Retorna un DataTable de gridLookEdit de tipo VEHICULO_COD_MOVILDATA
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);



            try
            {
                // SELECT * hands every column to LlenaDatos, which sets ID_COMPANY, COD_VEHICULO
                // and COD_MOVILDATA when present.
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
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

                // Parameter names here match the @ placeholders in the query text; renaming one
                // side alone would leave a placeholder unbound.
                ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dt;

        }

        /// <summary>
        ///  Retorna un List de gridLookEdit de tipo VEHICULO_COD_MOVILDATA
        /// </summary>
        public List<VehiculoCodMovildata> CargarGrid()
        {
            VehiculoCodMovildata objeto;
            List<VehiculoCodMovildata> lista = new List<VehiculoCodMovildata>();

            // One new object per row, in the order the table returns them; the SELECT has no ORDER
            // BY, so that order is left to the database.
            foreach (DataRow item in ConsultaGrid().Rows)

            {
                objeto = new VehiculoCodMovildata();

                objeto.LlenaDatos(item);

                lista.Add(objeto);
            }

            return lista;
        }





        public VehiculoCodMovildata CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodMovildata objeto = new VehiculoCodMovildata();

            // With no matching row the returned object still exists and holds COD_VEHICULO 0 and
            // an empty COD_MOVILDATA; with several, the last row's values stand.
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


            _strsql = @"SELECT COD_VEHICULO FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);


            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(_strsql, ListaParemtrosSQLs);
            }
            catch (Exception ex)
            { throw new Exception(_sOrigenError + ex.Message); }





            // Only the presence of a row matters; the selected column is never read.
            if (dtRetorno.Rows.Count == 0)
                return false;
            else
                return true;


        }
        public bool Existe(string COD_MOVILDATA)
        {
            string _strsql;
            DataTable dtRetorno;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // The code is bound as VarChar and compared by equality across every vehicle of the
            // company.
            _strsql = @"SELECT COD_MOVILDATA FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_MOVILDATA=@COD_MOVILDATA;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_MOVILDATA", SqlDbType.VarChar, COD_MOVILDATA);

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

        public bool Existe(string COD_MOVILDATA, int COD_VEHICULO)
        {
            string _strsql;
            DataTable dtRetorno;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Excludes the given vehicle's own row, so it answers whether some other vehicle in
            // the company already uses this code: with vehicle 3 holding "X", Existe("X", 3) is
            // false and Existe("X", 9) is true.
            _strsql = @"SELECT COD_MOVILDATA FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_MOVILDATA=@COD_MOVILDATA AND COD_VEHICULO != @COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_MOVILDATA", SqlDbType.VarChar, COD_MOVILDATA);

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
        #endregion




    }
}
