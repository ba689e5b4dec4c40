/*
 * Reads and writes the link rows in SERV_DISCRE_CARACTERISTICA_CONDUCTOR, where a characteristic
 * code is tied to a service code and an invoice series within one company.
 * ServicioDiscrecionalCaracteristicaConductor holds one row's four key values and sends its own
 * INSERT, UPDATE and DELETE through InterfaceSQL.EjecutarComandoSQL.
 * ConsultaServicioDiscrecionalCaracteristicaConductor runs the reads through
 * InterfaceSQL.EjecutarConsultaSQL. CargarFicha builds an entity from ConsultaFicha's rows via
 * LlenaDatos. Every statement takes the company from Globals.ID_COMPANY, so that global must be
 * set before any call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Entity for one link row; its four properties together form the key that every statement
    /// below filters on.
    /// </summary>
    public class ServicioDiscrecionalCaracteristicaConductor
    {
        #region "Metode privat de la classe"

        private string _sOrigenError;

        /// <summary>
        /// Metode privat per inicialitzar dades de la classe
        /// </summary>
        private void Init()
        {
            // These defaults (0, 0, empty string, 0) are what CargarFicha returns when no row
            // matches, because LlenaDatos then never runs.
            _ID_COMPANY = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_CARACTERISTICA = 0;
        }

        #endregion

        #region "Propietats de la classe"

        private int _ID_COMPANY;
        /// <summary>
        /// Get/Set ID_COMPANY
        /// </summary>
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_SERV_DISCRE;
        /// <summary>
        /// Get/Set COD_SERV_DISCRE
        /// </summary>
        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        private string _SERIE_FACT;
        /// <summary>
        /// Get/Set SERIE_FACT
        /// </summary>
        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        private int _COD_CARACTERISTICA;
        /// <summary>
        /// Get/Set COD_CARACTERISTICA
        /// </summary>
        public int COD_CARACTERISTICA
        {
            get { return _COD_CARACTERISTICA; }
            set { _COD_CARACTERISTICA = value; }
        }
        #endregion

        #region "Metodes públics de la classe"

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ServicioDiscrecionalCaracteristicaConductor()
        {
            Init();
        }

        /// <summary>
        /// Inserta registro en base de datos
        /// </summary>
        /// <returns>ID_REG MODIFICADO</returns>
        public int Insert()
        {
            string SqlCadena;
            int iReg = 0;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // The four named parameters below must match the @ placeholders in this text by name.
            SqlCadena = "INSERT INTO SERV_DISCRE_CARACTERISTICA_CONDUCTOR(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_CARACTERISTICA) " +
                "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_CARACTERISTICA);";

            
            // The company comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so
            // setting that property on the entity has no effect on what is written.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);                              
                     
            // Whatever EjecutarComandoSQL returns is passed straight back to the caller unchanged.
            iReg = InterfaceSQL.EjecutarComandoSQL(SqlCadena, lstParametros);

            return iReg;
        }

        /// <summary>
        /// Actualiza registro en base de datos.
        /// </summary>
        /// <returns>ID_REG MODIFICADO</returns>
        public int Update()
        {
            string SqlCadena;
            int iReg = 0;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SqlCadena =
                "UPDATE SERV_DISCRE_CARACTERISTICA_CONDUCTOR " +
                "SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_CARACTERISTICA=@COD_CARACTERISTICA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
            
            // As in Insert, the company parameter is the global one, and the same four parameters
            // serve both the SET list and the WHERE filter.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);                     
   
            iReg = InterfaceSQL.EjecutarComandoSQL(SqlCadena, lstParametros);

            return iReg;
        }

        /// <summary>
        /// Borra registro en base de datos.
        /// </summary>
        /// <returns>ID_REG MODIFICADO</returns>
        public int Delete()
        {
            string SqlCadena;
            int iReg = 0;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SqlCadena =
                "DELETE FROM SERV_DISCRE_CARACTERISTICA_CONDUCTOR " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
             
            
            // The row is matched on all four key values, with the company taken from
            // Globals.ID_COMPANY rather than from the property.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
                      
  
            iReg = InterfaceSQL.EjecutarComandoSQL(SqlCadena, lstParametros);

            return iReg;
        }

        /// <summary>
        /// Llena los datos del registro
        /// </summary>
        /// <param name="dr">DataRow con registro de base de datos</param>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if it exists in the row's table and its text form is not
            // empty; a DBNull value gives an empty string, so a NULL column leaves the earlier
            // value in place. For example, a row from a query that selects only COD_CARACTERISTICA
            // sets that property and leaves the other three as they were.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1) if (dr["COD_CARACTERISTICA"].ToString().Length > 0) this.COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);
   
        }

        #endregion
    }

    /// <summary>
    /// Read side for the same table: grid and record queries, an existence check and a
    /// maximum-value lookup, all scoped to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaServicioDiscrecionalCaracteristicaConductor
    {
        #region "Metode privat de la clase"

        private string _sOrigenError;

        /// <summary>
        /// Inicializa valores de la clase.
        /// </summary>
        private void Init()
        {
            // Holds the full type name, which ConsultaFicha, Existe and RecuperaId put in front of
            // the message of any exception they rethrow.
            _sOrigenError = GetType().ToString();
        }
        #endregion

        #region "Metodes públics de la clase"

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ConsultaServicioDiscrecionalCaracteristicaConductor()
        {
            Init();
        }



        /// <summary>
        /// Consulta para obtener los datos del grid
        /// </summary>
        /// <param name="CodServDiscre">codigo del servicio discrecional</param>
        /// <param name="SerieFact">serie de facturacion</param>
        /// <returns>DataTable con datos a mostrar</returns>
        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            DataTable TableDatos = new DataTable();
            ListaParamsProc lstParametros = new ListaParamsProc();
            // Parameters are built outside the try, so a failure here is not caught by the handler
            // below.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

            try
            {

                // Lists every master characteristic of the company, whether linked or not, ordered
                // by description. NUM is a correlated count of link rows for the given service and
                // series, so 0 means not linked. The outer WHERE's unqualified ID_COMPANY filters
                // the master table.
                string SqlCadena = 
                    "SELECT VCM.COD_CARACTERISTICA, VCM.DESCRIPCION, "+
		            "( "+
			            "\tSELECT COUNT(*) FROM SERV_DISCRE_CARACTERISTICA_CONDUCTOR SDC "+
			            "\tWHERE SDC.ID_COMPANY=@ID_COMPANY "+
			            "\tAND SDC.COD_SERV_DISCRE=@COD_SERV_DISCRE "+
			            "\tAND SDC.SERIE_FACT=@SERIE_FACT "+
			            "\tAND VCM.COD_CARACTERISTICA=SDC.COD_CARACTERISTICA "+
		            ") AS NUM "+
                "FROM CONDUCTOR_CARACTERISTICA_MAESTRO VCM "+
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "ORDER BY DESCRIPCION ASC";
                    

                // Any exception is swallowed, and the caller then gets the empty DataTable created
                // above instead of an error.
                TableDatos = InterfaceSQL.EjecutarConsultaSQL(SqlCadena, lstParametros);
            }
            catch (Exception)
            {
            }
            return TableDatos;
        }

        /// <summary>
        /// Obiene datos de la ficha
        /// </summary>
        /// <param name="COD_SERV_DISCRE">codigo del servicio discrecional</param>
        /// <param name="SERIE_FACT">serie de facturacion</param>
        /// <param name="COD_CARACTERISTICA">codigo de la caracteristica</param>
        /// <returns>DataTable con datos de la ficha</returns>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CARACTERISTICA)
        {
            DataTable TableDatos;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {           
              
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lstParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
      
                TableDatos = InterfaceSQL.EjecutarConsultaSQL(
                "SELECT * FROM SERV_DISCRE_CARACTERISTICA_CONDUCTOR " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CARACTERISTICA=@COD_CARACTERISTICA;"
                , lstParametros
                );
            }
            catch (Exception Ex)
            {
                // The new exception's message is the type name followed directly by the original
                // message, with no separator, and it carries no inner exception.
                throw new Exception(_sOrigenError + Ex.Message);
            }

            return TableDatos;
        } 

        /// <summary>
        /// Carga ficha de la caracteristica del servicio
        /// </summary>
        /// <param name="COD_SERV_DISCRE">codigo del servicio discrecional</param>
        /// <param name="SERIE_FACT">serie de facturacion</param>
        /// <param name="COD_CARACTERISTICA">codigo de la caracteristica</param>
        public ServicioDiscrecionalCaracteristicaConductor CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CARACTERISTICA)
        {
            ServicioDiscrecionalCaracteristicaConductor _ServicioDiscrecionalCaracteristicaConductor = new ServicioDiscrecionalCaracteristicaConductor();

            // No row leaves the defaults from Init. With several rows, each call to LlenaDatos
            // overwrites the last, so the final row's non-empty columns win. Unlike Insert, the
            // ID_COMPANY property here is filled from the row.
            foreach (DataRow dr in (this.ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_CARACTERISTICA)).Rows)
            {
                _ServicioDiscrecionalCaracteristicaConductor.LlenaDatos(dr);
            }

            return _ServicioDiscrecionalCaracteristicaConductor;
        }
        
        
        /// <summary>
        /// Indica si el registro existe
        /// </summary>
        /// <param name="COD_SERV_DISCRE">codigo del servicio discrecional</param>
        /// <param name="SERIE_FACT">serie de facturacion</param>
        /// <param name="COD_CARACTERISTICA">codigo de la caracteristica</param>
        /// <returns>bool</returns>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int COD_CARACTERISTICA)
        {
            string SqlCadena;

            // Uses the same four-part key as Delete and ConsultaFicha; only the row count matters,
            // not the column selected.
            SqlCadena =
                "SELECT ID_COMPANY " +
                "FROM SERV_DISCRE_CARACTERISTICA_CONDUCTOR " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CARACTERISTICA=@COD_CARACTERISTICA;"
                ;


            ListaParamsProc lstParam = new ListaParamsProc();
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParam.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
            

            DataTable tableDatos;

            try
            {

                tableDatos = InterfaceSQL.EjecutarConsultaSQL(SqlCadena, lstParam);
            }
            catch (Exception oE)
            {
                throw new Exception(_sOrigenError + oE.Message);
            }

            // Any returned row, even more than one, yields true.
            if (tableDatos.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Recupera id de registre a introduir.
        /// </summary>
        /// <returns>ID REGISTRO</returns>
        public int RecuperaId()
        {
            string SqlCadena;

            ListaParamsProc lstParam = new ListaParamsProc();
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            DataTable tableDatos;

            // MAX is taken over ID_COMPANY within rows already filtered to that same company. With
            // Globals.ID_COMPANY = 5 and at least one row, MAX_REG is 5. With no rows, MAX_REG is
            // NULL.
            SqlCadena = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_DISCRE_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                tableDatos = InterfaceSQL.EjecutarConsultaSQL(SqlCadena, lstParam);
            }
            catch (Exception oE)
            {
                throw new Exception(_sOrigenError + oE.Message);
            }

            // An aggregate without GROUP BY returns exactly one row, so this loop returns on its
            // first pass; the return 0 after it covers only an empty table.
            foreach (DataRow dr in tableDatos.Rows)
            {
                string sCodigo = dr["MAX_REG"].ToString();
                // A NULL MAX_REG gives an empty string from DBNull, which maps to 0.
                if (sCodigo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sCodigo);
            }

            return 0;
        }

        #endregion
    }
}
