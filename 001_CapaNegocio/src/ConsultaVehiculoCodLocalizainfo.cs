/*
 * Reads rows of the VEHICULO_COD_LOCALIZAINFO table for the company in Globals.ID_COMPANY through
 * InterfaceSQL.EjecutarConsultaSQL, with values passed as named parameters. ConsultaGrid and
 * ConsultaFicha give raw DataTables, which CargarGrid and CargarFicha map into
 * VehiculoCodLocalizainfo objects with LlenaDatos. The Existe overloads test for an existing
 * vehicle or code, and RecuperaId returns the highest vehicle number stored for the company. Query
 * errors are rethrown with the type name from Init prepended to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodLocalizainfo
    {
        /// <summary>
        /// Full type name, set in Init and prefixed to rethrown error messages without a separator.
        /// </summary>
        private String _sOrigenError;

        public ConsultaVehiculoCodLocalizainfo()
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
        /// Returns every row of the current company. The parameter is added before the try, so only
        /// the query is wrapped.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY", lstParams);
            }
            catch (Exception err)
            {
                // Only err.Message survives into the new exception, with no inner exception.
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Returns the rows of one vehicle in the current company. Parameter setup is inside the
        /// try, so its failures carry the prefix too.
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
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Turns each row of ConsultaGrid into a new object, in row order. It returns an empty list
        /// when the company has no rows.
        /// </summary>
        public List<VehiculoCodLocalizainfo> CargarGrid()
        {
            VehiculoCodLocalizainfo VehiculoCodLocalizainfo;

            List<VehiculoCodLocalizainfo> lst = new List<VehiculoCodLocalizainfo> { };

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                VehiculoCodLocalizainfo = new VehiculoCodLocalizainfo();
                VehiculoCodLocalizainfo.LlenaDatos(dr);

                lst.Add(VehiculoCodLocalizainfo);
            }

            return lst;
        }

        /// <summary>
        /// Loads every returned row into one object, so later rows overwrite earlier non-empty
        /// values. If no row matches, the object keeps 0 and String.Empty from its constructor.
        /// </summary>
        public VehiculoCodLocalizainfo CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodLocalizainfo VehiculoCodLocalizainfo = new VehiculoCodLocalizainfo();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                VehiculoCodLocalizainfo.LlenaDatos(dr);
            }

            return VehiculoCodLocalizainfo;
        }

        /// <summary>
        /// True when this vehicle already has a row in the current company.
        /// </summary>
        public Boolean Existe(Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_VEHICULO FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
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

        /// <summary>
        /// True when any vehicle in the current company already uses this code.
        /// </summary>
        public Boolean Existe(String COD_LOCALIZAINFO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_LOCALIZAINFO FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_LOCALIZAINFO=@COD_LOCALIZAINFO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_LOCALIZAINFO", SqlDbType.VarChar, COD_LOCALIZAINFO);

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
        /// True only when a vehicle other than COD_VEHICULO holds the code. Example: with code
        /// value A on vehicle 4, Existe(A, 4) is false and Existe(A, 9) is true.
        /// </summary>
        public Boolean Existe(String COD_LOCALIZAINFO, Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_LOCALIZAINFO FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_LOCALIZAINFO=@COD_LOCALIZAINFO AND COD_VEHICULO != @COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_LOCALIZAINFO", SqlDbType.VarChar, COD_LOCALIZAINFO);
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
        /// <summary>
        /// Returns the largest COD_VEHICULO of the current company, or 0 when there is none.
        /// Example: stored vehicles 3, 7 and 12 give 12.
        /// </summary>
        public Int32 RecuperaId()
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            Consulta = "SELECT MAX(COD_VEHICULO) AS MAX_REG FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }
            //***
            foreach (DataRow dr in dt.Rows)
            {
                // When the company has no rows, MAX yields NULL, and the DBNull value turns into
                // an empty string here. That case returns 0 instead of reaching Convert.ToInt32.
                string varMax = dr["MAX_REG"].ToString();
                if (varMax == String.Empty)
                {
                    return 0;
                }
                else
                {
                    // A non-empty value comes from an integer column through ToString, so it
                    // converts back to the same number.
                    Int32 varIdPedido = Convert.ToInt32(varMax);
                    return varIdPedido;
                }
            }
            // Reached only when the result table has no rows at all.
            return 0;
        }
    }
}
