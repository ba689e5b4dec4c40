/*
 * Reads the VEHICULO_COD_MOVERTIS table for the company in Globals.ID_COMPANY and turns its rows
 * into VehiculoCodMovertis objects. ConsultaGrid and ConsultaFicha run the SELECTs through
 * InterfaceSQL.EjecutarConsultaSQL, and CargarGrid and CargarFicha call them and fill objects with
 * LlenaDatos. The three Existe overloads run narrower SELECTs and only report whether any row came
 * back. Every query catches failures and rethrows a plain Exception whose message is _sOrigenError
 * followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaVehiculoCodMovertis
    {

        /// <summary>
        /// Full type name set once in Init, glued to caught messages with no separator, e.g.
        /// "Capa_Negocio.ConsultaVehiculoCodMovertis" followed directly by the database error text.
        /// </summary>
        private string _sOrigenError;


        public ConsultaVehiculoCodMovertis()
        {
            Init();
        }
		
        private void Init()
			{
			_sOrigenError = this.GetType().ToString();
			}

        #region CONSULTAS SQL


        /// <summary>
        ///  Retorna un DataTable de gridLookEdit de tipo VEHICULO_COD_MOVERTIS
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // The company filter is bound from Globals.ID_COMPANY at call time, so the rows
            // returned follow whatever company is current when this runs.
            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);



            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
                // The new Exception carries only the text; the original exception is not attached
                // as InnerException, so its type and stack trace do not reach callers.
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dt;

        }

        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dt;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();

            // Unlike ConsultaGrid, the parameters are added inside the try, so a failure while
            // building them also gets the class-name prefix.
            try
            {

                ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", ListaParemtrosSQLs);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dt;

        }

        /// <summary>
        ///  Retorna un List de gridLookEdit de tipo VEHICULO_COD_MOVERTIS
        /// </summary>
        public List<VehiculoCodMovertis> CargarGrid()
        {
            VehiculoCodMovertis objeto;
            List<VehiculoCodMovertis> lista = new List<VehiculoCodMovertis>();

            // No rows gives an empty list; errors from ConsultaGrid arrive already wrapped and are
            // not caught again here.
            foreach (DataRow item in ConsultaGrid().Rows)

            {
                objeto = new VehiculoCodMovertis();

                objeto.LlenaDatos(item);

                lista.Add(objeto);
            }

            return lista;
        }





        public VehiculoCodMovertis CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodMovertis objeto = new VehiculoCodMovertis();

            // Each row overwrites the same object, so with several matches the last row wins; with
            // none the object keeps its defaults, COD_VEHICULO 0 and an empty COD_MOVERTIS, rather
            // than null.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                objeto.LlenaDatos(dr);
            }


            return objeto;
        }


        public bool Existe(string COD_MOVERTIS, int COD_VEHICULO)
        {
            string _strsql;
            DataTable dtRetorno;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Only other vehicles count: if vehicle 5 holds code "A", Existe("A", 5) is false
            // while Existe("A", 7) is true.
            _strsql = @"SELECT COD_MOVERTIS FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_MOVERTIS=@COD_MOVERTIS AND COD_VEHICULO != @COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_MOVERTIS", SqlDbType.VarChar, COD_MOVERTIS);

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
        public bool Existe(string COD_MOVERTIS)
        {
            string _strsql;
            DataTable dtRetorno;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Matches the code whichever vehicle holds it, so a vehicle's own code is reported as
            // existing.
            _strsql = @"SELECT COD_MOVERTIS FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_MOVERTIS=@COD_MOVERTIS;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_MOVERTIS", SqlDbType.VarChar, COD_MOVERTIS);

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
        public bool Existe(int COD_VEHICULO)
        {
            string _strsql;
            DataTable dtRetorno;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // True when the vehicle already has a row in this company, whatever its code.
            _strsql = @"SELECT COD_VEHICULO FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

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
