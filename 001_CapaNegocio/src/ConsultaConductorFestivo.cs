/*
 * Reads CONDUCTOR_FESTIVO rows for the current company. It provides listings for the whole company
 * or one calendar year, one record by conductor and festivo code, an existence check and code
 * lookups. ObtenerConductoresQueTienenDiaFestivo uses the per-year listing, whose month columns
 * hold one character per day. From it, the method finds conductors whose day is marked 'F' on a
 * given date, then fetches their codes and names from CONDUCTOR. The two grid queries and that
 * method return an empty DataTable when the database call fails; the other queries rethrow with
 * the class name prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio {
    public class ConsultaConductorFestivo {
        private string _sOrigenError;

        public ConsultaConductorFestivo() {
            Init();
        }

        private void Init() {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// An exception from the query is caught, and an empty DataTable with no columns is
        /// returned in its place.
        /// </summary>
        public DataTable ConsultaGrid() {
            DataTable dtResultado = new DataTable();
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY=@ID_COMPANY", listaParams);
            } catch (Exception) { }
            return dtResultado;
        }

        /// <summary>
        /// Joins CONDUCTOR to add each conductor's NOMBRE and keeps only rows whose ANY_CALENDARIO
        /// equals the given year. An error yields an empty table with no columns, in which
        /// ObtenerConductoresQueTienenDiaFestivo then finds no rows.
        /// </summary>
        public DataTable ConsultaGrid(int Ano) {
            DataTable dtResultado = new DataTable();
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("ANO", SqlDbType.NVarChar, Ano);
            try {
                string sSQL = "SELECT CF.*, C.NOMBRE FROM CONDUCTOR_FESTIVO CF JOIN CONDUCTOR C ON(CF.ID_COMPANY = C.ID_COMPANY AND CF.COD_CONDUCTOR = C.COD_CONDUCTOR) WHERE CF.ID_COMPANY = @ID_COMPANY AND CF.ANY_CALENDARIO = @ANO";
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception) {
            }
            return dtResultado;
        }

        public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_FESTIVO) {
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            try {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                listaParams.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_FESTIVO=@COD_FESTIVO;", listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Fills a ConductorFestivo through its LlenaDatos from each returned row, so if several
        /// rows came back the last would win. With none, the object is returned as constructed.
        /// </summary>
        public ConductorFestivo CargarFicha(int COD_CONDUCTOR, int COD_FESTIVO) {
            ConductorFestivo ficha = new ConductorFestivo();
            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_FESTIVO).Rows) {
                ficha.LlenaDatos(dr);
            }
            return ficha;
        }

        /// <summary>
        /// Returns true when the conductor already has any row for that ANY_CALENDARIO year in the
        /// current company.
        /// </summary>
        public Boolean Existe(int COD_CONDUCTOR, int ANO) {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ANY_CALENDARIO=@ANO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            listaParams.Add("ANO", SqlDbType.NVarChar, ANO);
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dtResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Takes the maximum COD_FESTIVO over the whole company, not per conductor. A NULL MAX or
        /// an empty table gives 0.
        /// </summary>
        public int RecuperaId() {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_FESTIVO) AS MAX_REG FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY=@ID_COMPANY";
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtResultado.Rows) {
                String valor = dr["MAX_REG"].ToString();
                if (valor == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(valor);
            }
            return 0;
        }

        /// <summary>
        /// Returns the COD_FESTIVO of the conductor's row for that year, reusing the MAX_REG alias,
        /// and the first row returned decides. It returns -1 for no row, unlike RecuperaId, which
        /// returns 0.
        /// </summary>
        public int RecuperaCodFestivo(int CodConductor, int Ano) {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "SELECT COD_FESTIVO AS MAX_REG FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ANY_CALENDARIO=@ANO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            listaParams.Add("ANO", SqlDbType.Int, Ano);

            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtResultado.Rows) {
                String valor = dr["MAX_REG"].ToString();
                if (valor == String.Empty)
                    return -1;
                else
                    return Convert.ToInt32(valor);
            }
            return -1;
        }

        /// <summary>
        /// For 15 March 2024, the method reads column MES3 of each 2024 row. March has 31 days, so
        /// it considers only values at least 31 characters long and checks the character at index
        /// 14 for 'F'.
        /// </summary>
        public DataTable ObtenerConductoresQueTienenDiaFestivo(DateTime Dia) {
            List<int> LCodConductores = new List<int>();
            DataTable dtFestivos = ConsultaGrid(Dia.Year);
            string MesBuscar = "";
            switch (Dia.Month) {
                case 1: MesBuscar = "MES1"; break;
                case 2: MesBuscar = "MES2"; break;
                case 3: MesBuscar = "MES3"; break;
                case 4: MesBuscar = "MES4"; break;
                case 5: MesBuscar = "MES5"; break;
                case 6: MesBuscar = "MES6"; break;
                case 7: MesBuscar = "MES7"; break;
                case 8: MesBuscar = "MES8"; break;
                case 9: MesBuscar = "MES9"; break;
                case 10: MesBuscar = "MES10"; break;
                case 11: MesBuscar = "MES11"; break;
                case 12: MesBuscar = "MES12"; break;
            }

            for (int i = 0; i < dtFestivos.Rows.Count; i++) {
                DataRow dr = dtFestivos.Rows[i];
                string sValoresMes = dr[MesBuscar].ToString();
                // The length check keeps Substring in range. A shorter or empty value, such as one
                // from a NULL column, is skipped.
                if (sValoresMes.Length >= DateTime.DaysInMonth(Dia.Year, Dia.Month)) {
                    string sValorDia = sValoresMes.Substring(Dia.Day - 1, 1);
                    if (sValorDia == "F") {
                        int codConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                        // A conductor with several rows for the year is listed only once.
                        if (!LCodConductores.Contains(codConductor))
                            LCodConductores.Add(codConductor);
                    }
                }
            }
            // When no conductor is marked, an empty table is returned without running the second
            // query, which also avoids an empty IN list.
            if (LCodConductores.Count == 0) return new DataTable();

            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            String sSQL = "SELECT COD_CONDUCTOR, NOMBRE FROM CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR IN ({{CODIGOS}}) ";
            String sCondConductores = "";
            // The codes are ints, joined as text such as 3,7,12 with the trailing comma removed,
            // then placed into the IN clause. ID_COMPANY is still passed as a parameter.
            for (int i = 0; i < LCodConductores.Count; i++) {
                sCondConductores += LCodConductores[i].ToString() + ",";
            }
            if (sCondConductores.Length > 0)
                sCondConductores = sCondConductores.Remove(sCondConductores.Length - 1);
            sSQL = sSQL.Replace("{{CODIGOS}}", sCondConductores);


            DataTable dtOutput = new DataTable();
            // A failure here is caught and yields an empty table, the same result as no matches.
            try {
                dtOutput = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception) {
            }

            return dtOutput;
        }
    }
}
