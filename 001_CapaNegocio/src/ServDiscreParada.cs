/*
 * Stores and reads the stops of a service in SERV_DISCRE_PARADA, keyed by ID_COMPANY,
 * COD_SERV_DISCRE, SERIE_FACT and NUM_PARADA. ServDiscreParada holds one stop and writes it;
 * ConsultaServDiscreParada reads stops and turns them into entities. Both inherit TRANS from
 * ObjetoTransaccional and pass it to every InterfaceSQL call, so a caller that sets TRANS runs
 * these statements on that transaction. Insert numbers the new stop itself as the current maximum
 * NUM_PARADA for the service plus one, read through a ConsultaServDiscreParada given the same
 * TRANS. A HORA_PARADA of DateTime.MinValue stands for NULL in both directions.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One stop; the first three key columns name the service and NUM_PARADA orders the stops
    /// within it.
    /// </summary>
    public class ServDiscreParada : ObjetoTransaccional
    {
        #region Declaración de Variables Privadas

        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _NUM_PARADA;
        /// <summary>
        /// DateTime.MinValue means no time: Insert and Update send DBNull for it, and LlenaDatos
        /// leaves it in place when the column is NULL.
        /// </summary>
        private DateTime _HORA_PARADA;
        private string _LUGAR_PARADA;
        private string _POBLACION;
        /// <summary>
        /// Coordinates are kept and sent as text (VarChar); no numeric parsing or range check is
        /// done here.
        /// </summary>
        private string _COOR_X;
        private string _COOR_Y;
        private int _NUM_PLAZAS;
        private int _NUM_PLAZAS_DIS;
        private int _KMS_ENTRE_PARADA;
        #endregion

        #region Declaración de Propiedades Publicas

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public int NUM_PARADA
        {
            get { return _NUM_PARADA; }
            set { _NUM_PARADA = value; }
        }

        public DateTime HORA_PARADA
        {
            get { return _HORA_PARADA; }
            set { _HORA_PARADA = value; }
        }

        public string LUGAR_PARADA
        {
            get { return _LUGAR_PARADA; }
            set { _LUGAR_PARADA = value; }
        }

        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }

        public string COOR_X
        {
            get { return _COOR_X; }
            set { _COOR_X = value; }
        }

        public string COOR_Y
        {
            get { return _COOR_Y; }
            set { _COOR_Y = value; }
        }

        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }

        public int NUM_PLAZAS_DIS
        {
            get { return _NUM_PLAZAS_DIS; }
            set { _NUM_PLAZAS_DIS = value; }
        }

        public int KMS_ENTRE_PARADA
        {
            get { return _KMS_ENTRE_PARADA; }
            set { _KMS_ENTRE_PARADA = value; }
        }
        #endregion

        #region Constructor de Clase

        public ServDiscreParada()
        {
            Init();
        }
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Unlike the other entity, ID_COMPANY starts at 0 here; writes use Globals.ID_COMPANY
        /// anyway, and LlenaDatos sets it from Globals.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = String.Empty;
            _NUM_PARADA = 0;
            _HORA_PARADA = DateTime.MinValue;
            _LUGAR_PARADA = string.Empty;
            _POBLACION = string.Empty;
            _COOR_X = string.Empty;
            _COOR_Y = string.Empty;
            _NUM_PLAZAS = 0;
            _NUM_PLAZAS_DIS = 0;
            _KMS_ENTRE_PARADA = 0;
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Overwrites any NUM_PARADA the caller set. With stops 1, 2 and 3 already stored,
        /// RecuperaId returns 3 and the new stop gets 4; with no stops it returns 0 and the new
        /// stop gets 1. After the call the property holds the number used, so Update and Delete can
        /// follow on the same object.
        /// </summary>
        public int Insert()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            ConsultaServDiscreParada sqlID = new ConsultaServDiscreParada();
            // Gives the MAX query the same transaction object as the INSERT that follows, so the
            // maximum is read on the connection the insert uses.
            sqlID.TRANS = TRANS;
            NUM_PARADA = sqlID.RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;
            strSQLInsert = "INSERT INTO SERV_DISCRE_PARADA(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, NUM_PARADA, HORA_PARADA, LUGAR_PARADA, POBLACION, COOR_X, COOR_Y, NUM_PLAZAS, NUM_PLAZAS_DIS, KMS_ENTRE_PARADA) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @NUM_PARADA, @HORA_PARADA, @LUGAR_PARADA, @POBLACION, @COOR_X, @COOR_Y, @NUM_PLAZAS, @NUM_PLAZAS_DIS, @KMS_ENTRE_PARADA);";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("NUM_PARADA", System.Data.SqlDbType.Int, NUM_PARADA);
            // A time left at DateTime.MinValue is stored as NULL instead of that date.
            if (HORA_PARADA == DateTime.MinValue) lstParametros.Add("HORA_PARADA", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            else lstParametros.Add("HORA_PARADA", System.Data.SqlDbType.DateTime, HORA_PARADA);
            lstParametros.Add("LUGAR_PARADA", System.Data.SqlDbType.VarChar, LUGAR_PARADA);
            lstParametros.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
            lstParametros.Add("COOR_X", System.Data.SqlDbType.VarChar, COOR_X);
            lstParametros.Add("COOR_Y", System.Data.SqlDbType.VarChar, COOR_Y);
            lstParametros.Add("NUM_PLAZAS", System.Data.SqlDbType.Int, NUM_PLAZAS);
            lstParametros.Add("NUM_PLAZAS_DIS", System.Data.SqlDbType.Int, NUM_PLAZAS_DIS);
            lstParametros.Add("KMS_ENTRE_PARADA", System.Data.SqlDbType.Int, KMS_ENTRE_PARADA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Matches on all four key columns and writes them back unchanged, so NUM_PARADA must
        /// already be set, by Insert or by loading through CargarFicha. Changing a stop's number or
        /// service this way has no effect.
        /// </summary>
        public int Update()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            strSQLInsert = "UPDATE SERV_DISCRE_PARADA SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, NUM_PARADA=@NUM_PARADA, HORA_PARADA=@HORA_PARADA, LUGAR_PARADA=@LUGAR_PARADA, POBLACION=@POBLACION, COOR_X=@COOR_X, COOR_Y=@COOR_Y, NUM_PLAZAS=@NUM_PLAZAS, NUM_PLAZAS_DIS=@NUM_PLAZAS_DIS, KMS_ENTRE_PARADA=@KMS_ENTRE_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND NUM_PARADA=@NUM_PARADA;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("NUM_PARADA", System.Data.SqlDbType.Int, NUM_PARADA);
            if (HORA_PARADA == DateTime.MinValue) lstParametros.Add("HORA_PARADA", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            else lstParametros.Add("HORA_PARADA", System.Data.SqlDbType.DateTime, HORA_PARADA);
            lstParametros.Add("LUGAR_PARADA", System.Data.SqlDbType.VarChar, LUGAR_PARADA);
            lstParametros.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
            lstParametros.Add("COOR_X", System.Data.SqlDbType.VarChar, COOR_X);
            lstParametros.Add("COOR_Y", System.Data.SqlDbType.VarChar, COOR_Y);
            lstParametros.Add("NUM_PLAZAS", System.Data.SqlDbType.Int, NUM_PLAZAS);
            lstParametros.Add("NUM_PLAZAS_DIS", System.Data.SqlDbType.Int, NUM_PLAZAS_DIS);
            lstParametros.Add("KMS_ENTRE_PARADA", System.Data.SqlDbType.Int, KMS_ENTRE_PARADA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Other stops keep their numbers. Because Insert uses the maximum plus one, deleting the
        /// last stop frees its number: with 1, 2, 3, deleting 3 makes the next insert 3 again,
        /// while deleting 2 makes it 4 and leaves a gap.
        /// </summary>
        public int Delete()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            strSQLInsert = "DELETE FROM SERV_DISCRE_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND NUM_PARADA=@NUM_PARADA;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("NUM_PARADA", System.Data.SqlDbType.Int, NUM_PARADA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// ID_COMPANY is taken from Globals whatever the row holds; the other columns are copied
        /// only when present and non-NULL, as in the other entity.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            ID_COMPANY = Globals.ID_COMPANY;
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("NUM_PARADA") != -1) if (dr["NUM_PARADA"].ToString().Length > 0) NUM_PARADA = Convert.ToInt32(dr["NUM_PARADA"]);
            // A NULL time leaves HORA_PARADA at DateTime.MinValue, so loading and then calling
            // Update writes NULL again.
            if (dr.Table.Columns.IndexOf("HORA_PARADA") != -1) if (dr["HORA_PARADA"].ToString().Length > 0) HORA_PARADA = Convert.ToDateTime(dr["HORA_PARADA"]);
            if (dr.Table.Columns.IndexOf("LUGAR_PARADA") != -1) if (dr["LUGAR_PARADA"].ToString().Length > 0) LUGAR_PARADA = Convert.ToString(dr["LUGAR_PARADA"]);
            if (dr.Table.Columns.IndexOf("POBLACION") != -1) if (dr["POBLACION"].ToString().Length > 0) POBLACION = Convert.ToString(dr["POBLACION"]);
            if (dr.Table.Columns.IndexOf("COOR_X") != -1) if (dr["COOR_X"].ToString().Length > 0) COOR_X = Convert.ToString(dr["COOR_X"]);
            if (dr.Table.Columns.IndexOf("COOR_Y") != -1) if (dr["COOR_Y"].ToString().Length > 0) COOR_Y = Convert.ToString(dr["COOR_Y"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1) if (dr["NUM_PLAZAS"].ToString().Length > 0) NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS_DIS") != -1) if (dr["NUM_PLAZAS_DIS"].ToString().Length > 0) NUM_PLAZAS_DIS = Convert.ToInt32(dr["NUM_PLAZAS_DIS"]);
            if (dr.Table.Columns.IndexOf("KMS_ENTRE_PARADA") != -1) if (dr["KMS_ENTRE_PARADA"].ToString().Length > 0) KMS_ENTRE_PARADA = Convert.ToInt32(dr["KMS_ENTRE_PARADA"]);
        }
        #endregion
    }

    /// <summary>
    /// Read-side counterpart of ServDiscreParada; sharing TRANS lets its queries see rows written
    /// earlier in the same transaction.
    /// </summary>
    public class ConsultaServDiscreParada : ObjetoTransaccional
    {
        #region Declaración de Variables Privadas

        private string _sOrigenError;

        #endregion

        #region Constructor de Clase

        public ConsultaServDiscreParada()
        {
            Init();
        }
        #endregion

        #region Metodos Privados

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Orders by CONVERT style 108, the time as hh:mi:ss text, so only the time of day counts:
        /// 08:05:00 sorts before 14:30:00 whatever the dates. In SQL Server, NULL times sort first
        /// in ascending order.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            System.Data.DataTable tblRes;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, CodServDiscre);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, SerieFact);

            try
            {
                string StrCadena = "SELECT * FROM SERV_DISCRE_PARADA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT ORDER BY CONVERT(VARCHAR(8), HORA_PARADA, 108)";
                tblRes = InterfaceSQL.EjecutarConsultaSQL(StrCadena, lstParametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return tblRes;
        }

        /// <summary>
        /// Starts from SERV_DISCRE and LEFT JOINs the stops, so a service with no stops still gives
        /// one row, with every P column NULL, including COD_SERV_DISCRE. Services whose ESTADO is
        /// 'A' are left out, but a NULL ESTADO is kept. If the query throws, the exception is
        /// dropped and the empty DataTable created beforehand, with no columns, is returned.
        /// </summary>
        public System.Data.DataTable ConsultaParadasLocalizacion(DateTime Dia)
        {
            string StrCadena = "SELECT P.COD_SERV_DISCRE, P.SERIE_FACT, P.COOR_X, P.COOR_Y FROM SERV_DISCRE D LEFT JOIN SERV_DISCRE_PARADA P ON  \t" +
                "(D.ID_COMPANY=P.ID_COMPANY  \t" +
                "AND D.COD_SERV_DISCRE=P.COD_SERV_DISCRE \t" +
                "AND D.SERIE_FACT=P.SERIE_FACT) WHERE D.ID_COMPANY = @ID_COMPANY AND D.FECHA_SALIDA = @DIA AND (D.ESTADO IS NULL OR D.ESTADO <> 'A')";

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // Sent as SqlDbType.Date, so only the date part of Dia takes part in the FECHA_SALIDA
            // comparison.
            lstParametros.Add("DIA", System.Data.SqlDbType.Date, Dia);
            System.Data.DataTable tblRes = new System.Data.DataTable();
            try
            {
                tblRes = InterfaceSQL.EjecutarConsultaSQL(StrCadena, lstParametros, TRANS);
            }
            catch (Exception)
            {
            }

            return tblRes;
        }

        /// <summary>
        /// Returns the rows matching the full four-column key; the table is empty when none match.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int NUM_PARADA)
        {
            string strSQLCadena;
            System.Data.DataTable tblRes;

            ListaParamsProc lstParametros = new ListaParamsProc();
            try
            {
                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
                lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
                lstParametros.Add("NUM_PARADA", System.Data.SqlDbType.Int, NUM_PARADA);

                strSQLCadena = "SELECT * FROM SERV_DISCRE_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND NUM_PARADA=@NUM_PARADA;";
                tblRes = InterfaceSQL.EjecutarConsultaSQL(strSQLCadena, lstParametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return tblRes;
        }

        /// <summary>
        /// Returns a default object when the stop does not exist, with NUM_PARADA 0 and an empty
        /// SERIE_FACT; use Existe to tell the two cases apart.
        /// </summary>
        public ServDiscreParada CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int NUM_PARADA)
        {
            ServDiscreParada Fila = new ServDiscreParada();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, NUM_PARADA).Rows)
            {
                Fila.LlenaDatos(dr);
            }
            return Fila;
        }

        /// <summary>
        /// True when at least one row has this four-column key for the current company.
        /// </summary>
        public Boolean Existe(int COD_SERV_DISCRE, string SERIE_FACT, int NUM_PARADA)
        {
            String SQLQuery;
            DataTable tblResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SQLQuery = "SELECT ID_COMPANY FROM SERV_DISCRE_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND NUM_PARADA=@NUM_PARADA;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("NUM_PARADA", System.Data.SqlDbType.Int, NUM_PARADA);
            try
            {
                tblResultado = InterfaceSQL.EjecutarConsultaSQL(SQLQuery, lstParametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (tblResultado.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Returns the highest NUM_PARADA for one service and series, or 0 when it has no stops.
        /// Insert adds 1 to this value to number the next stop.
        /// </summary>
        public int RecuperaId(int CodServDiscre, string SerieFact)
        {
            string strSQLCadena;
            DataTable tblResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, CodServDiscre);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, SerieFact);

            strSQLCadena = "SELECT MAX(NUM_PARADA) AS MAX_REG FROM SERV_DISCRE_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT";
            try
            {
                tblResultado = InterfaceSQL.EjecutarConsultaSQL(strSQLCadena, lstParametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // The aggregate gives one row; MAX over no rows is NULL, which ToString turns into an
            // empty string, mapped here to 0.
            foreach (DataRow dr in tblResultado.Rows)
            {
                string StMaximo = dr["MAX_REG"].ToString();
                if (StMaximo == string.Empty) return 0;
                return Convert.ToInt32(StMaximo);
            }
            return 0;

        }
        #endregion
    }
}
