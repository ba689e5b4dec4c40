/*
 * Reads the MODULOS table through InterfaceSQL on the Globals.sqlConnAuth connection and maps its
 * rows onto Modulos objects. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid
 * and CargarFicha turn those into a list or a single object through Modulos.LlenaDatos. Existe
 * checks whether an id is present, and RecuperaId reports the highest id stored. No state is
 * shared between calls apart from the error-origin text, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class ConsultaModulos
    {
        /// <summary>
        /// Holds the runtime type's full name; Existe and RecuperaId put it in front of error
        /// messages, while the other queries rethrow only the bare message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaModulos() 
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable oTablaDatos;

            ListaParamsProc lParams = new ListaParamsProc();
            string sSQL =
                @"SELECT 
	                * 
                FROM 
	                MODULOS ";

            try
            {
                // Any failure is rethrown as a new Exception that carries just the original
                // message text.
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, null, Globals.sqlConnAuth, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTablaDatos;
        }

        public DataTable ConsultaFicha(int ID_MODULO)
        {
            DataTable oTablaDatos;

            ListaParamsProc lParams = new ListaParamsProc();
            string sSQL =
                @"SELECT 
	                * 
                FROM 
	                MODULOS 
                WHERE 
	                ID_MODULO = @ID_MODULO; ";

            try
            {
                // The id is passed as an Int parameter, so the value never becomes part of the SQL
                // text.
                lParams.Add("ID_MODULO", SqlDbType.Int, ID_MODULO);

                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, null, Globals.sqlConnAuth, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTablaDatos;
        }

        public List<Modulos> CargarGrid()
        {
            Modulos oGeneral;
            List<Modulos> lGenerales = new List<Modulos>();

            var TablaDatos = ConsultaGrid();

            foreach (DataRow oRow in TablaDatos.Rows)
            {
                oGeneral = new Modulos();
                oGeneral.LlenaDatos(oRow);
                lGenerales.Add(oGeneral);
            }

            return lGenerales;
        }

        public Modulos CargarFicha(int ID_MODULO)
        {
            // If no row matches, this default-constructed object is returned unchanged rather than
            // null.
            Modulos oModulos = new Modulos();

            var TablaDatos = ConsultaFicha(ID_MODULO);

            foreach (DataRow oRow in TablaDatos.Rows)
            {
                // Each row fills the same object in turn, so if more than one row came back, the
                // last one's values would end up in the result.
                oModulos.LlenaDatos(oRow);
            }

            return oModulos;
        }

        public bool Existe(int ID_MODULO)
        {
            DataTable oTablaDatos;

            ListaParamsProc lParams = new ListaParamsProc();
            string sSQL =
                @"SELECT 
	                ID_MODULO 
                FROM 
	                MODULOS 
                WHERE 
	                ID_MODULO = @ID_MODULO; ";

            try
            {
                lParams.Add("ID_MODULO", SqlDbType.Int, ID_MODULO);

                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, null, Globals.sqlConnAuth, false);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only the row count matters: one or more rows means the id exists.
            if (oTablaDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            DataTable oTablaDatos;

            ListaParamsProc lParams = new ListaParamsProc();
            string sSQL =
                @"SELECT 
	                MAX(ID_MODULO) as MAX_REG 
                FROM 
	                MODULOS ";

            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, null, Globals.sqlConnAuth, false);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            // MAX always yields a single row; over an empty table its value is NULL, which
            // ToString turns into an empty string, giving 0. With ids 1, 4 and 7 stored, MAX_REG
            // is 7.
            foreach (DataRow oRow in oTablaDatos.Rows)
            {
                string var = oRow["MAX_REG"].ToString();
                if (var == string.Empty)
                    return 0;

                return Convert.ToInt32(var);
            }

            return 0;
        }
    }
}
