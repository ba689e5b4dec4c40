/*
 * Reads the VEHICULO_COD_ALFANORDIC table, which pairs an integer COD_VEHICULO with a
 * COD_ALFANORDIC string, limited to the company in Globals.ID_COMPANY. ConsultaGrid and
 * ConsultaFicha return raw DataTables produced by InterfaceSQL.EjecutarConsultaSQL. CargarGrid and
 * CargarFicha pass those rows to VehiculoCodAlfanordic.LlenaDatos to build objects. Three Existe
 * overloads check for a vehicle, for a code, or for a code already held by a different vehicle.
 * Any database error is rethrown as a new Exception whose message starts with this class's type
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodAlfanordic
    {
        /// <summary>
        /// Set from GetType() in Init and placed straight before each rethrown message, with no
        /// space or separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoCodAlfanordic()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
		
		#region metodos


        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            try
            {
                // Unordered query: the list order depends on the database, not on any column.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY", lst);
            }
            catch (Exception e)
            {
                // The rethrown exception holds only the text, not the caught exception object.
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            // Building the parameters inside the try means a failure there also gets the type name
            // prefix.
            try
            {
                lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        /// <summary>
        /// Builds one VehiculoCodAlfanordic per row, in the order ConsultaGrid returns. An empty
        /// table yields an empty list.
        /// </summary>
        public System.Collections.Generic.List<VehiculoCodAlfanordic> CargarGrid()
        {
            VehiculoCodAlfanordic dmdmantenimientos;
            System.Collections.Generic.List<VehiculoCodAlfanordic> dtolista = new System.Collections.Generic.List<VehiculoCodAlfanordic>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                dmdmantenimientos = new VehiculoCodAlfanordic();

                dmdmantenimientos.LlenaDatos(dr);

                dtolista.Add(dmdmantenimientos);
            }
            return dtolista;
        }



        /// <summary>
        /// Returns a default object (COD_VEHICULO 0, empty COD_ALFANORDIC) when nothing matches,
        /// never null. Each matching row is copied in turn, so the last non-empty values remain.
        /// </summary>
        public VehiculoCodAlfanordic CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodAlfanordic dtocontact = new VehiculoCodAlfanordic();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {

                dtocontact.LlenaDatos(dr);

            }
            return dtocontact;

        }

        public Boolean Existe(int COD_VEHICULO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_VEHICULO FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            // Any row at all means the vehicle already has an entry for this company.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Searches by the code text alone, so it reports whether any vehicle of this company
        /// already carries it.
        /// </summary>
        public Boolean Existe(String COD_ALFANORDIC)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_ALFANORDIC FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_ALFANORDIC=@COD_ALFANORDIC;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_ALFANORDIC", SqlDbType.VarChar, COD_ALFANORDIC);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Excludes the given vehicle's own row, so only another vehicle holding the same code
        /// makes this true. For example, with "X" saved for vehicle 3, Existe("X", 3) returns false
        /// while Existe("X", 4) returns true.
        /// </summary>
        public Boolean Existe(String COD_ALFANORDIC, int COD_VEHICULO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_ALFANORDIC FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_ALFANORDIC=@COD_ALFANORDIC AND COD_VEHICULO != @COD_VEHICULO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_ALFANORDIC", SqlDbType.VarChar, COD_ALFANORDIC);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        #endregion
    }
}
