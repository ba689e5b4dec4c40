/*
 * Reads rows of the VEHICULO_COD_LOCATEL table for the company in Globals.ID_COMPANY, sending
 * named parameters to InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid and ConsultaFicha return
 * DataTables, and CargarGrid and CargarFicha build VehiculoCodLocatel objects from them through
 * LlenaDatos. The Existe overloads check for an existing vehicle row, an existing code, or a code
 * held by a different vehicle. Failed queries are rethrown with the type name from Init placed
 * before the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodLocatel
    {
        /// <summary>
        /// Holds this type's full name, set by Init and joined directly to err.Message on rethrow.
        /// </summary>
        private String _sOrigenError;

        public ConsultaVehiculoCodLocatel()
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
        /// Returns all rows of the current company. Only the query call sits inside the try.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY", lstParams);
            }
            catch (Exception err)
            {
                // Only the message text is kept; the original exception is not attached as inner.
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Returns the rows of one vehicle in the current company. Parameter setup is also inside
        /// the try.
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
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Makes one object per row of ConsultaGrid, in row order. With no rows the result is an
        /// empty list.
        /// </summary>
        public List<VehiculoCodLocatel> CargarGrid()
        {
            VehiculoCodLocatel VehiculoCodLocatel;

            List<VehiculoCodLocatel> lst = new List<VehiculoCodLocatel> { };

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                VehiculoCodLocatel = new VehiculoCodLocatel();
                VehiculoCodLocatel.LlenaDatos(dr);

                lst.Add(VehiculoCodLocatel);
            }

            return lst;
        }

        /// <summary>
        /// Reuses one object for every row, so the last row's non-empty values win. With no match
        /// it still holds 0 and String.Empty.
        /// </summary>
        public VehiculoCodLocatel CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodLocatel VehiculoCodLocatel = new VehiculoCodLocatel();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                VehiculoCodLocatel.LlenaDatos(dr);
            }

            return VehiculoCodLocatel;
        }

        /// <summary>
        /// True when the current company already has a row for this vehicle.
        /// </summary>
        public Boolean Existe(Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_VEHICULO FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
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
        /// True when this code is used by any vehicle in the current company.
        /// </summary>
        public Boolean Existe(String COD_LOCATEL)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_LOCATEL FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_LOCATEL=@COD_LOCATEL;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_LOCATEL", SqlDbType.VarChar, COD_LOCATEL);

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
        /// Leaves the given vehicle out of the code test. Example: code value A on vehicle 2 gives
        /// false for Existe(A, 2) and true for Existe(A, 6).
        /// </summary>
        public Boolean Existe(String COD_LOCATEL, Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_LOCATEL FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_LOCATEL=@COD_LOCATEL AND COD_VEHICULO != @COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_LOCATEL", SqlDbType.VarChar, COD_LOCATEL);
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
