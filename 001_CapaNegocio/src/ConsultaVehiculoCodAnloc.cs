/*
 * Reads the VEHICULO_COD_ANLOC table for the current company (Globals.ID_COMPANY) and turns its
 * rows into VehiculoCodAnloc objects. ConsultaGrid and ConsultaFicha run parameterised SELECTs
 * through InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha call them and fill objects
 * row by row with LlenaDatos. The three Existe overloads reduce a query to whether any row came
 * back. Every query carries the company filter, and query errors are rethrown with this class's
 * type name as a prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{

    public class ConsultaVehiculoCodAnloc
    {
        /// <summary>
        /// Full type name of this instance, set once by Init and placed in front of every rethrown
        /// error message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoCodAnloc()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every row that belongs to the current company.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY", oLPP);

            }
            catch (Exception ex)
            {
                // The new exception is built from text alone, so the caller sees the type name
                // joined directly to the original message, and the original exception object is
                // not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// The parameters are added inside the try, so a failure while building them is also
        /// wrapped with the type name.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            try
            {
                oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// Builds a fresh object for each row in table order, so an empty table gives an empty
        /// list.
        /// </summary>
        public List<VehiculoCodAnloc> CargarGrid()
        {
            VehiculoCodAnloc oTOD;
            List<VehiculoCodAnloc> lstResultado = new List<VehiculoCodAnloc>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTOD = new VehiculoCodAnloc();
                oTOD.LlenaDatos(dr);

                lstResultado.Add(oTOD);
            }

            return lstResultado;
        }

        /// <summary>
        /// Every returned row is loaded into the same object, so with several rows the last one
        /// wins. With no rows the caller gets the freshly constructed object, not null.
        /// </summary>
        public VehiculoCodAnloc CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodAnloc oTOD = new VehiculoCodAnloc();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oTOD.LlenaDatos(dr);
            }
            return oTOD;
        }
        /// <summary>
        /// Checks whether the code is held by any vehicle other than COD_VEHICULO, because the !=
        /// leaves out the vehicle's own row. Example: if code "A1" is stored only for vehicle 7,
        /// the call gives false for ("A1", 7) and true for ("A1", 9).
        /// </summary>
        public bool Existe(string COD_ANLOC, int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_ANLOC FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_ANLOC=@COD_ANLOC AND COD_VEHICULO != @COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_ANLOC", SqlDbType.VarChar, COD_ANLOC);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only the presence of rows matters, so any count above zero gives true.
            if (oDTResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// True when any vehicle of the company holds this code, including the one being edited.
        /// </summary>
        public bool Existe(string COD_ANLOC)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_ANLOC FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_ANLOC=@COD_ANLOC;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_ANLOC", SqlDbType.VarChar, COD_ANLOC);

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
        /// True when the vehicle already has a row in this table for the current company.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_VEHICULO FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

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
    }


}
