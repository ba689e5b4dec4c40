/*
 * Reads the supplier amount lines stored in SERV_DISCRE_IMPORTE_PROVEEDOR, always scoped to the
 * company in Globals.ID_COMPANY. It returns them either as raw DataTables or as
 * ServicioDiscrecionalImporteProveedor objects. Each query builds a ListaParamsProc, runs it
 * through InterfaceSQL.EjecutarConsultaSQL and rethrows any failure of that call with the class
 * name as a prefix. CargarGrid and CargarFicha build on the query methods and fill entities
 * through LlenaDatos. RecuperaId supplies the highest concept number, which the entity's Insert
 * adds one to.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalImporteProveedor
    {
        #region Atributos
        /// <summary>
        /// Set once in Init to the runtime type's full name, such as
        /// "Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor", and put with no separator
        /// in front of the message of every rethrown exception. Only the message is carried over;
        /// the caught exception is not attached as the inner exception.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Propiedades
        #endregion

        #region Constructores
        public ConsultaServicioDiscrecionalImporteProveedor()
        {
            Init();
        }
		#endregion

		#region Metodos
		private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists every amount line of one service and invoice series. The LEFT JOIN keeps lines
        /// whose COD_IVA has no match in IVA, with POR_IVA null, and the ordering groups lines by
        /// VAT rate and then by concept number. COD_IVA and TIPO_CONCEPTO are not selected.
        /// </summary>
        public DataTable ConsultaGrid(int CodServicio, string SerieFactura)
        {
            DataTable dt;
            ListaParamsProc listParam = new ListaParamsProc();
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServicio);
            listParam.Add("SERIE_FACT", SqlDbType.VarChar, SerieFactura);

            string sSQL = "SELECT S.COD_CONCEPTO, " +
                                "S.CONCEPTO, " +
                                "S.IMPORTE, " +
                                "I.POR_IVA " +
                                "FROM SERV_DISCRE_IMPORTE_PROVEEDOR S " +
                                "LEFT JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) " +
                                "WHERE S.ID_COMPANY=@ID_COMPANY " +
                                "AND S.COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                                "AND S.SERIE_FACT=@SERIE_FACT " +
                                "ORDER BY I.POR_IVA, S.COD_CONCEPTO ";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listParam);
            }
            catch (Exception mEx)
            {
                throw new Exception(_sOrigenError + mEx.Message);
            }
            return dt;
        }

        /// <summary>
        /// Searches lines using any mix of the keys COD_SERV_DISCRE, SERIE_FACT, FECHA_SALIDA_MIN
        /// and FECHA_SALIDA_MAX; other keys are ignored, and an empty dictionary returns every line
        /// of the company. The inner joins leave out lines whose service has no
        /// SERV_DISCRE_TOTALES_PROVEEDOR row, and a service's totals repeat on each of its lines.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            string sSQL = "SELECT SIP.COD_SERV_DISCRE, SIP.COD_CONCEPTO, SIP.CONCEPTO, SIP.IMPORTE, I.POR_IVA, " +
                            "SDT.TOTAL_BASE, SDT.TOTAL_IVA, SDT.TOTAL " +
                            "FROM SERV_DISCRE_IMPORTE_PROVEEDOR SIP " +
                            "JOIN SERV_DISCRE SD ON" +
                            "(SIP.ID_COMPANY = SD.ID_COMPANY AND " +
                            "SIP.COD_SERV_DISCRE = SD.COD_SERV_DISCRE AND " +
                            "SIP.SERIE_FACT = SD.SERIE_FACT) " +
                            "JOIN SERV_DISCRE_TOTALES_PROVEEDOR SDT ON " +
                            "(SD.ID_COMPANY=SDT.ID_COMPANY AND " +
                            "SD.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE AND " +
                            "SD.SERIE_FACT=SDT.SERIE_FACT) " +
                            "LEFT JOIN IVA I ON (SIP.ID_COMPANY = I.ID_COMPANY AND SIP.COD_IVA = I.COD_IVA) " +
                            "WHERE SIP.ID_COMPANY = @ID_COMPANY " +
                            "{FILTROS} ";


            System.Data.DataTable dt;
            ListaParamsProc listParam = new ListaParamsProc();
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Gathers one "AND ..." clause for each filter present. Each clause uses the parameter
            // added in the same branch, so the two must change together. Both date bounds are
            // inclusive, and giving only one leaves the range open on the other side.
            string scadena_parcial = string.Empty;
            try
            {
                if (Filtros.ContainsKey("COD_SERV_DISCRE"))
                {
                    listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_DISCRE"]));
                    scadena_parcial = scadena_parcial + "AND SD.COD_SERV_DISCRE = @COD_SERV_DISCRE ";
                }
                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    listParam.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE_FACT"]));
                    scadena_parcial = scadena_parcial + "AND SD.SERIE_FACT = @SERIE_FACT ";
                }
                if (Filtros.ContainsKey("FECHA_SALIDA_MIN"))
                {
                    listParam.Add("FECHA_SALIDA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MIN"]));
                    scadena_parcial = scadena_parcial + "AND SD.FECHA_SALIDA >= @FECHA_SALIDA_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_SALIDA_MAX"))
                {
                    listParam.Add("FECHA_SALIDA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MAX"]));
                    scadena_parcial = scadena_parcial + "AND SD.FECHA_SALIDA <= @FECHA_SALIDA_MAX ";
                }
                // The placeholder follows the company condition, so every fragment starts with
                // AND; with no filters it becomes an empty string. A filter value that Convert
                // cannot turn into the target type throws inside the try and is rethrown like a
                // query failure.
                sSQL = sSQL.Replace("{FILTROS}", scadena_parcial);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listParam);
            }
            catch (Exception mEx)
            {
                throw new Exception(_sOrigenError + mEx.Message);
            }
            return dt;
        }

        /// <summary>
        /// Fetches all columns of the line with this full key of company, service, series and
        /// concept. The table is empty when no such line exists.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc listParam = new ListaParamsProc();

            try
            {
                listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                listParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                listParam.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_IMPORTE_PROVEEDOR WHERE" +
                                                        " ID_COMPANY=@ID_COMPANY" +
                                                        " AND COD_SERV_DISCRE=@COD_SERV_DISCRE" +
                                                        " AND SERIE_FACT=@SERIE_FACT" +
                                                        " AND COD_CONCEPTO=@COD_CONCEPTO;"
                                                        , listParam);
            }
            catch (Exception mEx)
            {
                throw new Exception(_sOrigenError + mEx.Message);
            }
            return dt;
        }

        /// <summary>
        /// Turns each row of the first ConsultaGrid overload into an entity, in query order. That
        /// query has no COD_IVA or TIPO_CONCEPTO column, so those fields stay 0 and empty, and
        /// POR_IVA is not kept.
        /// </summary>
        public List<ServicioDiscrecionalImporteProveedor> CargarGrid(int CodServ, string SerieFact)
        {
            ServicioDiscrecionalImporteProveedor lw;
            List<ServicioDiscrecionalImporteProveedor> ld = new List<ServicioDiscrecionalImporteProveedor>();
            foreach (DataRow dr in ConsultaGrid(CodServ, SerieFact).Rows)
            {
                lw = new ServicioDiscrecionalImporteProveedor();
                lw.LlenaDatos(dr);
                ld.Add(lw);
            }
            return ld;
        }

        /// <summary>
        /// Always returns an object. When no row matches, it keeps its constructor defaults, so
        /// callers need Existe or a field check to spot a missing line. If several rows came back,
        /// the last one wins.
        /// </summary>
        public ServicioDiscrecionalImporteProveedor CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CONCEPTO)
        {
            ServicioDiscrecionalImporteProveedor ld = new ServicioDiscrecionalImporteProveedor();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_CONCEPTO).Rows)
            {
                ld.LlenaDatos(dr);

            }
            return ld;
        }

        /// <summary>
        /// True when the current company has at least one line with this full key.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CONCEPTO)
        {
            string squery;

            DataTable dt;
            ListaParamsProc listParam = new ListaParamsProc();

            squery = "SELECT ID_COMPANY FROM SERV_DISCRE_IMPORTE_PROVEEDOR WHERE" +
                                    " ID_COMPANY=@ID_COMPANY" +
                                    " AND COD_SERV_DISCRE=@COD_SERV_DISCRE" +
                                    " AND SERIE_FACT=@SERIE_FACT" +
                                    " AND COD_CONCEPTO=@COD_CONCEPTO;";
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            listParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            listParam.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(squery, listParam);
            }
            catch (Exception mEx)
            {
                throw new Exception(_sOrigenError + mEx.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_CONCEPTO of the service and series, or 0 when there are none.
        /// For example, concepts 1, 2 and 5 give 5, and Insert then uses 6.
        /// </summary>
        public int RecuperaId(int CodServDiscre, string SerieFact)
        {
            string squery;
            DataTable dt;
            ListaParamsProc listParams = new ListaParamsProc();
            listParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            listParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

            squery = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_DISCRE_IMPORTE_PROVEEDOR" +
                    " WHERE ID_COMPANY=@ID_COMPANY" +
                    " AND COD_SERV_DISCRE=@COD_SERV_DISCRE" +
                    " AND SERIE_FACT=@SERIE_FACT";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(squery, listParams);
            }
            catch (Exception mEx)
            {
                throw new Exception(_sOrigenError + mEx.Message);
            }
            // MAX yields one row; with no lines its value is DBNull, whose ToString is empty and
            // maps to 0. The final return 0 runs only if the table has no rows at all.
            foreach (DataRow dr in dt.Rows)
            {
                string rs = dr["MAX_REG"].ToString();
                if (rs == string.Empty) return 0;
                return Convert.ToInt32(rs);
            }
            return 0;
        }

        #endregion
    }
}
