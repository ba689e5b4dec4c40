/*
 * Looks up VEHICULO_COD_CARTRACK rows for the company in Globals.ID_COMPANY and builds
 * VehiculoCodCartrack objects from them. ConsultaGrid and ConsultaFicha return the raw tables from
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha call those and copy each row into
 * an object with LlenaDatos. Three Existe overloads turn a query into a yes or no: by vehicle, by
 * cartrack code, or by a code used by another vehicle. Every query is limited to the current
 * company, and failures come back with the type name prefixed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{

    public class ConsultaVehiculoCodCartrack
    {
        /// <summary>
        /// Set from GetType() in Init and placed before the message of each rethrown query error.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoCodCartrack()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Every row and column stored for the current company.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY", oLPP);

            }
            catch (Exception ex)
            {
                // Rethrows with text only, so the type name runs straight into the original
                // message and the original exception is not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// Rows of one vehicle. Because parameters are built inside the try, errors from that step
        /// are wrapped as well.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            try
            {
                oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// Builds a new VehiculoCodCartrack for each row and keeps the order of the table. No rows
        /// gives an empty list.
        /// </summary>
        public List<VehiculoCodCartrack> CargarGrid()
        {
            VehiculoCodCartrack oTOD;
            List<VehiculoCodCartrack> lstResultado = new List<VehiculoCodCartrack>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTOD = new VehiculoCodCartrack();
                oTOD.LlenaDatos(dr);

                lstResultado.Add(oTOD);
            }

            return lstResultado;
        }

        /// <summary>
        /// All matching rows are poured into one object, so the last row wins. With no match the
        /// object still holds vehicle 0 and an empty code from its constructor.
        /// </summary>
        public VehiculoCodCartrack CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodCartrack oTOD = new VehiculoCodCartrack();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oTOD.LlenaDatos(dr);
            }
            return oTOD;
        }
        /// <summary>
        /// True when the vehicle already has a row here for the current company.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_VEHICULO FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oDTResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Matches the code on every vehicle of the company, including the one being edited.
        /// </summary>
        public bool Existe(string COD_CARTRACK)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_CARTRACK FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_CARTRACK=@COD_CARTRACK;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_CARTRACK", SqlDbType.VarChar, COD_CARTRACK);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oDTResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Excludes the vehicle's own row, so the call is true only when another vehicle holds the
        /// code. Example: if "C9" is stored only for vehicle 12, ("C9", 12) gives false and ("C9",
        /// 20) gives true.
        /// </summary>
        public bool Existe(string COD_CARTRACK, int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_CARTRACK FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_CARTRACK=@COD_CARTRACK AND COD_VEHICULO != @COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_CARTRACK", SqlDbType.VarChar, COD_CARTRACK);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row counts as a match.
            if (oDTResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }


}
