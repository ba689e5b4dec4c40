/*
 * Holds one company's EMPRESA_CONFIG_TICKETBAI settings and writes them back. Insert, Update and
 * Delete each build a parameter list from the properties plus Globals.ID_COMPANY and run one
 * command, returning the affected-row count. Rows are keyed by ID_COMPANY and COD_EMPRESA, so
 * COD_EMPRESA must be set before Update or Delete. LlenaDatos fills the properties from a query
 * row, as ConsultaEmpresaConfigTicketBAI.CargarFicha does, and none of these methods catch
 * exceptions.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase para objeto EMPRESA_CONFIG_TICKETBAI
    /// </summary>
    public class EmpresaConfigTicketBAI
    {
        #region Variables

        private string _sOrigenError;
        private int _COD_EMPRESA;
        private string _APIKEY;
        /// <summary>
        /// Stored through a Bit parameter; it stays false until a row says otherwise.
        /// </summary>
        private bool _PRODUCCION;
        private string _TERRITORY_ID;
        private string _PASSWORD_CERTIFICADO;

        #endregion

        #region Propiedades

        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        public string APIKEY
        {
            get
            {
                return _APIKEY;
            }
            set
            {
                _APIKEY = value;
            }
        }
        public bool PRODUCCION
        {
            get
            {
                return _PRODUCCION;
            }
            set
            {
                _PRODUCCION = value;
            }
        }
        public string TERRITORY_ID
        {
            get
            {
                return _TERRITORY_ID;
            }
            set
            {
                _TERRITORY_ID = value;
            }
        }
        public string PASSWORD_CERTIFICADO
        {
            get
            {
                return _PASSWORD_CERTIFICADO;
            }
            set
            {
                _PASSWORD_CERTIFICADO = value;
            }
        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public EmpresaConfigTicketBAI()
        {
            Init();
        }

        /// <summary>
        /// These are the defaults kept when no row is loaded or a column is NULL or empty: 0, empty
        /// strings and false. Strings start empty rather than null, so the values handed to the
        /// parameter list for never-set properties are empty strings.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _APIKEY = string.Empty;
            _PRODUCCION = false;
            _TERRITORY_ID = string.Empty;
            _PASSWORD_CERTIFICADO = string.Empty;
        }

        /// <summary>
        /// Inserta en el sistema un registro de EMPRESA_CONFIG_TICKETBAI con los parámetros pasados.
        /// </summary>
        /// <returns>El número de registros insertados. 0 Insertados - 1 Insertados</returns>
        public int Insert()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();

            //Sentencia SQL 
            SQL = "INSERT INTO EMPRESA_CONFIG_TICKETBAI(ID_COMPANY, COD_EMPRESA, APIKEY, PRODUCCION, TERRITORY_ID, PASSWORD_CERTIFICADO) " +
                "VALUES(@ID_COMPANY, @COD_EMPRESA, @APIKEY, @PRODUCCION, @TERRITORY_ID, @PASSWORD_CERTIFICADO);";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Insert does not check for an existing row with the same ID_COMPANY and COD_EMPRESA;
            // ConsultaEmpresaConfigTicketBAI.Existe runs that check separately.
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            oLista.Add("APIKEY", SqlDbType.NVarChar, APIKEY);
            oLista.Add("PRODUCCION", SqlDbType.Bit, PRODUCCION);
            oLista.Add("TERRITORY_ID", SqlDbType.NVarChar, TERRITORY_ID);
            oLista.Add("PASSWORD_CERTIFICADO", SqlDbType.NVarChar, PASSWORD_CERTIFICADO);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista);

            //Devuelve el numero de registros insertados
            return iRegistros;
        }

        /// <summary>
        /// Rewrites every column of the row matching ID_COMPANY and COD_EMPRESA. Both key columns
        /// are set to the same values used in the WHERE clause, so the key never changes. Returns 0
        /// when no such row exists; the table is left untouched and nothing is inserted.
        /// </summary>
        public int Update()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();

            //Sentencia SQL
            SQL = "UPDATE EMPRESA_CONFIG_TICKETBAI " +
                "SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, APIKEY=@APIKEY, PRODUCCION=@PRODUCCION, " +
                "TERRITORY_ID=@TERRITORY_ID, PASSWORD_CERTIFICADO=@PASSWORD_CERTIFICADO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            oLista.Add("APIKEY", SqlDbType.VarChar, APIKEY);
            oLista.Add("PRODUCCION", SqlDbType.Bit, PRODUCCION);
            oLista.Add("TERRITORY_ID", SqlDbType.NVarChar, TERRITORY_ID);
            oLista.Add("PASSWORD_CERTIFICADO", SqlDbType.NVarChar, PASSWORD_CERTIFICADO);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista);

            //Devuelve el numero de registros actualizados
            return iRegistros;
        }

        /// <summary>
        /// Only the key is sent and the other property values are ignored. Returns the number of
        /// rows removed, which is 0 if the company had no configuration.
        /// </summary>
        public int Delete()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();

            //Sentencia SQL
            SQL = "DELETE FROM EMPRESA_CONFIG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista);

            //Devuelve el numero de registros eliminados
            return iRegistros;
        }

        /// <summary>
        /// Inserta campos en objeto a partir de DataRow proveniente de select
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returning -1 means the query did not select that column, so the property is
            // left as is. The Length check skips NULL, since DBNull.Value.ToString() is empty, and
            // also skips empty strings; both cases keep the prior value.
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (!(dr.Table.Columns.IndexOf("APIKEY") == -1))
                if (dr["APIKEY"].ToString().Length > 0)
                    APIKEY = Convert.ToString(dr["APIKEY"]);

            // Convert.ToBoolean turns the stored value into true or false. A value it cannot
            // convert throws, and this method does not catch the exception.
            if (!(dr.Table.Columns.IndexOf("PRODUCCION") == -1))
                if (dr["PRODUCCION"].ToString().Length > 0)
                    PRODUCCION = Convert.ToBoolean(dr["PRODUCCION"]);

            if (!(dr.Table.Columns.IndexOf("TERRITORY_ID") == -1))
                if (dr["TERRITORY_ID"].ToString().Length > 0)
                    TERRITORY_ID = Convert.ToString(dr["TERRITORY_ID"]);

            if (!(dr.Table.Columns.IndexOf("PASSWORD_CERTIFICADO") == -1))
                if (dr["PASSWORD_CERTIFICADO"].ToString().Length > 0)
                    PASSWORD_CERTIFICADO = Convert.ToString(dr["PASSWORD_CERTIFICADO"]);
        }
    }
}
