/*
 * Reads holiday-calendar records from the GENERAL_FESTIVO table, always filtered by the company
 * number held in Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables.
 * CargarGrid and CargarFicha turn those rows into GeneralFestivo objects through
 * GeneralFestivo.LlenaDatos. Existe checks whether a year already has a row. RecuperaId returns
 * the highest code, which GeneralFestivo.Insert uses to choose the next one. Each query catches
 * any exception and rethrows a new one whose message is prefixed with this class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGeneralFestivo
    {
        /// <summary>
        /// Holds the full type name of this class, prefixed to every rethrown error message; Init
        /// assigns it once, from the constructor.
        /// </summary>
        private String _sOrigenError;

        public ConsultaGeneralFestivo()
        {
            this.Init();
        }


        private void Init()
        {
            // GetType().ToString() gives the namespace-qualified name
            // "Capa_Negocio.ConsultaGeneralFestivo", which is joined to the inner message with no
            // separator between them.
            _sOrigenError = this.GetType().ToString();
        }


        /// <summary>
        /// Returns every row for the current company, ordered by code, or an empty table when the
        /// company has none.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbRetorno;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GENERAL_FESTIVO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_GENERAL_FESTIVO", lstParams);
            }
            catch (Exception e)
            {
                // Only the message text survives, so the original exception type and stack trace
                // are not passed on to the caller.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtbRetorno;
        }


        /// <summary>
        /// Returns the rows that match both the company and the given code; when no record has that
        /// code, the table has zero rows.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtbRetorno;
           ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_GENERAL_FESTIVO", SqlDbType.Int, iKey);
                dtbRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GENERAL_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_GENERAL_FESTIVO=@COD_GENERAL_FESTIVO", lstParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtbRetorno;
        }


        /// <summary>
        /// Builds one GeneralFestivo per row of ConsultaGrid, in the same order; the list is empty
        /// when there are no rows.
        /// </summary>
        public List<GeneralFestivo> CargarGrid()
        {
            GeneralFestivo Registro;
            List<GeneralFestivo> lstRetorno = new List<GeneralFestivo>();
           
            foreach (DataRow drFila in ConsultaGrid().Rows)
            {
                Registro = new GeneralFestivo();
                Registro.LlenaDatos(drFila);
                lstRetorno.Add(Registro);
            }
            return lstRetorno;
        }


        /// <summary>
        /// With no matching row, the object keeps the defaults set by Init (code 0, empty strings).
        /// With several rows, each one is applied in turn over the same object.
        /// </summary>
        public GeneralFestivo CargarFicha(int iKey)
        {
            GeneralFestivo Registro = new GeneralFestivo();

            foreach (DataRow drFila in ConsultaFicha(iKey).Rows)
            {          
                Registro.LlenaDatos(drFila);
            }

            return Registro;
        }
        
        /// <summary>
        /// Returns true when at least one row of the current company has this ANY_CALENDARIO value.
        /// </summary>
        public Boolean Existe(int ANY_CALENDARIO)
        {
            string sSQL;
            
            DataTable dtbBuscar;
            ListaParamsProc lstParams = new ListaParamsProc();


            sSQL = "SELECT ANY_CALENDARIO FROM GENERAL_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND ANY_CALENDARIO=@ANY_CALENDARIO;";
            
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("ANY_CALENDARIO", SqlDbType.Int, ANY_CALENDARIO);

            try { dtbBuscar = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams); }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }

            if (dtbBuscar.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Returns the largest COD_GENERAL_FESTIVO for the current company. For example, codes 1, 2
        /// and 5 give 5.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dtbRetorno;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            sSQL = "SELECT MAX(COD_GENERAL_FESTIVO) AS MAX_REG FROM GENERAL_FESTIVO WHERE ID_COMPANY=@ID_COMPANY;";

            
            try { dtbRetorno = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams); }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            
            // The aggregate always yields a single row; over no matching rows MAX is NULL,
            // DBNull.ToString() gives an empty string, and the method returns 0.
            foreach (DataRow Fila in dtbRetorno.Rows)
            {
                string iID = Fila["MAX_REG"].ToString();
                if (iID == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iID);
            }            

            return 0;

        }


    }
}
