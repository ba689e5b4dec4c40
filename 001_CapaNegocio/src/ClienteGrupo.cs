/*
 * Holds one customer group of the hotel catalogue, a numeric code and a description, and writes it
 * to the CLIENTE_GRUPO table through InterfaceSQL. Each statement is scoped by Globals.ID_COMPANY,
 * so the same code can exist once per company. Rows read elsewhere are loaded into an instance
 * with LlenaDatos. Insert, Update and Delete then act on whatever code COD_CLIENTE_GRUPO holds at
 * the time of the call.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Catálogo de grupos de clientes del hotel
	/// </summary>
    public class ClienteGrupo
    {
        private string _sOrigenError;

        private int _COD_CLIENTE_GRUPO;
        private string _DESCRIPCION;

        public int COD_CLIENTE_GRUPO { get { return _COD_CLIENTE_GRUPO; } set { _COD_CLIENTE_GRUPO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }

        public ClienteGrupo()
        {
            Init();
        }

        private void Init()
        {
            // -1 marks an instance that has not been loaded, and ConsultaClienteGrupo.CargarFicha
            // returns it unchanged when no row matches.
            _COD_CLIENTE_GRUPO = -1;
            _DESCRIPCION = string.Empty;

            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// The code is not generated here, so the caller must set COD_CLIENTE_GRUPO first; a fresh
        /// instance would insert -1. The result is whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            strSQL = "INSERT INTO CLIENTE_GRUPO (ID_COMPANY, COD_CLIENTE_GRUPO, DESCRIPCION) VALUES (@ID_COMPANY, @COD_CLIENTE_GRUPO, @DESCRIPCION)";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, COD_CLIENTE_GRUPO);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

            return iResult;
        }
        /// <summary>
        /// Only DESCRIPCION changes, and the row is matched by company and the held code.
        /// </summary>
        public int Update()
        {
            string strSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            strSQL = "UPDATE CLIENTE_GRUPO SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, COD_CLIENTE_GRUPO);

            iResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

            return iResult;
        }
        /// <summary>
        /// Removes the row matching the company and the held code; DESCRIPCION plays no part.
        /// </summary>
        public int Delete()
        {

            string strSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            strSQL = "DELETE FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, COD_CLIENTE_GRUPO);
            
            iResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

            return iResult;
        }
        /// <summary>
        /// The code column is required: a missing column or a DBNull value makes this throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_CLIENTE_GRUPO = Convert.ToInt32(dr["COD_CLIENTE_GRUPO"]);

            // DESCRIPCION is copied only if the column exists and its text is non-empty. DBNull
            // gives empty text, so a null or blank description leaves the previous value, which is
            // string.Empty after Init.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();
        }
    }
}
