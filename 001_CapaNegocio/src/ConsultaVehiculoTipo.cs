/*
 * Reads vehicle types from the VEHICULO_TIPO table, always limited to the company in
 * Globals.ID_COMPANY, and returns them either as raw DataTables or as VehiculoTipo objects filled
 * through LlenaDatos. Each query builds a ListaParamsProc, runs it through
 * InterfaceSQL.EjecutarConsultaSQL and rethrows any failure as a new Exception whose message is
 * the class name followed by the original message. CargarGrid and CargarFicha wrap ConsultaGrid
 * and ConsultaFicha, while Existe and RecuperaId report whether a code is present and which code
 * is highest.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoTipo
    {
        /// <summary>
        /// Holds the full type name, set once in Init, and is joined to error messages with no
        /// separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoTipo()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
    
        public DataTable ConsultaGrid()
        {

            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            

            try
            {

                // Rows come back sorted by COD_VEHICULO_TIPO, so the list built by CargarGrid
                // keeps that order.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_TIPO  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_VEHICULO_TIPO", Params);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }


        public DataTable ConsultaFicha(int iKey)
        {

            DataTable dt;


            ListaParamsProc Params = new ListaParamsProc();
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_VEHICULO_TIPO", SqlDbType.Int, iKey);


                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO", Params);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }
        public List<VehiculoTipo> CargarGrid()
        {
            List<VehiculoTipo> lst = new List<VehiculoTipo>();
            VehiculoTipo o;
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                o = new VehiculoTipo();
                o.LlenaDatos(dr);
                lst.Add(o);
            }
            return lst;
        }

        /// <summary>
        /// With no matching row this returns a new VehiculoTipo that was never filled. With several
        /// rows, each one is loaded in turn onto the same object.
        /// </summary>
        public VehiculoTipo CargarFicha(int iKey)
        {
            VehiculoTipo o = new VehiculoTipo();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                o.LlenaDatos(dr);
            }
            return o;
        }






        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();

            sSql = "SELECT COD_VEHICULO_TIPO FROM VEHICULO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";


            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("COD_VEHICULO_TIPO", SqlDbType.Int, iKey);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // True when at least one row matches the company and code.
            if (dt.Rows.Count == 0) return false; else return true;

        }



        /// <summary>
        /// Returns the highest code for the company, or 0 when it has none. For codes 1, 4 and 7
        /// this gives 7.
        /// </summary>
        public int RecuperaId()
        {
            string sSql;
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();

            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sSql = "SELECT MAX(COD_VEHICULO_TIPO) AS MAX_REG FROM VEHICULO_TIPO  WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {

                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, Params);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                // With no rows for the company, MAX gives a database null, which turns into an
                // empty string here, so the method returns 0.
                string NUM_REGISTRO=(string)dr["MAX_REG"].ToString();
                if (NUM_REGISTRO == string.Empty) return 0;
                return Convert.ToInt32(NUM_REGISTRO);
                
            }
            return 0;
        }

       


    }




}
