/*
 * Reads AYUDA_ONLINE through InterfaceSQL on Globals.sqlConnAuth and turns the results into
 * AyudaOnline objects. ConsultaGrid and ConsultaFicha return raw DataTables. CargarGrid and
 * CargarFicha call them and fill objects row by row through AyudaOnline.LlenaDatos. Existe checks
 * whether a key pair is present. When a query fails, it is rethrown as a new Exception whose
 * message is this type's name followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaAyudaOnline
    {
        // Miembro
        private string _sOrigenError;

        // Metodos
        #region Metodos Públicos
        #region Constructores
        public ConsultaAyudaOnline()
        {
            Init();
        }

        private void Init()
        {
            // Stores the runtime type name, for example "Capa_Negocio.ConsultaAyudaOnline". The
            // catch blocks prepend it to the error text with no separator between the two.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Consultas
        /// <summary>
        /// Returns every column of every row, with no filter and no ORDER BY. The parameter list is
        /// empty but is still required by EjecutarConsultaSQL.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oDataTable;
            ListaParamsProc oParamsProc = new ListaParamsProc();

            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AYUDA_ONLINE",
                                                                        oParamsProc, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDataTable;
        }

        /// <summary>
        /// Both keys are bound as VarChar parameters, so the result holds the rows matching that
        /// exact pair.
        /// </summary>
        public DataTable ConsultaFicha(string COD_AYUDA, string COD_IDIOMA)
        {
            DataTable oDataTable;
            ListaParamsProc oParamsProc = new ListaParamsProc();

            try
            {
                oParamsProc.Add("COD_AYUDA", SqlDbType.VarChar, COD_AYUDA);
                oParamsProc.Add("COD_IDIOMA", SqlDbType.VarChar, COD_IDIOMA);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AYUDA_ONLINE WHERE COD_AYUDA=@COD_AYUDA AND COD_IDIOMA=@COD_IDIOMA;",
                                            oParamsProc, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDataTable;
        }
        #endregion

        #region Carga Grid(s)
        /// <summary>
        /// Builds one AyudaOnline per row, in the order the query returns them. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<AyudaOnline> CargarGrid()
        {
            AyudaOnline oItem;
            List<AyudaOnline> alItems = new List<AyudaOnline>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oItem = new AyudaOnline();
                oItem.LlenaDatos(dr);
                alItems.Add(oItem);
            }

            return alItems;
        }
        #endregion

        #region Carga Datos
        /// <summary>
        /// If no row matches, this returns an object still holding Init's empty strings, not null.
        /// If several rows matched, each LlenaDatos call would overwrite the previous one, so the
        /// last row's non-empty values would remain.
        /// </summary>
        public AyudaOnline CargarFicha(string COD_AYUDA, string COD_IDIOMA)
        {
            // No es necesario comprobar parámetros, ya que primero pasamos por el GRID.
            AyudaOnline oClase = new AyudaOnline();
            foreach (DataRow dr in ConsultaFicha(COD_AYUDA, COD_IDIOMA).Rows)
            {
                oClase.LlenaDatos(dr);
            }

            return oClase;
        }
        #endregion

        #region Comprobaciones
        public bool Existe(string COD_AYUDA, string COD_IDIOMA)
        {
            // Prepara la SQL
            string sSQL;
            ListaParamsProc oParamsProc = new ListaParamsProc();

            sSQL =  "SELECT COD_AYUDA FROM AYUDA_ONLINE WHERE COD_AYUDA=@COD_AYUDA AND COD_IDIOMA=@COD_IDIOMA;";

            oParamsProc.Add("COD_AYUDA", SqlDbType.VarChar, COD_AYUDA);
            oParamsProc.Add("COD_IDIOMA", SqlDbType.VarChar, COD_IDIOMA);

            DataTable oDataTable;
            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, oParamsProc, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any count above zero counts as existing. Only COD_AYUDA is selected because the rows
            // themselves are never read.
            if (oDataTable.Rows.Count == 0) return (false);
            else return (true);
        }
        #endregion
        #endregion
    }
}
