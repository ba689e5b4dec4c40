/*
 * Creates, updates and deletes a company in two databases. One is the administration database
 * behind Globals.sqlConnAuth; the other is a server database whose connection string is decrypted
 * from the Servidor record selected by AUTH.ID_SERVIDOR. Insert writes the Auth and Config rows in
 * an admin transaction, then opens a second transaction on the server database for the stored
 * procedures. It then adds the read-only table rows in admin and commits both transactions only
 * when every check passes. Delete works in the other order: server-side stored procedure first,
 * then the Config and Auth rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// Herramientas o procedimientos necesarios para nuevas instalaciones de Belbetra
    /// </summary>
    public class Company
    {
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private string _PAIS;
        public string PAIS
        {
            get { return _PAIS; }
            set { _PAIS = value; }
        }

        /// <summary>
        /// Both are created by the constructor, so Insert and Update can call them directly. Insert
        /// takes the server from AUTH.ID_SERVIDOR and the read-only rows from AUTH.ID_COMPANY,
        /// while its stored procedures take this.ID_COMPANY.
        /// </summary>
        public Auth AUTH;
        public Config CONFIG;

        /// <summary>
        /// Constructor de clase
        /// </summary>
        public Company()
        {
            AUTH = new Auth();
            CONFIG = new Config();
        }


        /// <summary>
        /// Inserta en la base de datos todos los datos de la clase
        /// </summary>
        /// <returns>True si todo ok, False en caso contrario</returns>
        public bool Insert(bool InsertarDatosIniciales, bool CopiarDatosDemo, int? iIdCompanyPlantilla)
        {
            int InsertRet;
            // The Auth and Config inserts share this transaction so a later failure can undo them
            // both.
            SqlTransaction mySqlTransObjAdmin = InterfaceSQL.AbrirTransaccion(Globals.sqlConnAuth);
            SqlTransaction mySqlTransObjUser;
            List<SqlParameter> LstParams = new List<SqlParameter>();
            
            //Insertar los datos del administracion
            InsertRet = AUTH.Insert(mySqlTransObjAdmin);
            // Each insert must affect exactly one row. At this point only the admin transaction
            // exists, so only it is rolled back.
            if (InsertRet != 1)
            {
                InterfaceSQL.RollbackTransaccion(mySqlTransObjAdmin);
                return false;
            }

            //Insertar los datos de la misma company en Administracion
            InsertRet = CONFIG.Insert(mySqlTransObjAdmin);
            if (InsertRet != 1)
            {
                InterfaceSQL.RollbackTransaccion(mySqlTransObjAdmin);
                return false;
            }


            //Obtener el objeto servidor
            ConsultaServidor clsSConsultaServidor = new ConsultaServidor();
            // The server lookup runs inside the already open admin transaction instead of on a
            // separate one.
            clsSConsultaServidor.TRANS = mySqlTransObjAdmin;    //Prevencion bloqueo tablas
            Servidor clsSServidor = clsSConsultaServidor.CargarFicha(AUTH.ID_SERVIDOR);
            // CAD_CONN is stored encrypted and is decrypted with Globals.CryptPass before a
            // connection can be built.
            string strConnServ = Crypt.Decrypt(clsSServidor.CAD_CONN, Globals.CryptPass);
            SqlConnection sqlConAuthServ = new SqlConnection(strConnServ);
            // From here on, every failure path rolls back both the admin and the server
            // transactions.
            mySqlTransObjUser = InterfaceSQL.AbrirTransaccion(sqlConAuthServ);

            //Llamar al stored que da de alta la company en la base de datos globales de belbetra
            LstParams.Clear();
            SqlParameter SQLPARAM = new SqlParameter("@IntParamCodCompany", System.Data.SqlDbType.Int);
            SQLPARAM.Value = this.ID_COMPANY;
            // Declared as Int despite its name, and always sent as 0.
            SqlParameter SQLPARAM1 = new SqlParameter("@StrParamIdioma", System.Data.SqlDbType.Int);
            SQLPARAM1.Value = 0;
            SqlParameter SQLPARAM2 = new SqlParameter("@StrParamPais", System.Data.SqlDbType.VarChar);
            SQLPARAM2.Value = this.PAIS;
            SqlParameter SQLPARAM3 = new SqlParameter("@INSERTAR_DATOS_INICIALES", System.Data.SqlDbType.Bit);
            SQLPARAM3.Value = InsertarDatosIniciales;
            // The result of STORED_ALTA_COMPANY is not checked here. It is read only at the end to
            // choose commit or rollback, so the demo copy and the read-only rows still run before
            // that decision.
            SqlParameter SQLPARAM4 = new SqlParameter("@IntRetorno", System.Data.SqlDbType.Bit);
            SQLPARAM4.Direction = System.Data.ParameterDirection.Output;
            LstParams.Add(SQLPARAM);
            LstParams.Add(SQLPARAM1);
            LstParams.Add(SQLPARAM2);
            LstParams.Add(SQLPARAM3);
            LstParams.Add(SQLPARAM4);
            // The returned list is read by its last element, so the output parameter must stay the
            // last one added.
            LstParams = InterfaceSQL.LlamarStoredProcedure("STORED_ALTA_COMPANY", LstParams, sqlConAuthServ, mySqlTransObjUser);

            if (CopiarDatosDemo)
            {
                List<SqlParameter> LstParams2 = new List<SqlParameter>();
                SqlParameter SQLPARAMp1 = new SqlParameter("@ID_COMPANY_PLANTILLA", System.Data.SqlDbType.Int) { Value = iIdCompanyPlantilla };
                SqlParameter SQLPARAMp2 = new SqlParameter("@ID_COMPANY_COPIA", System.Data.SqlDbType.Int) { Value = this.ID_COMPANY };
                SqlParameter SQLPARAMp3 = new SqlParameter("@PROCESO_CORRECTO", System.Data.SqlDbType.Bit);
                SQLPARAMp3.Direction = System.Data.ParameterDirection.Output;
                LstParams2.Add(SQLPARAMp1);
                LstParams2.Add(SQLPARAMp2);
                LstParams2.Add(SQLPARAMp3);
                LstParams2 = InterfaceSQL.LlamarStoredProcedure("CLONAR_DATOS_DEMO", LstParams2, sqlConAuthServ, mySqlTransObjUser);

                // The last element is @PROCESO_CORRECTO. A false value abandons both transactions
                // before the read-only tables are touched.
                if (!(bool)LstParams2[LstParams2.Count - 1].Value)
                {
                    InterfaceSQL.RollbackTransaccion(mySqlTransObjAdmin, Globals.sqlConnAuth);
                    InterfaceSQL.RollbackTransaccion(mySqlTransObjUser, sqlConAuthServ);
                    return false;
                }
            }

            #region Tablas de solo lectura cuando la licencia caduca
            
            // The dynamic variable holds a JSON array of table names, each of which becomes one
            // AUTH_TABLAS_STOREDS_READONLY row for this company.
            List<string> lstTablasDynVar = Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(Utiles.GetDynVar("tablas_readonly_licencia_caducada", mySqlTransObjAdmin)).ToList();
            string strTemplateSQLTablasReadOnly = @"INSERT INTO AUTH_TABLAS_STOREDS_READONLY (ID_COMPANY, NOMBRE_TABLA) VALUES ({ID_COMPANY}, '{NOMBRE_TABLA}');";
            string strSql = string.Empty;
            foreach (string s in lstTablasDynVar)
            {
                // Single quotes are doubled and a null name becomes empty. For example, ID_COMPANY
                // 7 and a name with one quote such as A'B give INSERT ... VALUES (7, 'A''B'); on
                // its own line.
                strSql += strTemplateSQLTablasReadOnly.Replace("{ID_COMPANY}", this.AUTH.ID_COMPANY.ToString()).Replace("{NOMBRE_TABLA}", (s ?? string.Empty).Replace("'", "''"));
                strSql += Environment.NewLine;
            }
            // All statements run as one batch on the admin transaction. A result below 1 is
            // treated as failure.
            var iRet = InterfaceSQL.EjecutarComandoSQL(strSql, null, Globals.sqlConnAuth, true, mySqlTransObjAdmin);

            #endregion
            
            if (iRet < 1)
            {
                InterfaceSQL.RollbackTransaccion(mySqlTransObjAdmin, Globals.sqlConnAuth);
                InterfaceSQL.RollbackTransaccion(mySqlTransObjUser, sqlConAuthServ);
                return false;
            }
            else
            {
                // The output of STORED_ALTA_COMPANY decides the outcome. The admin commit runs
                // before the server commit; the two are separate commits.
                if ((Boolean)LstParams[LstParams.Count - 1].Value)
                {
                    InterfaceSQL.CommitTransaccion(mySqlTransObjAdmin, Globals.sqlConnAuth);
                    InterfaceSQL.CommitTransaccion(mySqlTransObjUser, sqlConAuthServ);
                    return true;
                }
                else
                {
                    InterfaceSQL.RollbackTransaccion(mySqlTransObjAdmin, Globals.sqlConnAuth);
                    InterfaceSQL.RollbackTransaccion(mySqlTransObjUser, sqlConAuthServ);
                    return false;
                }
            }
        }

        /// <summary>
        /// Actualiza en la base de datos todos los datos de la clase
        /// </summary>
        /// <returns>True si todo ok, False en caso contrario</returns>
        public bool Update()
        {
            //Actualizar los datos del administracion
            int UpdateRet = AUTH.Update();
            // AUTH and CONFIG must each report exactly one updated row. CONFIG is not attempted
            // when AUTH fails.
            if (UpdateRet != 1)
                return false;

            //Actualizar los datos de la misma company en Administracion
            UpdateRet = CONFIG.Update();
            if (UpdateRet != 1)
                return false;

            return true;
        }

        public bool Delete()
        {
            List<SqlParameter> LstParams = new List<SqlParameter>();

            //Llamar al stored que da de baja la company en la base de datos globales de belbetra
            SqlParameter SQLPARAM = new SqlParameter("@IntParamIdCompany", System.Data.SqlDbType.Int);
            SQLPARAM.Value = this.ID_COMPANY;
            SqlParameter SQLPARAM1 = new SqlParameter("@IntRetorno", System.Data.SqlDbType.Bit);
            SQLPARAM1.Direction = System.Data.ParameterDirection.Output;
            LstParams.Add(SQLPARAM);
            LstParams.Add(SQLPARAM1);

            ConsultaServidor clsConsultaServidor = new ConsultaServidor();
            ConsultaAuth clsConsultaAdmin = new ConsultaAuth();
            // The stored Auth record is loaded by ID_COMPANY instead of using the AUTH field, to
            // find which server holds the company.
            Auth clsAuth = clsConsultaAdmin.CargarFicha(this.ID_COMPANY);
            Servidor clsServidor = clsConsultaServidor.CargarFicha(clsAuth.ID_SERVIDOR);
            //Cambiar a la base de datos del servidor (la base de datos del login de usuario)
            string strConexion = Crypt.Decrypt(clsServidor.CAD_CONN, Globals.CryptPass);
            SqlConnection sqlConnServidor = new SqlConnection(strConexion);

            // Called without a transaction, so its effect stands on its own regardless of the row
            // deletions that follow.
            LstParams = InterfaceSQL.LlamarStoredProcedure("STORED_DELETE_COMPANY", LstParams, sqlConnServidor);
            // Checked before the Boolean cast below, which could not convert a DBNull.
            if (LstParams[LstParams.Count - 1].Value == null || LstParams[LstParams.Count - 1].Value == DBNull.Value)   //No existe la company en base de datos usuarios
                return false;

            if ((Boolean)LstParams[LstParams.Count - 1].Value)
            {
                //Borrar la ficha en base de datos usuarios
                int DeleteRet;
                // Only ID_COMPANY is set on the new Config, as it is all the delete needs. Config
                // is deleted before Auth.
                Config clsConfig = new Config();
                clsConfig.ID_COMPANY = ID_COMPANY;
                DeleteRet = clsConfig.Delete();
                // A failed Config or Auth delete returns false, but the server-side deletion
                // already done is not reverted.
                if (DeleteRet != 1)
                    return false;

                //Borrar la ficha en base de datos administracion
                clsAuth = new Auth();
                clsAuth.ID_COMPANY = this.ID_COMPANY;
                DeleteRet = clsAuth.Delete();
                if (DeleteRet != 1)
                    return false;

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
