/*
 * Reads ASISTENTE_ALARMA for the company in Globals.ID_COMPANY and hands back DataTables, a filled
 * AsistenteAlarma, an existence flag or the highest ID_ALARMA. Each query builds a ListaParamsProc
 * and runs through InterfaceSQL.EjecutarConsultaSQL. Database failures are rethrown as a plain
 * Exception whose message is this class's type name followed directly by the original message.
 * CargarFicha builds on ConsultaFicha, and AsistenteAlarma.Insert calls RecuperaId to number new
 * rows.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaAsistenteAlarma
    {
        private string _sOrigenError;

        public ConsultaAsistenteAlarma()
        {
            Init();
        }

        private void Init()
        {
            // The full type name, Capa_Negocio.ConsultaAsistenteAlarma, becomes the prefix on
            // rethrown error messages. No separator is placed before the original text.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every column of all alarms of one asistente within the current company.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ASISTENTE)
        {
            DataTable TablaDatos;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            try
            {
                TablaDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE", Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return TablaDatos;
        }

        public DataTable ConsultaFicha(int COD_ASISTENTE, int ID_ALARMA)
        {
            DataTable TablaDatos;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                Parametros.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

                TablaDatos = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM ASISTENTE_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_ALARMA=@ID_ALARMA;", Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return TablaDatos;
        }

        /// <summary>
        /// When no row matches, this returns a fresh object with defaults such as ID_ALARMA 0 and
        /// FECHA MinValue, so Existe is the way to tell a miss apart. With several rows the last
        /// one loaded wins, but any column it has as NULL keeps the earlier row's value.
        /// </summary>
        public AsistenteAlarma CargarFicha(int COD_ASISTENTE, int ID_ALARMA)
        {
            AsistenteAlarma asistente = new AsistenteAlarma();

            foreach (DataRow dr in ConsultaFicha(COD_ASISTENTE, ID_ALARMA).Rows)
            {
                asistente.LlenaDatos(dr);
            }

            return asistente;
        }

        public bool Existe(int COD_ASISTENTE, int ID_ALARMA)
        {
            string sSQL;
            DataTable dtAux;
            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = @"SELECT ID_COMPANY FROM ASISTENTE_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_ALARMA=@ID_ALARMA;";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

            try
            {
                dtAux = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // True when at least one row matches the three keys.
            if (dtAux.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sSQL;
            string strDatoAux;
            DataTable dtAux;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX runs over every asistente in the company, so ids are numbered per company. When
            // the company has no rows, MAX still returns one row, holding NULL.
            sSQL = @"SELECT MAX(ID_ALARMA) AS MAX_REG FROM ASISTENTE_ALARMA WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtAux = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dtAux.Rows)
            {
                strDatoAux = dr["MAX_REG"].ToString();
                // NULL reads as empty text, so a company with no alarms gives 0; otherwise a
                // maximum of 7 returns 7. The loop always returns on its first row.
                if (strDatoAux == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(strDatoAux);
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }
    }
}
