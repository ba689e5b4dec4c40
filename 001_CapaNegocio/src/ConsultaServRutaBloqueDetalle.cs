/*
 * Reads and writes the rows that link route services to route blocks, the per-block holiday
 * calendars, and route-service features, always for the company in Globals.ID_COMPANY. The
 * Consulta classes build a ListaParamsProc of named parameters, run a query through
 * InterfaceSQL.EjecutarConsultaSQL and return a DataTable, a loaded entity, a flag or a code. The
 * entity classes carry one row's values and write themselves back with
 * InterfaceSQL.EjecutarComandoSQL. Loading runs one way: a ConsultaFicha or ConsultaGrid query
 * feeds its DataRows to LlenaDatos. Query failures in the Consulta classes are rethrown with the
 * class's full type name prefixed to the message, while the entity write methods let exceptions
 * pass unchanged.
 */
namespace Capa_Negocio
{
    /// <summary>
    /// Read-only queries over SERV_RUTA_BLOQUE_DETALLE, which pairs a block code with a service
    /// code; it holds no data but the error prefix, so one instance can serve any number of calls.
    /// </summary>
    public class ConsultaServRutaBloqueDetalle
    {
        #region Variables Privadas
        /// <summary>
        /// Full type name set by Init and prefixed to every message this class rethrows, e.g.
        /// "Capa_Negocio.ConsultaServRutaBloqueDetalle" followed directly by the database error
        /// text, with no separator between them.
        /// </summary>
        private string _sOrigenError;
        #endregion
        #region Constructores

        public ConsultaServRutaBloqueDetalle()
        {
            Init();
        }

