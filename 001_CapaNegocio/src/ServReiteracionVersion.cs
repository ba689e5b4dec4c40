/*
 * Stores versions of a serialized object in SERV_REITERACION_VERSION, with one numbered series per
 * company and COD_SERV_REITERACION, each stamped with the time, user and machine from Globals.
 * Insert first compares the bytes against the newest stored version and writes nothing when they
 * match. Otherwise it numbers the new row one above the current highest ID_VERSION. All queries
 * pass the inherited TRANS, so the check, the numbering and the insert share one transaction when
 * the caller sets it. Database errors are caught and dropped: reads then behave as if no rows came
 * back, and Insert returns -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Capa_Negocio
{
    public class ServReiteracionVersion:ObjetoTransaccional
    {
        public int ID_COMPANY { get; set; } = 0;
        public int COD_SERV_REITERACION { get; set; } = 0;
        public int ID_VERSION { get; set; } = 0;
        /// <summary>
        /// Raw bytes, compared by value in ExisteVersion and stored as an image column.
        /// </summary>
        public byte[] OBJETO_SERIALIZADO { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ServReiteracionVersion() { }

        public int Insert()
        {

            string SqlQ = "INSERT INTO SERV_REITERACION_VERSION (ID_COMPANY,COD_SERV_REITERACION,ID_VERSION,FECHA_HORA,COD_USUARIO,NOMBRE_USUARIO,MAQUINA,OBJETO_SERIALIZADO) " +
                        "VALUES(@ID_COMPANY,@COD_SERV_REITERACION,@ID_VERSION,@FECHA_HORA,@COD_USUARIO,@NOMBRE_USUARIO,@MAQUINA,@OBJETO_SERIALIZADO)";
            ListaParamsProc Parametros = new ListaParamsProc();


            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);


            // The stamp comes from the local clock and Globals rather than from properties, so
            // callers cannot set it.
            Parametros.Add("FECHA_HORA", SqlDbType.DateTime, DateTime.Now);
            Parametros.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            Parametros.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);
            Parametros.Add("MAQUINA", SqlDbType.NVarChar, Globals.MaquinaNombrePC);
            Parametros.Add("OBJETO_SERIALIZADO", SqlDbType.Image, OBJETO_SERIALIZADO);

            // When the bytes equal the newest version, the method returns 1 without writing, so
            // saving an unchanged object adds no row.
            if (ExisteVersion(COD_SERV_REITERACION,OBJETO_SERIALIZADO))
            {
                return 1;
            }
            else
            {
                // ID_VERSION is needed only on this path. With versions 1 to 3 stored it becomes
                // 4; with none it becomes 1.
                Parametros.Add("ID_VERSION", SqlDbType.Int, RecuperaID(COD_SERV_REITERACION) + 1);
                // Stays -1 if the command throws, since the catch is empty.
                int retorno = -1;
                try
                {
                    retorno = InterfaceSQL.EjecutarComandoSQL(SqlQ, Parametros, TRANS);
                }
                catch (Exception)
                { }

                return retorno;
            }
            
        }
        /// <summary>
        /// Comprueba que en la ultima(ID_VERSION) version no exista el objeto actual
        /// </summary>
        /// <param name="CodServReiteracion"></param>
        /// <param name="ObjSerializado"></param>
        public bool ExisteVersion(int CodServReiteracion, byte[] ObjSerializado)
        {
            bool Retorno = false;
            string SqlQ;
            // Only the newest row by ID_VERSION is fetched. The filter uses this object's
            // COD_SERV_REITERACION property.
            SqlQ = "SELECT  TOP 1 OBJETO_SERIALIZADO FROM SERV_REITERACION_VERSION WHERE ID_COMPANY=@ID_COMPANY " +
                   "AND COD_SERV_REITERACION=@COD_SERV_REITERACION ORDER BY ID_VERSION DESC";

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            DataTable tblTemp = new DataTable();

            try
            {
                tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros, TRANS);
            }
            catch (Exception)
            { }

            if (tblTemp.Rows.Count > 0)
            {
                if (tblTemp.Rows[0].Table.Columns.IndexOf("OBJETO_SERIALIZADO") != -1)
                {
                    // Converting to a string first detects DBNull, which prints as empty, before
                    // the cast to byte[].
                    string ser = tblTemp.Rows[0]["OBJETO_SERIALIZADO"].ToString();
                    if (ser.Length > 0)
                    {
                        byte[] serUltimaVersion =(byte[]) tblTemp.Rows[0]["OBJETO_SERIALIZADO"];
                        // SequenceEqual compares length and each byte. It throws
                        // ArgumentNullException if ObjSerializado is null while a stored version
                        // exists.
                        if(serUltimaVersion.SequenceEqual(ObjSerializado))
                        {
                            Retorno = true;
                        }

                    }

                }
                
            }
            return Retorno;
        }

        //Recupera el Id de version
        public int RecuperaID(int CodServReiteracion)
        {
            string SqlQ;
            DataTable tblTemp = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);

            SqlQ = "SELECT MAX(ID_VERSION) AS MAX_REG FROM SERV_REITERACION_VERSION WHERE ID_COMPANY=@ID_COMPANY" +
                  " AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";

            try
            {
                tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros, TRANS);
            }
            catch (Exception)
            { }


            // A query error leaves the table empty, so the method returns 0 and Insert would then
            // use version 1.
            foreach (DataRow r in tblTemp.Rows)
            {
                string Codigo = r["MAX_REG"].ToString();
                if (Codigo == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Codigo);
            }

            return 0;
        }

        /// <summary>
        /// Returns the newest version first. On a query error the result is an empty DataTable
        /// without columns.
        /// </summary>
        public DataTable ConsultaGrid(int CodServReiteracion)
        {
            #region SQL
            string SqlQ = "SELECT * FROM SERV_REITERACION_VERSION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION ORDER BY ID_VERSION DESC";
            #endregion

            #region Consulta
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            DataTable tblRetorno = new DataTable();

            try
            {
                tblRetorno = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros, TRANS);
            }
            catch (Exception)
            { }
            #endregion
            return tblRetorno;
        }
    }
}
