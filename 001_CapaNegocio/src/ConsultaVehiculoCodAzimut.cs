/*
 * Queries VEHICULO_COD_AZIMUT for the company in Globals.ID_COMPANY and maps the results onto
 * VehiculoCodAzimut objects. The two Consulta methods return raw DataTables from
 * InterfaceSQL.EjecutarConsultaSQL, and the two Cargar methods turn those tables into objects
 * through LlenaDatos. Three Existe overloads answer presence questions by azimut code, by vehicle,
 * or by a code held by another vehicle. Query failures are caught and rethrown with the class's
 * type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{

    public class ConsultaVehiculoCodAzimut
    {
        /// <summary>
        /// Type name captured in Init, used only as a prefix for the messages of rethrown errors.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoCodAzimut()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// All columns of all rows whose ID_COMPANY matches the current company.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY", oLPP);

            }
            catch (Exception ex)
            {
                // Only the message text survives the rethrow, and it is joined to the type name
                // with no separator.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// Rows for one vehicle within the current company. Here the parameter setup sits inside
        /// the try, so it is wrapped too.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();
            try
            {
                oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                oDTResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDTResultado;
        }

        /// <summary>
        /// One new VehiculoCodAzimut per row, added in the order the rows were returned.
        /// </summary>
        public List<VehiculoCodAzimut> CargarGrid()
        {
            VehiculoCodAzimut oTOD;
            List<VehiculoCodAzimut> lstResultado = new List<VehiculoCodAzimut>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTOD = new VehiculoCodAzimut();
                oTOD.LlenaDatos(dr);

                lstResultado.Add(oTOD);
            }

            return lstResultado;
        }

        /// <summary>
        /// Rows overwrite one another in the single object, so the last row decides the result. If
        /// no row matches, the result keeps the constructor defaults: vehicle 0 and an empty code.
        /// </summary>
        public VehiculoCodAzimut CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodAzimut oTOD = new VehiculoCodAzimut();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oTOD.LlenaDatos(dr);
            }
            return oTOD;
        }
        /// <summary>
        /// Looks for the code on any vehicle except COD_VEHICULO. Example: if "Z5" belongs only to
        /// vehicle 3, the call is false for ("Z5", 3) and true for ("Z5", 4).
        /// </summary>
        public bool Existe(string COD_AZIMUT, int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_AZIMUT FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_AZIMUT=@COD_AZIMUT AND COD_VEHICULO != @COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_AZIMUT", SqlDbType.VarChar, COD_AZIMUT);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                oDTResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, oLPP);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row, whatever the count, yields true.
            if (oDTResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Counts the code on every vehicle of the company, including the one being edited.
        /// </summary>
        public bool Existe(string COD_AZIMUT)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_AZIMUT FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_AZIMUT=@COD_AZIMUT;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_AZIMUT", SqlDbType.VarChar, COD_AZIMUT);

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
        /// True if the vehicle already has an azimut row for the current company.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sQuery;
            DataTable oDTResultado;

            ListaParamsProc oLPP = new ListaParamsProc();

            sQuery = "SELECT COD_VEHICULO FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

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
