/*
 * Reads incident rows of SERV_DISCRE_INCIDENCIA for the current company and turns them into
 * ServicioDiscrecionalIncidencia objects, keyed by COD_SERV_DISCRE, SERIE_FACT and ID_INCIDENCIA.
 * ConsultaGrid and ConsultaFicha run parameterized SELECTs through InterfaceSQL and return raw
 * DataTables. CargarGrid and CargarFicha call them and fill objects row by row with LlenaDatos.
 * Existe checks whether a key is present, and RecuperaId returns the highest incident number for a
 * service and series, which Insert in ServicioDiscrecionalIncidencia uses to number new rows.
 * Every query filters by Globals.ID_COMPANY, and query failures are rethrown with the class name
 * in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalIncidencia
    {
        /// <summary>
        /// Set in Init to the full type name and put in front of rethrown messages, e.g.
        /// "Capa_Negocio.ConsultaServicioDiscrecionalIncidencia" followed directly by the original
        /// message, with no separator.
        /// </summary>
        private string _sOrigenError;
        #region Constructores
        public ConsultaServicioDiscrecionalIncidencia()
        {
            Init();
        }
        #endregion

        #region Métodos privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Returns all incidents of one service and series, plus a computed column
        /// COD_INCIDENCIA_DISPLAY built the same way as the property of that name on
        /// ServicioDiscrecionalIncidencia.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable DT = new DataTable();
            ListaParamsProc ls = new ListaParamsProc();
            try
            {
                ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ls.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                ls.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT ORDER BY COD_SERV_DISCRE", ls);

                // The column is added after the query runs, so it is not part of the SQL and
                // exists only in memory.
                DT.Columns.Add("COD_INCIDENCIA_DISPLAY", typeof(string));

                // Recorrer cada fila y asignar el valor concatenado
                foreach (DataRow row in DT.Rows)
                {
                    // Example: COD_SERV_DISCRE 15 and ID_INCIDENCIA 3 give "D15-3".
                    row["COD_INCIDENCIA_DISPLAY"] = string.Format("D{0}-{1}", row["COD_SERV_DISCRE"], row["ID_INCIDENCIA"]);
                }

                // Marks the rows unchanged after the computed column is filled, so the table does
                // not report those values as pending edits.
                DT.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Only the message text goes into the new exception; the original exception object
                // is not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        /// <summary>
        /// Returns the rows that match the full key, or an empty table when none match.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_INCIDENCIA)
        {
            DataTable DT = new DataTable();
            ListaParamsProc ls = new ListaParamsProc();
            try
            {
                ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ls.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                ls.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                ls.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
                string sComando = "SELECT * FROM SERV_DISCRE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_INCIDENCIA=@ID_INCIDENCIA;";

                DT = InterfaceSQL.EjecutarConsultaSQL(sComando, ls);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }
        /// <summary>
        /// Builds one object for each row of ConsultaGrid and returns an empty list when there are
        /// no rows. LlenaDatos ignores the extra display column, since the object computes that
        /// value itself.
        /// </summary>
        public List<ServicioDiscrecionalIncidencia> CargarGrid(int CodServDiscre, string SerieFact)
        {
            ServicioDiscrecionalIncidencia BEIncidencias;
            List<ServicioDiscrecionalIncidencia> LIST = new List<ServicioDiscrecionalIncidencia>();
            DataTable DT = new DataTable();
            DT = this.ConsultaGrid(CodServDiscre, SerieFact);
            foreach (DataRow item in DT.Rows)
            {
                BEIncidencias = new ServicioDiscrecionalIncidencia();
                BEIncidencias.LlenaDatos(item);
                LIST.Add(BEIncidencias);
            }
            return LIST;
        }

        /// <summary>
        /// Starts from a default object, so when no row matches, the caller gets zeros, empty
        /// strings and DateTime.MinValue instead of null. If several rows come back, each
        /// LlenaDatos call overwrites the values set before.
        /// </summary>
        public ServicioDiscrecionalIncidencia CargarFicha(int CodServDiscre, string SerieFact, int CodIncidencia)
        {
            ServicioDiscrecionalIncidencia BEIncidencias = new ServicioDiscrecionalIncidencia();
            DataTable DT = new DataTable();
            DT = this.ConsultaFicha(CodServDiscre, SerieFact, CodIncidencia);
            foreach (DataRow item in DT.Rows)
            {                
                BEIncidencias.LlenaDatos(item);                
            }
            return BEIncidencias;
        }

        /// <summary>
        /// Returns true when at least one row has this key.
        /// </summary>
        public Boolean Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_INCIDENCIA)
        {
            ListaParamsProc ls = new ListaParamsProc();
            string sComando;
            DataTable DT = new DataTable();
            sComando = "SELECT COD_SERV_DISCRE FROM SERV_DISCRE_INCIDENCIA " +
                        "WHERE ID_COMPANY = @ID_COMPANY " +
                        "AND COD_SERV_DISCRE = @COD_SERV_DISCRE " +
                        "AND SERIE_FACT = @SERIE_FACT " +
                        "AND ID_INCIDENCIA = @ID_INCIDENCIA;";
            ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ls.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            ls.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            ls.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
            try
            {
             
                DT = InterfaceSQL.EjecutarConsultaSQL(sComando, ls);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (DT.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns MAX(ID_INCIDENCIA) for the service and series, or 0 when there is none. Insert
        /// adds 1 to it, so the first incident gets 1, and after a maximum of 4 the next one gets
        /// 5.
        /// </summary>
        public Int32 RecuperaId(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string sComando;
            DataTable DT = new DataTable();
            ListaParamsProc ls = new ListaParamsProc();
            ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ls.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            ls.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            sComando = "SELECT MAX(ID_INCIDENCIA) AS MAX_REG FROM SERV_DISCRE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT;";
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sComando, ls);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach(DataRow row in DT.Rows)
            {
                string cont = row["MAX_REG"].ToString();
                // MAX over no rows yields one row holding NULL, whose text is empty, so this
                // returns 0 instead of passing an empty string to Convert.ToInt32.
                if (cont == string.Empty) return 0;

                return Convert.ToInt32(cont);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }
        #endregion

    }
}
