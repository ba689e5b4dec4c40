/*
 * Reads CONDUCTOR_DISCO rows for the current Globals.ID_COMPANY and returns them as DataTables or,
 * through ConductorDisco.LlenaDatos, as ConductorDisco objects. Every query is parameterized and
 * runs through InterfaceSQL.EjecutarConsultaSQL on the inherited TRANS, so a caller that sets
 * TRANS first, as ConductorDisco.Insert does, reads inside its own transaction. RecuperaId,
 * RecuperaKFin and the three-argument Existe return single numbers: the driver's highest ID_DISCO,
 * a vehicle's highest KFIN, or the disc matching driver, vehicle and date. Database errors are
 * rethrown as a plain Exception whose message is the type name directly followed by the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaConductorDisco : ObjetoTransaccional
    {
        #region Atributos

        /// <summary>
        /// Prefix for rethrown error messages, set once in Init to the full type name.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region Constructores y Destructores

        public ConsultaConductorDisco()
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
        /// Every row of the company, with all CONDUCTOR_DISCO columns and no ordering; CargarGrid
        /// builds its list from this.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
                    "FROM " +
                    "CONDUCTOR_DISCO " +
                    "WHERE ID_COMPANY=@ID_COMPANY" , lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Paged listing joined to CONDUCTOR for NOMBRE and to VEHICULO for MATRICULA. The LEFT
        /// JOINs keep discs whose driver or vehicle row is missing, with NULL in those columns.
        /// OFFSET/FETCH needs an ORDER BY, which is why an order field is always chosen below. For
        /// example, OFFSET 20 with NUMREGISTROS 10 returns the third page of ten.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                String sSQL = "SELECT " +
                "CD.*, " +
                "C.NOMBRE CONDUCTOR_NOMBRE, " +
                "V.MATRICULA " +
                "FROM " +
                "CONDUCTOR_DISCO CD " +
                "LEFT JOIN CONDUCTOR C ON(CD.ID_COMPANY = C.ID_COMPANY AND CD.COD_CONDUCTOR = C.COD_CONDUCTOR) " +
                "LEFT JOIN VEHICULO V ON(CD.ID_COMPANY = V.ID_COMPANY AND CD.COD_VEHICULO = V.COD_VEHICULO) " +
                "WHERE CD.ID_COMPANY=@ID_COMPANY " +
                "{FILTROS} " +
                "ORDER BY {ORDER} {ORDERDIR} " +
                "OFFSET @OFFSET ROWS " +
                "FETCH NEXT @NUMREGISTROS ROWS ONLY ";

                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                lpp.Add("OFFSET", SqlDbType.Int, OFFSET);


                // Each recognised key in Filtros adds one AND clause and its parameter; unknown
                // keys are ignored, and a null dictionary means no filter. Values go through
                // Convert, so a value that cannot be converted throws and is rethrown with the
                // type-name prefix.
                String sFiltrosSQL = string.Empty;

                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    lpp.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltrosSQL += " AND CD.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
                {
                    lpp.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltrosSQL += " AND CD.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros != null && Filtros.ContainsKey("FECHA_INI"))
                {
                    lpp.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltrosSQL += " AND CD.FECHA >= @FECHA_INI ";
                }

                // FECHA_INI and FECHA_FIN are both inclusive, so equal values select a single day.
                if (Filtros != null && Filtros.ContainsKey("FECHA_FIN"))
                {
                    lpp.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltrosSQL += " AND CD.FECHA <= @FECHA_FIN ";
                }

                sSQL = sSQL.Replace("{FILTROS}", sFiltrosSQL);

                // ORDERDIR is spliced into the SQL text, so only ASC or DESC, in any letter case,
                // get through. Empty, null or anything else becomes ASC.
                if(ORDERDIR == string.Empty)
                    ORDERDIR = "ASC";

                if (!string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "ASC";

                // ORDER is also spliced as text. Four known names map to qualified columns. Other
                // values are used as they stand only if they are one identifier, or two joined by
                // a dot: 'CD.KFIN' passes, while 'FECHA DESC' contains a space and falls back to
                // CD.FECHA, as does null.
                String orderField;

                if (ORDER == "COD_CONDUCTOR")
                    orderField = "CD.COD_CONDUCTOR";
                else if (ORDER == "NOMBRE")
                    orderField = "C.NOMBRE";
                else if (ORDER == "COD_VEHICULO")
                    orderField = "CD.COD_VEHICULO";
                else if (ORDER == "MATRICULA")
                    orderField = "V.MATRICULA";
                else if (ORDER != null && Regex.IsMatch(ORDER, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
                    orderField = ORDER;
                else
                    orderField = "CD.FECHA";

                sSQL = sSQL.Replace("{ORDER}", orderField);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Discs of one driver, newest FECHA first, with MATRICULA and KILOMETROS_RECORRIDOS
        /// computed as KFIN minus KINI (KINI 1200 and KFIN 1350 give 150). The inner JOIN drops
        /// discs that have no matching VEHICULO row. Filtering on V.ID_COMPANY equals filtering on
        /// D.ID_COMPANY because of the join condition.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_CONDUCTOR)
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT D.*, " +
                    "(D.KFIN-D.KINI) AS KILOMETROS_RECORRIDOS, " +
                    "V.MATRICULA " +
                    "FROM CONDUCTOR_DISCO D JOIN VEHICULO V ON(D.ID_COMPANY=V.ID_COMPANY " +
                    "AND D.COD_VEHICULO=V.COD_VEHICULO) " +
                    "WHERE V.ID_COMPANY=@ID_COMPANY " +
                    "AND D.COD_CONDUCTOR=@COD_CONDUCTOR " +
                    "ORDER BY D.FECHA DESC",
                    lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// All discs of one vehicle in the company, in no particular order.
        /// </summary>
        public DataTable ConsultaGridVehiculo(Int32 CodVehiculo)
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_DISCO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO", lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Discs of one vehicle whose FECHA falls in calendar year Ano, newest first, with the same
        /// KFIN minus KINI column. Rows with a NULL FECHA never match.
        /// </summary>
        public DataTable ConsultaGridVehiculo(Int32 CodVehiculo, Int32 Ano)
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            lpp.Add("ANO", SqlDbType.Int, Ano);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT *, " +
                    "(KFIN - KINI) AS KILOMETROS_RECORRIDOS " +
                    "FROM CONDUCTOR_DISCO " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_VEHICULO=@COD_VEHICULO " +
                    "AND YEAR(FECHA)=@ANO " +
                    "ORDER BY FECHA DESC", lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Raw row or rows for one disc key; CargarFicha turns them into an object.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_CONDUCTOR, Int32 ID_DISCO)
        {
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                lpp.Add("ID_DISCO", SqlDbType.Int, ID_DISCO);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
                    "FROM " +
                    "CONDUCTOR_DISCO " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_CONDUCTOR=@COD_CONDUCTOR " +
                    "AND ID_DISCO=@ID_DISCO;",
                    lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Builds one ConductorDisco per row of the unfiltered ConsultaGrid; an empty table yields
        /// an empty list.
        /// </summary>
        public List<ConductorDisco> CargarGrid()
        {
            ConductorDisco ConductorDiscoTmp;
            List<ConductorDisco> ListConductorDisco = new List<ConductorDisco>();

            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                ConductorDiscoTmp = new ConductorDisco();
                ConductorDiscoTmp.LlenaDatos(dr);
                ListConductorDisco.Add(ConductorDiscoTmp);
            }
            return ListConductorDisco;
        }

        /// <summary>
        /// With no matching row the object keeps its Init defaults (COD_CONDUCTOR 0, ID_DISCO 0,
        /// empty strings, MinValue dates), so a miss looks like a row of zeros unless Existe is
        /// checked first. If several rows came back, each would overwrite the previous one and the
        /// last would win.
        /// </summary>
        public ConductorDisco CargarFicha(Int32 COD_CONDUCTOR, Int32 ID_DISCO)
        {
            ConductorDisco ConductorDiscoTmp = new ConductorDisco();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_CONDUCTOR, ID_DISCO).Rows)
            {
                ConductorDiscoTmp.LlenaDatos(dr);
            }
            return ConductorDiscoTmp;
        }

        /// <summary>
        /// True when a row with this full key exists for the company, false otherwise.
        /// </summary>
        public bool Existe(Int32 COD_CONDUCTOR, Int32 ID_DISCO)
        {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            sSQL = "SELECT COD_CONDUCTOR " +
            "FROM " +
            "CONDUCTOR_DISCO " +
            "WHERE ID_COMPANY=@ID_COMPANY " +
            "AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_DISCO=@ID_DISCO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lpp.Add("ID_DISCO", SqlDbType.Int, ID_DISCO);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dtResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the ID_DISCO of a disc matching driver, vehicle and date, or -1 when there is
        /// none. With several matches, the first row returned is used. The Fecha parameter is sent
        /// as Date, so only its day part takes part in the comparison.
        /// </summary>
        public Int32 Existe(Int32 CodConductor, Int32 CodVehiculo, DateTime Fecha)
        {
            String sSQL = "SELECT ID_DISCO FROM CONDUCTOR_DISCO WHERE ID_COMPANY=@ID_COMPANY " +
                        "AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA";

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            lpp.Add("FECHA", SqlDbType.Date, Fecha);

            DataTable dataTable = new DataTable();
            try
            {
                dataTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dataTable.Rows.Count == 0)
                return -1;
            else
            {
                return Convert.ToInt32(dataTable.Rows[0][0]);
            }
        }

        /// <summary>
        /// Highest ID_DISCO used by this driver, or 0 when the driver has none. MAX always yields
        /// one row; with no discs its value is NULL, which prints as an empty string and so returns
        /// 0. ConductorDisco.Insert adds 1 to this.
        /// </summary>
        public Int32 RecuperaId(Int32 COD_CONDUCTOR)
        {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            sSQL = "SELECT MAX(ID_DISCO) AS MAX_REG " +
            "FROM " +
            "CONDUCTOR_DISCO " +
            "WHERE ID_COMPANY=@ID_COMPANY " +
            "AND COD_CONDUCTOR=@COD_CONDUCTOR;";
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (System.Data.DataRow dr in dtResultado.Rows)
            {
                String stemp = dr["MAX_REG"].ToString();
                if (stemp == string.Empty)
                    return 0;
                return Convert.ToInt32(stemp);
            }
            return 0;
        }

        /// <summary>
        /// Highest KFIN recorded for a vehicle across all drivers, or 0 when it has no discs. The
        /// aggregate always returns one row, so reading Rows[0] needs no count check, and a NULL
        /// maximum means no rows. For example, KFIN values 4800 and 5200 give 5200.
        /// </summary>
        public Int32 RecuperaKFin(Int32 COD_VEHICULO)
        {
            String sSQL;
            DataTable data;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            sSQL = "SELECT MAX(KFIN) " +
                "AS KMFIN " +
                "FROM CONDUCTOR_DISCO " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_VEHICULO = @COD_VEHICULO";

            try
            {
                data = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            DataRow dr1 = data.Rows[0];
            if (dr1["KMFIN"] == DBNull.Value)
                return 0;
            Int32 res = Convert.ToInt32(dr1["KMFIN"]);
            return res;
        }

        /// <summary>
        /// Finds the disc of the same vehicle that comes before a given one by kilometres. The
        /// subquery reads the KINI of the disc identified by IdDisco, vehicle and FECHA. The outer
        /// query then takes that vehicle's row with the largest KFIN not above that KINI: with a
        /// target KINI of 5000 and discs ending at 4800, 5000 and 5200, the 5000 row is returned.
        /// If the subquery finds nothing, no row matches and an object with Init defaults is
        /// returned.
        /// </summary>
        public ConductorDisco RecuperaUltimoDiscoAFecha(Int32 IdDisco, Int32 COD_VEHICULO, DateTime FECHA)
        {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lpp.Add("FECHA", SqlDbType.Date, FECHA);
            lpp.Add("ID_DISCO", SqlDbType.Int, IdDisco);

            sSQL = "SELECT TOP 1 * FROM CONDUCTOR_DISCO WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_VEHICULO = @COD_VEHICULO " +
                "AND KFIN <= " +
                "(" +
                "    SELECT TOP 1 KINI " +
                "    FROM CONDUCTOR_DISCO " +
                "    WHERE ID_COMPANY = @ID_COMPANY " +
                "    AND ID_DISCO=@ID_DISCO" +
                "    AND COD_VEHICULO = @COD_VEHICULO " +
                "    AND FECHA = @FECHA " +
                ") ORDER BY KFIN DESC";
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            ConductorDisco ConductorDisco = new ConductorDisco();
            foreach (System.Data.DataRow dr in dtResultado.Rows)
                ConductorDisco.LlenaDatos(dr);

            return ConductorDisco;
        }
        #endregion
    }
}