        /// <summary>
        /// GetType() returns the runtime type, so a derived class would get its own name as the
        /// prefix.
        /// </summary>
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Returns one row per service linked to the given block, joined to the service for times,
        /// seats and direction and to its client for the name. Inner joins with the company filter
        /// on every table drop any link whose service or client is missing for the current company.
        /// HORA is the departure hour alone, 7 for a 07:30 departure.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(int CodServRutaBloque)
        {
            System.Data.DataTable dt;

            // Parameter names must match the @ placeholders in the SQL text below.
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, CodServRutaBloque);
                // Casting HORA_SALIDA to TIME sorts by time of day only, so a 07:30 departure
                // comes before 18:00 whatever date part the stored values carry.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT R.COD_SERV_RUTA, R.HORA_SALIDA, DATEPART(hour, R.HORA_SALIDA) AS HORA, R.HORA_LLEGADA, R.NUM_PLAZAS, R.DESCRIPCION, C.NOMBRE, R.COD_SENTIDO_RUTA " +
                    "FROM SERV_RUTA_BLOQUE_DETALLE D JOIN SERV_RUTA R ON (D.ID_COMPANY=R.ID_COMPANY AND D.COD_SERV_RUTA=R.COD_SERV_RUTA) JOIN SERV_RUTA_BLOQUE B ON (D.ID_COMPANY=B.ID_COMPANY AND D.COD_SERV_RUTA_BLOQUE=B.COD_SERV_RUTA_BLOQUE) " +
                    "JOIN CLIENTE C ON (R.ID_COMPANY=C.ID_COMPANY AND R.COD_CLIENTE=C.COD_CLIENTE) " +
                    "WHERE D.ID_COMPANY = @ID_COMPANY AND R.ID_COMPANY = @ID_COMPANY AND B.ID_COMPANY = @ID_COMPANY AND C.ID_COMPANY = @ID_COMPANY AND B.COD_SERV_RUTA_BLOQUE = @COD_SERV_RUTA_BLOQUE ORDER BY CAST(R.HORA_SALIDA AS TIME) ASC"
                    , lpp);                

            }
            catch (System.Exception errorVB)
            {
                // Only the message of the caught exception is carried into the new one; it is not
                // attached as InnerException.
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists every service of the current company with its client name, optionally narrowed by
        /// Tipo. The comparison is exact and case-sensitive: "REGULAR" keeps services whose
        /// COD_SERV_RUTA_LINEA_REGULAR is above 0, "REITERACION" keeps those where it is 0 or NULL,
        /// and any other value, including null or "regular", adds no filter.
        /// </summary>
        public System.Data.DataTable FiltrarServicios(string Tipo)
        {
            System.Data.DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();

            // This Add sits outside the try, so an exception here reaches the caller without the
            // type-name prefix.
            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                string SQL = "SELECT S.COD_SERV_RUTA, S.DESCRIPCION, S.REFERENCIA, S.HORA_SALIDA, S.HORA_LLEGADA, C.NOMBRE FROM SERV_RUTA S JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                    "WHERE S.ID_COMPANY = @ID_COMPANY AND C.ID_COMPANY = @ID_COMPANY ";

                // Each extra condition starts with a space and AND so it appends to the WHERE
                // clause above; ORDER BY is appended last so it follows whichever condition was
                // added.
                if (Tipo == "REGULAR")
                {
                    SQL += " AND S.COD_SERV_RUTA_LINEA_REGULAR > 0";
                }
                else if(Tipo == "REITERACION")
                {
                    // The NULL test is needed because a NULL fails both = 0 and > 0 in SQL, so
                    // without it those services would match neither filter.
                    SQL += " AND (S.COD_SERV_RUTA_LINEA_REGULAR = 0 OR S.COD_SERV_RUTA_LINEA_REGULAR IS NULL) ";
                }
                SQL += " ORDER BY CAST(S.HORA_SALIDA AS TIME) ASC";

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);

            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }

        /// <summary>
        /// Fetches every column of the link rows for one block and service pair; an empty table
        /// means the pair is not linked in the current company.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int COD_SERV_RUTA_BLOQUE, int COD_SERV_RUTA)
        {
            System.Data.DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
                lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_BLOQUE_DETALLE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND COD_SERV_RUTA=@COD_SERV_RUTA;", lpp);

            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }

        /// <summary>
        /// Turns each ConsultaGrid row into a ServRutaBloqueDetalle through its LlenaDatos, keeping
        /// ConsultaGrid's departure-time order. A block with no linked services gives an empty
        /// list, not null, and database errors arrive already wrapped by ConsultaGrid.
        /// </summary>
        public System.Collections.Generic.List<Capa_Negocio.ServRutaBloqueDetalle> CargarGrid(int CodServRutaBloque)
        {
            ServRutaBloqueDetalle servRutaBloqueDetalle;
            System.Collections.Generic.List<Capa_Negocio.ServRutaBloqueDetalle> server_routeList = new System.Collections.Generic.List<Capa_Negocio.ServRutaBloqueDetalle>();

            // ConsultaGrid runs once here; its DataTable is then enumerated row by row.
            foreach (System.Data.DataRow dr in ConsultaGrid(CodServRutaBloque).Rows)
            {
                servRutaBloqueDetalle = new ServRutaBloqueDetalle();
                servRutaBloqueDetalle.LlenaDatos(dr);

                server_routeList.Add(servRutaBloqueDetalle);
            }

            return server_routeList;
        }

        /// <summary>
        /// Always returns an object: with no matching row it is a fresh ServRutaBloqueDetalle that
        /// LlenaDatos never touched, and if several rows match, each is passed in turn to the same
        /// object's LlenaDatos.
        /// </summary>
        public ServRutaBloqueDetalle CargarFicha(int COD_SERV_RUTA_BLOQUE, int COD_SERV_RUTA)
        {
            ServRutaBloqueDetalle servRutaBloqueDetalle = new ServRutaBloqueDetalle();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_RUTA_BLOQUE, COD_SERV_RUTA).Rows)
            {
                servRutaBloqueDetalle.LlenaDatos(dr);
            }

            return servRutaBloqueDetalle;
        }

        /// <summary>
        /// True when at least one link row exists for the block and service in the current company.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA_BLOQUE, int COD_SERV_RUTA)
        {
            string SQL;
            System.Data.DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "SELECT COD_SERV_RUTA_BLOQUE FROM SERV_RUTA_BLOQUE_DETALLE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
            lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            // Only the row count is used; the selected column is never read.
            if (dt.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the highest COD_SERV_RUTA_BLOQUE present in the link table for the current
        /// company, not a fresh code. MAX over no rows yields one row holding NULL, whose
        /// ToString() is empty, so an empty table gives 0; with blocks 3 and 7 linked it returns 7.
        /// </summary>
        public int RecuperaId()
        {
            string SQL;
            System.Data.DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            SQL = "SELECT MAX(COD_SERV_RUTA_BLOQUE) AS MAX_REG FROM SERV_RUTA_BLOQUE_DETALLE WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            // The aggregate yields a single row, so the loop returns on its first pass; the final
            // return 0 only covers a table with no rows at all.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty)
                    return 0;
                return System.Convert.ToInt32(maxReg);
            }

            return 0;
        }

        /// <summary>
        /// Lists the code and description of each block the given service is linked to. With no
        /// DISTINCT, a service linked twice to one block yields two rows, and with no ORDER BY the
        /// row order is whatever the server returns.
        /// </summary>
        public System.Data.DataTable BloquesALosQuePerteneceLaRuta(int COD_SERV_RUTA)
        {
            System.Data.DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);

                string SQL = "SELECT B.COD_SERV_RUTA_BLOQUE, B.DESCRIPCION FROM SERV_RUTA_BLOQUE_DETALLE D JOIN SERV_RUTA_BLOQUE B ON(D.ID_COMPANY = B.ID_COMPANY AND D.COD_SERV_RUTA_BLOQUE = B.COD_SERV_RUTA_BLOQUE) " +
                    "WHERE D.ID_COMPANY=@ID_COMPANY AND D.COD_SERV_RUTA=@COD_SERV_RUTA;";

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);

            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }
        #endregion
    }

    /// <summary>
    /// One row of SERV_RUTA_BLOQUE_FESTIVO: a holiday record for a block, with the year held as the
    /// string ANY_CALENDARIO and twelve string columns MES1 to MES12. It writes itself with Insert,
    /// Update and Delete and is filled from a DataRow by LlenaDatos.
    /// </summary>
    public class ServRutaBloqueFestivo
    {
        #region Variables Privadas
        string _sOrigenError;
        /// <summary>
        /// Filled by LlenaDatos, but Insert, Update and Delete all send Globals.ID_COMPANY, so the
        /// value held here is not what gets written.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_SERV_RUTA_BLOQUE;
        /// <summary>
        /// Together with the company, the key Update and Delete use to find the row.
        /// </summary>
        private int _COD_FESTIVO;
        private string _ANY_CALENDARIO;
        private string _MES1;
        private string _MES2;
        private string _MES3;
        private string _MES4;
        private string _MES5;
        private string _MES6;
        private string _MES7;
        private string _MES8;
        private string _MES9;
        private string _MES10;
        private string _MES11;
        private string _MES12;
        #endregion
        #region Propiedades
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public int COD_SERV_RUTA_BLOQUE { get => _COD_SERV_RUTA_BLOQUE; set => _COD_SERV_RUTA_BLOQUE = value; }
        public int COD_FESTIVO { get => _COD_FESTIVO; set => _COD_FESTIVO = value; }
        public string ANY_CALENDARIO { get => _ANY_CALENDARIO; set => _ANY_CALENDARIO = value; }
        public string MES1 { get => _MES1; set => _MES1 = value; }
        public string MES2 { get => _MES2; set => _MES2 = value; }
        public string MES3 { get => _MES3; set => _MES3 = value; }
        public string MES4 { get => _MES4; set => _MES4 = value; }
        public string MES5 { get => _MES5; set => _MES5 = value; }
        public string MES6 { get => _MES6; set => _MES6 = value; }
        public string MES7 { get => _MES7; set => _MES7 = value; }
        public string MES8 { get => _MES8; set => _MES8 = value; }
        public string MES9 { get => _MES9; set => _MES9 = value; }
        public string MES10 { get => _MES10; set => _MES10 = value; }
        public string MES11 { get => _MES11; set => _MES11 = value; }
        public string MES12 { get => _MES12; set => _MES12 = value; }
        #endregion
        #region Constructores

        public ServRutaBloqueFestivo()
        {
            Init();
        }

        /// <summary>
        /// Numbers start at 0 and strings at empty rather than null, so Insert sends empty strings
        /// for months never set, and LlenaDatos leaves these defaults wherever a column is missing
        /// or NULL.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_RUTA_BLOQUE = 0;
            _COD_FESTIVO = 0;
            _ANY_CALENDARIO = string.Empty;
            _MES1 = string.Empty;
            _MES2 = string.Empty;
            _MES3 = string.Empty;
            _MES4 = string.Empty;
            _MES5 = string.Empty;
            _MES6 = string.Empty;
            _MES7 = string.Empty;
            _MES8 = string.Empty;
            _MES9 = string.Empty;
            _MES10 = string.Empty;
            _MES11 = string.Empty;
            _MES12 = string.Empty;
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Inserts this object as a new row and returns whatever EjecutarComandoSQL returns.
        /// COD_FESTIVO is used exactly as the caller set it; nothing here generates it, and
        /// ConsultaServRutaBloqueFestivo.RecuperaId only reports the current highest one.
        /// Exceptions are neither caught nor wrapped.
        /// </summary>
        public int Insert()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            // Column list, VALUES list and Add calls correspond one to one; adding a column means
            // changing all three.
            SQL = "INSERT INTO SERV_RUTA_BLOQUE_FESTIVO(ID_COMPANY, COD_SERV_RUTA_BLOQUE, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) VALUES(@ID_COMPANY, @COD_SERV_RUTA_BLOQUE, @COD_FESTIVO, @ANY_CALENDARIO, @MES1, @MES2, @MES3, @MES4, @MES5, @MES6, @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
            lpp.Add("COD_FESTIVO", System.Data.SqlDbType.Int, COD_FESTIVO);
            lpp.Add("ANY_CALENDARIO", System.Data.SqlDbType.VarChar, ANY_CALENDARIO);
            lpp.Add("MES1", System.Data.SqlDbType.VarChar, MES1);
            lpp.Add("MES2", System.Data.SqlDbType.VarChar, MES2);
            lpp.Add("MES3", System.Data.SqlDbType.VarChar, MES3);
            lpp.Add("MES4", System.Data.SqlDbType.VarChar, MES4);
            lpp.Add("MES5", System.Data.SqlDbType.VarChar, MES5);
            lpp.Add("MES6", System.Data.SqlDbType.VarChar, MES6);
            lpp.Add("MES7", System.Data.SqlDbType.VarChar, MES7);
            lpp.Add("MES8", System.Data.SqlDbType.VarChar, MES8);
            lpp.Add("MES9", System.Data.SqlDbType.VarChar, MES9);
            lpp.Add("MES10", System.Data.SqlDbType.VarChar, MES10);
            lpp.Add("MES11", System.Data.SqlDbType.VarChar, MES11);
            lpp.Add("MES12", System.Data.SqlDbType.VarChar, MES12);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Finds the row by company and COD_FESTIVO only, so the block, the year and the months can
        /// all change. Every column is rewritten, so a month left empty on this object replaces the
        /// stored value with an empty string; if no row matches, nothing is written and no row is
        /// inserted.
        /// </summary>
        public int Update()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "UPDATE SERV_RUTA_BLOQUE_FESTIVO SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE, COD_FESTIVO=@COD_FESTIVO, ANY_CALENDARIO=@ANY_CALENDARIO, MES1=@MES1, MES2=@MES2, MES3=@MES3, MES4=@MES4, MES5=@MES5, MES6=@MES6, MES7=@MES7, MES8=@MES8, MES9=@MES9, MES10=@MES10, MES11=@MES11, MES12=@MES12 WHERE ID_COMPANY=@ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
            lpp.Add("COD_FESTIVO", System.Data.SqlDbType.Int, COD_FESTIVO);
            lpp.Add("ANY_CALENDARIO", System.Data.SqlDbType.VarChar, ANY_CALENDARIO);
            lpp.Add("MES1", System.Data.SqlDbType.VarChar, MES1);
            lpp.Add("MES2", System.Data.SqlDbType.VarChar, MES2);
            lpp.Add("MES3", System.Data.SqlDbType.VarChar, MES3);
            lpp.Add("MES4", System.Data.SqlDbType.VarChar, MES4);
            lpp.Add("MES5", System.Data.SqlDbType.VarChar, MES5);
            lpp.Add("MES6", System.Data.SqlDbType.VarChar, MES6);
            lpp.Add("MES7", System.Data.SqlDbType.VarChar, MES7);
            lpp.Add("MES8", System.Data.SqlDbType.VarChar, MES8);
            lpp.Add("MES9", System.Data.SqlDbType.VarChar, MES9);
            lpp.Add("MES10", System.Data.SqlDbType.VarChar, MES10);
            lpp.Add("MES11", System.Data.SqlDbType.VarChar, MES11);
            lpp.Add("MES12", System.Data.SqlDbType.VarChar, MES12);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Removes the row by company and COD_FESTIVO; the block and year held on this object play
        /// no part.
        /// </summary>
        public int Delete()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "DELETE FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FESTIVO", System.Data.SqlDbType.Int, COD_FESTIVO);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Copies each column that exists in the row's table and holds a non-empty value;
        /// DBNull.ToString() is empty, so NULLs are skipped too and the property keeps its current
        /// value. A row from a query selecting only some columns therefore fills just those.
        /// ToInt32 throws if a numeric column holds something that does not convert.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            // IndexOf returns -1 for a missing column, avoiding the exception that indexing a
            // DataRow by an unknown column name throws.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length != 0)
                    ID_COMPANY = System.Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA_BLOQUE") != -1)
                if (dr["COD_SERV_RUTA_BLOQUE"].ToString().Length != 0)
                    COD_SERV_RUTA_BLOQUE = System.Convert.ToInt32(dr["COD_SERV_RUTA_BLOQUE"]);

            if (dr.Table.Columns.IndexOf("COD_FESTIVO") != -1)
                if (dr["COD_FESTIVO"].ToString().Length != 0)
                    COD_FESTIVO = System.Convert.ToInt32(dr["COD_FESTIVO"]);

            if (dr.Table.Columns.IndexOf("ANY_CALENDARIO") != -1)
                if (dr["ANY_CALENDARIO"].ToString().Length != 0)
                    ANY_CALENDARIO = System.Convert.ToString(dr["ANY_CALENDARIO"]);

            if (dr.Table.Columns.IndexOf("MES1") != -1)
                if (dr["MES1"].ToString().Length != 0)
                    MES1 = System.Convert.ToString(dr["MES1"]);

            if (dr.Table.Columns.IndexOf("MES2") != -1)
                if (dr["MES2"].ToString().Length != 0)
                    MES2 = System.Convert.ToString(dr["MES2"]);

            if (dr.Table.Columns.IndexOf("MES3") != -1)
                if (dr["MES3"].ToString().Length != 0)
                    MES3 = System.Convert.ToString(dr["MES3"]);

            if (dr.Table.Columns.IndexOf("MES4") != -1)
                if (dr["MES4"].ToString().Length != 0)
                    MES4 = System.Convert.ToString(dr["MES4"]);

            if (dr.Table.Columns.IndexOf("MES5") != -1)
                if (dr["MES5"].ToString().Length != 0)
                    MES5 = System.Convert.ToString(dr["MES5"]);

            if (dr.Table.Columns.IndexOf("MES6") != -1)
                if (dr["MES6"].ToString().Length != 0)
                    MES6 = System.Convert.ToString(dr["MES6"]);

            if (dr.Table.Columns.IndexOf("MES7") != -1)
                if (dr["MES7"].ToString().Length != 0)
                    MES7 = System.Convert.ToString(dr["MES7"]);

            if (dr.Table.Columns.IndexOf("MES8") != -1)
                if (dr["MES8"].ToString().Length != 0)
                    MES8 = System.Convert.ToString(dr["MES8"]);

            if (dr.Table.Columns.IndexOf("MES9") != -1)
                if (dr["MES9"].ToString().Length != 0)
                    MES9 = System.Convert.ToString(dr["MES9"]);

            if (dr.Table.Columns.IndexOf("MES10") != -1)
                if (dr["MES10"].ToString().Length != 0)
                    MES10 = System.Convert.ToString(dr["MES10"]);

            if (dr.Table.Columns.IndexOf("MES11") != -1)
                if (dr["MES11"].ToString().Length != 0)
                    MES11 = System.Convert.ToString(dr["MES11"]);

            if (dr.Table.Columns.IndexOf("MES12") != -1)
                if (dr["MES12"].ToString().Length != 0)
                    MES12 = System.Convert.ToString(dr["MES12"]);
        }
        #endregion
    }

    /// <summary>
    /// Queries over SERV_RUTA_BLOQUE_FESTIVO for the current company, returning a table, a loaded
    /// ServRutaBloqueFestivo, an existence flag or a code.
    /// </summary>
    public class ConsultaServRutaBloqueFestivo
    {
        #region Variables Privadas
        private string _sOrigenError;
        #endregion
        #region Constructores

        public ConsultaServRutaBloqueFestivo()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Every holiday row of the current company, across all blocks and years, in no set order.
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {
            System.Data.DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY", lpp);

            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }

        /// <summary>
        /// Every column of the rows matching company, block and COD_FESTIVO; an empty table means
        /// no such record.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int COD_SERV_RUTA_BLOQUE, int COD_FESTIVO)
        {
            System.Data.DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_FESTIVO", System.Data.SqlDbType.Int, COD_FESTIVO);
                lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND COD_FESTIVO=@COD_FESTIVO;", lpp);

            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns a loaded object, or, if no row matches, one still at Init's defaults: codes 0
        /// and strings empty. When several rows match, each goes through LlenaDatos in turn, so a
        /// later row's non-empty columns overwrite the earlier ones.
        /// </summary>
        public ServRutaBloqueFestivo CargarFicha(int COD_SERV_RUTA_BLOQUE, int COD_FESTIVO)
        {
            ServRutaBloqueFestivo servRutaBloqueFestivo = new ServRutaBloqueFestivo();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_RUTA_BLOQUE, COD_FESTIVO).Rows)
            {
                servRutaBloqueFestivo.LlenaDatos(dr);
            }

            return servRutaBloqueFestivo;
        }

        /// <summary>
        /// True when the block already has a holiday row for the given year in the current company;
        /// the year is matched against ANY_CALENDARIO, the string column Insert writes.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA_BLOQUE, int ANO)
        {
            string SQL;
            System.Data.DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "SELECT ID_COMPANY FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND ANY_CALENDARIO=@ANO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
            lpp.Add("ANO", System.Data.SqlDbType.NVarChar, ANO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            // Only the row count is used; the selected ID_COMPANY value is never read.
            if (dt.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Highest COD_FESTIVO across every block of the current company, or 0 when there are none,
        /// so codes are spread across blocks rather than restarting per block. With rows coded 4
        /// and 9 it returns 9.
        /// </summary>
        public int RecuperaId()
        {
            string SQL;
            System.Data.DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            SQL = "SELECT MAX(COD_FESTIVO) AS MAX_REG FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty)
                    return 0;
                return System.Convert.ToInt32(maxReg);
            }

            return 0;
        }

        /// <summary>
        /// Looks up the COD_FESTIVO of one block's record for one year; the alias MAX_REG is reused
        /// although no MAX is taken. Unlike RecuperaId, not found gives -1, so a stored code of 0
        /// stays distinguishable.
        /// </summary>
        public int RecuperaCodFestivo(int CodServRutaBloque, int Ano)
        {
            string SQL;
            System.Data.DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "SELECT COD_FESTIVO AS MAX_REG FROM SERV_RUTA_BLOQUE_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND ANY_CALENDARIO=@ANO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA_BLOQUE", System.Data.SqlDbType.Int, CodServRutaBloque);
            lpp.Add("ANO", System.Data.SqlDbType.Int, Ano);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
            }
            catch (System.Exception errorVB)
            {
                throw new System.Exception(_sOrigenError + errorVB.Message);
            }

            // With several matching rows the first returned wins, and without ORDER BY which row
            // that is depends on the server; a NULL code gives an empty string and so -1.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty)
                    return -1;
                return System.Convert.ToInt32(maxReg);
            }

            return -1;
        }
        #endregion
    }


    /// <summary>
    /// One row of SERV_RUTA_CARACTERISTICA pairing a route service with a feature code; the three
    /// columns together identify the row, and every write sends Globals.ID_COMPANY rather than the
    /// ID_COMPANY property.
    /// </summary>
    public class ServRutaCaracteristica
    {
        #region Variables Privadas
        string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERV_RUTA;
        private int _COD_CARACTERISTICA;
        #endregion
        #region Propiedades
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public int COD_SERV_RUTA { get => _COD_SERV_RUTA; set => _COD_SERV_RUTA = value; }
        public int COD_CARACTERISTICA { get => _COD_CARACTERISTICA; set => _COD_CARACTERISTICA = value; }
        #endregion
        #region Constructores

        public ServRutaCaracteristica()
        {
            Init();
        }

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_RUTA = 0;
            _COD_CARACTERISTICA = 0;
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Adds the service and feature pair for the current company and returns
        /// EjecutarComandoSQL's result; exceptions pass through unwrapped.
        /// </summary>
        public int Insert()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "INSERT INTO SERV_RUTA_CARACTERISTICA(ID_COMPANY, COD_SERV_RUTA, COD_CARACTERISTICA) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_CARACTERISTICA);";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
            lpp.Add("COD_CARACTERISTICA", System.Data.SqlDbType.Int, COD_CARACTERISTICA);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Locates the row by company, service and feature code, the same three values it assigns.
        /// </summary>
        public int Update()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "UPDATE SERV_RUTA_CARACTERISTICA SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA=@COD_SERV_RUTA, COD_CARACTERISTICA=@COD_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
            lpp.Add("COD_CARACTERISTICA", System.Data.SqlDbType.Int, COD_CARACTERISTICA);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Removes only this one pair; other features of the same service stay in place.
        /// </summary>
        public int Delete()
        {
            string SQL;
            int resultado;

            ListaParamsProc lpp = new ListaParamsProc();

            SQL = "DELETE FROM SERV_RUTA_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
            lpp.Add("COD_CARACTERISTICA", System.Data.SqlDbType.Int, COD_CARACTERISTICA);

            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, lpp);

            return resultado;
        }
        /// <summary>
        /// Same rule as the holiday class: only columns present in the table and holding a
        /// non-NULL, non-empty value are copied, and the rest keep their value, 0 after Init.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length != 0)
                    ID_COMPANY = System.Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length != 0)
                    COD_SERV_RUTA = System.Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1)
                if (dr["COD_CARACTERISTICA"].ToString().Length != 0)
                    COD_CARACTERISTICA = System.Convert.ToInt32(dr["COD_CARACTERISTICA"]);
        }
        #endregion
    }
}
