/*
 * Maps one row of SERV_DISCRE_EXPEDIENTE (a file that groups SERV_DISCRE services) to an object
 * and keeps the grouped services in step with it. Insert, Update, Delete and AsignarServicios use
 * the inherited TRANS when the caller has set one; otherwise each opens its own transaction,
 * commits it on success and rolls it back when a command returns -1. Update and Delete write to
 * the services as well as the file row. Duplicar copies the file, its amounts and its services.
 * Several methods report failure through -1, false or, in Delete, -2, rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalExpediente : ObjetoTransaccional
    {
        /// <summary>
        /// Backing fields for the public properties. Init gives every field a non-null default, so
        /// string fields are empty rather than null until they are set or loaded.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_EXPEDIENTE;
        private string _NUM_EXPEDIENTE;
        private string _DESCRIPCION;
        private int _COD_CLIENTE;
        private string _REFERENCIA;
        private string _UNIFICAR_CONCEPTOS;
        private string _UNIFICAR_CONCEPTOS_DESCRIPCION;
        private string _TAG;
        private string _COD_SERVICIO_TIPO;
        private bool _LARGO_RECORRIDO;
        private bool _NO_FACTURAR;
        private string _NOTAS;
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_EXPEDIENTE { get { return _COD_EXPEDIENTE; } set { _COD_EXPEDIENTE = value; } }
        public string NUM_EXPEDIENTE { get { return _NUM_EXPEDIENTE; } set { _NUM_EXPEDIENTE = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public int COD_CLIENTE { get { return _COD_CLIENTE; } set { _COD_CLIENTE = value; } }
        public string REFERENCIA { get { return _REFERENCIA; } set { _REFERENCIA = value; } }
        public string UNIFICAR_CONCEPTOS { get { return _UNIFICAR_CONCEPTOS; } set { _UNIFICAR_CONCEPTOS = value; } }
        public string UNIFICAR_CONCEPTOS_DESCRIPCION { get { return _UNIFICAR_CONCEPTOS_DESCRIPCION; } set { _UNIFICAR_CONCEPTOS_DESCRIPCION = value; } }
        public string TAG { get { return _TAG; } set { _TAG = value; } }
        public string COD_SERVICIO_TIPO { get { return _COD_SERVICIO_TIPO; } set { _COD_SERVICIO_TIPO = value; } }
        public bool LARGO_RECORRIDO { get { return _LARGO_RECORRIDO; } set { _LARGO_RECORRIDO = value; } }
        public bool NO_FACTURAR { get { return _NO_FACTURAR; } set { _NO_FACTURAR = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }

        /// <summary>
        /// Runs Init, so a new object holds zeros, empty strings and false. LlenaDatos and the
        /// Insert/Update parameter code rely on these defaults.
        /// </summary>
        public ServicioDiscrecionalExpediente()
        {
            Init();
        }

        private void Init()
        {
            ID_COMPANY = 0;
            COD_EXPEDIENTE = 0;
            NUM_EXPEDIENTE = String.Empty;
            DESCRIPCION = String.Empty;
            COD_CLIENTE = 0;
            REFERENCIA = String.Empty;
            UNIFICAR_CONCEPTOS = String.Empty;
            UNIFICAR_CONCEPTOS_DESCRIPCION = String.Empty;
            TAG = String.Empty;
            COD_SERVICIO_TIPO = String.Empty;
            LARGO_RECORRIDO = false;
            NO_FACTURAR = false;
            NOTAS = String.Empty;
        }

        /// <summary>
        /// Inserts this object as a new file row and returns the executor's result, or -1 on
        /// failure. Duplicar treats any result other than 1 as failure. The code is not taken from
        /// the object; it is derived inside the transaction.
        /// </summary>
        public int Insert()
        {
            int i;
            ListaParamsProc paramsList = new ListaParamsProc();

            String query = @"INSERT INTO 
	                        SERV_DISCRE_EXPEDIENTE(
		                        ID_COMPANY,
		                        COD_EXPEDIENTE,
		                        NUM_EXPEDIENTE,
		                        DESCRIPCION,
		                        COD_CLIENTE,
		                        REFERENCIA,
		                        UNIFICAR_CONCEPTOS,
		                        UNIFICAR_CONCEPTOS_DESCRIPCION,
		                        TAG,
		                        COD_SERVICIO_TIPO,
		                        LARGO_RECORRIDO,
		                        NO_FACTURAR,
		                        NOTAS
	                        ) VALUES
	                        (
		                        @ID_COMPANY,
		                        @COD_EXPEDIENTE,
		                        @NUM_EXPEDIENTE,
		                        @DESCRIPCION,
		                        @COD_CLIENTE,
		                        @REFERENCIA,
		                        @UNIFICAR_CONCEPTOS,
		                        @UNIFICAR_CONCEPTOS_DESCRIPCION,
		                        @TAG,
		                        @COD_SERVICIO_TIPO,
		                        @LARGO_RECORRIDO,
		                        @NO_FACTURAR,
		                        @NOTAS
	                        ); ";

            // ownTransaccion records whether this call opened the transaction, so that it commits
            // only what it opened. With a caller's TRANS, the commit is left to the caller.
            SqlTransaction t;
            bool ownTransaccion = false;
            if (TRANS == null) { t = InterfaceSQL.AbrirTransaccion(); ownTransaccion = true; }
            else t = TRANS;

            ConsultaServicioDiscrecionalExpediente cons = new ConsultaServicioDiscrecionalExpediente();
            // The code lookup runs on the same transaction as the insert, so it also sees rows
            // already written but not yet committed in t. The new code is the current value from
            // RecuperaId plus one, for example 41 + 1 = 42.
            cons.TRANS = t;
            COD_EXPEDIENTE = cons.RecuperaId() + 1;


            // The company always comes from Globals.ID_COMPANY; the ID_COMPANY property is not
            // what gets written.
            paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            paramsList.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, NUM_EXPEDIENTE);
            paramsList.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);            
            paramsList.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            paramsList.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            // A null description is sent as DBNull, so the insert does not depend on how a null
            // reference would be passed.
            if (UNIFICAR_CONCEPTOS_DESCRIPCION != null) paramsList.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            else paramsList.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, DBNull.Value);
            // A COD_CLIENTE of 0 means no client and is stored as NULL rather than as client 0.
            if (COD_CLIENTE == 0) paramsList.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else paramsList.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            paramsList.Add("TAG", SqlDbType.NVarChar, TAG);
            // Reads Length, so COD_SERVICIO_TIPO must not be null here. An empty string is stored
            // as NULL.
            if (COD_SERVICIO_TIPO.Length > 0) paramsList.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, COD_SERVICIO_TIPO);
            else paramsList.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
            paramsList.Add("LARGO_RECORRIDO", SqlDbType.Bit, LARGO_RECORRIDO);
            paramsList.Add("NO_FACTURAR", SqlDbType.Bit, NO_FACTURAR);
            paramsList.Add("NOTAS", SqlDbType.VarChar, NOTAS);



            i = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

            // On -1 the transaction is rolled back only when TRANS is null, which is the same case
            // as ownTransaccion. A caller's transaction is left for the caller to handle.
            if (i == -1)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                return -1;
            }

            if (ownTransaccion) InterfaceSQL.CommitTransaccion(t);

            return i;
        }


        /// <summary>
        /// Rewrites every column of the file row matched by company and COD_EXPEDIENTE. It then
        /// copies REFERENCIA onto every service of the file, in the same transaction. Returns the
        /// first command's result, or -1 if either command fails.
        /// </summary>
        public int Update()
        {
            int i;
            ListaParamsProc paramsList = new ListaParamsProc();

            String query = @"UPDATE 
	                            SERV_DISCRE_EXPEDIENTE SET 
	                            ID_COMPANY = @ID_COMPANY,
	                            COD_EXPEDIENTE = @COD_EXPEDIENTE,
	                            NUM_EXPEDIENTE = @NUM_EXPEDIENTE,
	                            DESCRIPCION = @DESCRIPCION,
	                            REFERENCIA = @REFERENCIA,
	                            UNIFICAR_CONCEPTOS = @UNIFICAR_CONCEPTOS,
	                            UNIFICAR_CONCEPTOS_DESCRIPCION = @UNIFICAR_CONCEPTOS_DESCRIPCION,
	                            COD_CLIENTE = @COD_CLIENTE,
	                            TAG = @TAG,
	                            COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO,
	                            LARGO_RECORRIDO = @LARGO_RECORRIDO,
	                            NO_FACTURAR = @NO_FACTURAR,
	                            NOTAS = @NOTAS
	                            WHERE 
	                            ID_COMPANY = @ID_COMPANY
	                            AND COD_EXPEDIENTE = @COD_EXPEDIENTE; ";

            SqlTransaction t;
            if (TRANS == null) t = InterfaceSQL.AbrirTransaccion();
            else t = TRANS;

            // As in Insert, the company comes from Globals, and COD_CLIENTE 0 and an empty
            // COD_SERVICIO_TIPO become NULL.
            paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            paramsList.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, NUM_EXPEDIENTE);
            paramsList.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            paramsList.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            paramsList.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            paramsList.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);

            if (COD_CLIENTE == 0) paramsList.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else paramsList.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            paramsList.Add("TAG", SqlDbType.NVarChar, TAG);
            if (COD_SERVICIO_TIPO.Length > 0) paramsList.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, COD_SERVICIO_TIPO);
            else paramsList.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
            paramsList.Add("LARGO_RECORRIDO", SqlDbType.Bit, LARGO_RECORRIDO);
            paramsList.Add("NO_FACTURAR", SqlDbType.Bit, NO_FACTURAR);
            paramsList.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            i = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

            if (i == -1)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                return -1;
            }

            int j;
            ListaParamsProc paramsList2 = new ListaParamsProc();

            // The second statement keeps SERV_DISCRE.REFERENCIA equal to the file's REFERENCIA for
            // every service linked to this file.
            String query2 = @"UPDATE 
	                            SERV_DISCRE SET 
	                            REFERENCIA = @REFERENCIA
	                            WHERE 
	                            ID_COMPANY = @ID_COMPANY
	                            AND COD_EXPEDIENTE = @COD_EXPEDIENTE; ";

            paramsList2.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsList2.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            paramsList2.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            j = InterfaceSQL.EjecutarComandoSQL(query2, paramsList2, t);

            // A failure here, when this call owns the transaction, rolls back the file update as
            // well, so the file row and its services never end up half-updated.
            if (j == -1)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                return -1;
            }

            if (TRANS == null) InterfaceSQL.CommitTransaccion(t);
            return i;
        }

        /// <summary>
        /// Removes the file. When borrarServicios is true its services are deleted too; when false
        /// they are only unlinked. Returns -2 if deletion was requested but a service already has
        /// an invoice, -1 on a failed command, and otherwise the result of the final delete. The
        /// same two parameters serve every statement.
        /// </summary>
        public int Delete(bool borrarServicios)
        {
            String query = "";
            int i = 0;
            int j = 0;

            ListaParamsProc paramsList = new ListaParamsProc();
            SqlTransaction t;
            if (TRANS == null) t = InterfaceSQL.AbrirTransaccion();
            else t = TRANS;

            paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            if (borrarServicios)
            {
                // A service counts as invoiced when COD_FACTURA is neither NULL nor an empty
                // string. One such service is enough to cancel the whole delete.
                query = @"SELECT 
	                        COUNT(*) COUNT FROM 
	                        SERV_DISCRE WHERE 
	                        ID_COMPANY = @ID_COMPANY 
	                        AND COD_FACTURA IS NOT NULL 
	                        AND COD_FACTURA <> '' 
	                        AND COD_EXPEDIENTE = @COD_EXPEDIENTE; ";

                DataTable dt = InterfaceSQL.EjecutarConsultaSQL(query, paramsList, t);
                // The COUNT(*) query always returns exactly one row, so Rows[0] exists even when
                // the file has no services.
                if (Convert.ToInt32(dt.Rows[0]["COUNT"]) > 0)
                {
                    if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                    return -2;
                }
                else
                {
                    query = @"DELETE FROM 
	                            SERV_DISCRE WHERE 
	                            ID_COMPANY = @ID_COMPANY 
	                            AND COD_EXPEDIENTE = @COD_EXPEDIENTE "
                    ;
                    j = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

                    if (j == -1)
                    {
                        if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                        return -1;
                    }
                }
            }
            else
            {
                // Detaches the services by setting their COD_EXPEDIENTE to NULL. This happens
                // before the file row is deleted, so no service is left pointing at a missing
                // file.
                query = @"UPDATE 
	                            SERV_DISCRE SET 
	                            COD_EXPEDIENTE = NULL WHERE 
	                            ID_COMPANY = @ID_COMPANY 
	                            AND COD_EXPEDIENTE = @COD_EXPEDIENTE "
                    ;
                j = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

                if (j == -1)
                {
                    if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                    return -1;
                }
            }

            // The file row is deleted last, after its services have been handled in the same
            // transaction.
            query = @"DELETE FROM 
	                    SERV_DISCRE_EXPEDIENTE WHERE 
	                    ID_COMPANY = @ID_COMPANY 
	                    AND COD_EXPEDIENTE = @COD_EXPEDIENTE; ";


            i = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

            if (i == -1)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                return -1;
            }

            if (TRANS == null) InterfaceSQL.CommitTransaccion(t);
            return i;
        }


        /// <summary>
        /// Copies values from a DataRow into the properties, skipping columns the row's table does
        /// not have. DBNull.ToString() is empty, so NULL columns, and empty strings, leave the
        /// property at its current value. A NULL COD_CLIENTE on a fresh object therefore stays 0.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
                if (dr["COD_EXPEDIENTE"].ToString().Length > 0) this.COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
            if (dr.Table.Columns.IndexOf("NUM_EXPEDIENTE") != -1)
                if (dr["NUM_EXPEDIENTE"].ToString().Length > 0) this.NUM_EXPEDIENTE = Convert.ToString(dr["NUM_EXPEDIENTE"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0) this.COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
                if (dr["REFERENCIA"].ToString().Length > 0) this.REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS") != -1)
                if (dr["UNIFICAR_CONCEPTOS"].ToString().Length > 0) this.UNIFICAR_CONCEPTOS = Convert.ToString(dr["UNIFICAR_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_DESCRIPCION") != -1)
                if (dr["UNIFICAR_CONCEPTOS_DESCRIPCION"].ToString().Length > 0) this.UNIFICAR_CONCEPTOS_DESCRIPCION = Convert.ToString(dr["UNIFICAR_CONCEPTOS_DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("TAG") != -1)
                if (dr["TAG"].ToString().Length > 0) this.TAG = Convert.ToString(dr["TAG"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1)
                if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0) this.COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
            // Convert.ToBoolean accepts the bit column's bool value. Any non-empty value of
            // another type must be convertible, or this throws.
            if (dr.Table.Columns.IndexOf("LARGO_RECORRIDO") != -1)
                if (dr["LARGO_RECORRIDO"].ToString().Length > 0) this.LARGO_RECORRIDO = Convert.ToBoolean(dr["LARGO_RECORRIDO"]);
            if (dr.Table.Columns.IndexOf("NO_FACTURAR") != -1)
                if (dr["NO_FACTURAR"].ToString().Length > 0) this.NO_FACTURAR = Convert.ToBoolean(dr["NO_FACTURAR"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) this.NOTAS = Convert.ToString(dr["NOTAS"]);
        }

        /// <summary>
        /// Links the services whose COD_SERV_DISCRE is in the list to this file, copying this
        /// object's COD_EXPEDIENTE, REFERENCIA and NO_FACTURAR onto them. Returns false only when
        /// the update returns -1.
        /// </summary>
        public bool AsignarServicios(List<int> ListCodExpedientes)
        {
            int i;
            ListaParamsProc paramsList = new ListaParamsProc();

            // An empty list returns true at once, before any transaction is opened. This also
            // avoids building an empty IN () clause.
            if (ListCodExpedientes.Count == 0) return true;

            // The integer codes are joined into the IN list; for example, [12, 15] gives "12,15",
            // and the clause becomes IN (12,15).
            string CadenaGuiones = String.Join(",", ListCodExpedientes);

            String query = @"UPDATE 
	                        SERV_DISCRE SET 
	                        COD_EXPEDIENTE = @COD_EXPEDIENTE,
	                        REFERENCIA = @REFERENCIA,
	                        NO_FACTURAR = @NO_FACTURAR 
	                        WHERE 
	                        ID_COMPANY = @ID_COMPANY
	                        AND COD_SERV_DISCRE IN (" + CadenaGuiones + @") 
	                        AND SERIE_FACT = @SERIE_FACT "; ;

            SqlTransaction t;
            if (TRANS == null) t = InterfaceSQL.AbrirTransaccion();
            else t = TRANS;

            paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            paramsList.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            paramsList.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            paramsList.Add("NO_FACTURAR", SqlDbType.Bit, NO_FACTURAR);

            i = InterfaceSQL.EjecutarComandoSQL(query, paramsList, t);

            if (i == -1)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(t);
                return false;
            }

            if (TRANS == null) InterfaceSQL.CommitTransaccion(t);
            return true;
        }


        /// <summary>
        /// Copies this file, its amount lines and its services. Returns the new file code, or -1.
        /// There is no shared transaction, and nothing already inserted is undone when -1 is
        /// returned.
        /// </summary>
        public int Duplicar()
        {
            //Primero duplico el expediente
            ConsultaServicioDiscrecionalExpediente cons = new ConsultaServicioDiscrecionalExpediente();
            // The new code uses the same RecuperaId()+1 rule as Insert, and it is the code the
            // copied amounts and services are attached to.
            int Id = cons.RecuperaId() + 1;
            // The source is reloaded from the database by its code, so the copy reflects the
            // stored row, not unsaved changes on this object.
            ServicioDiscrecionalExpediente Expe = cons.CargarFicha(this.COD_EXPEDIENTE);
            Expe.COD_EXPEDIENTE = Id;
            // Replaces a null NUM_EXPEDIENTE with an empty string before inserting.
            Expe.NUM_EXPEDIENTE = Expe.NUM_EXPEDIENTE ?? "";
            int inserExpe = Expe.Insert();


            if (inserExpe != 1) return -1;

            bool HayError = false;
            //Después duplico los conceptos que haya importad
            ConsultaServicioDiscrecionalExpedienteImporte cons2 = new ConsultaServicioDiscrecionalExpedienteImporte();
            DataTable Importes = cons2.ConsultaGrid(this.COD_EXPEDIENTE);
            // Each amount line is loaded by file code and COD_CONCEPTO, then reinserted under the
            // new file code. A failed insert sets HayError but does not stop the loop, so -1 is
            // returned only after every line has been tried.
            for (int i = 0; i < Importes.Rows.Count; i++)
            {
                int codConcepto = Convert.ToInt32(Importes.Rows[i]["COD_CONCEPTO"]);
                ServicioDiscrecionalExpedienteImporte Importe = cons2.CargarFicha(this.COD_EXPEDIENTE, codConcepto);

                Importe.COD_EXPEDIENTE = Id;

                if (Importe.Insert() != 1) HayError = true;
            }
            if (HayError) return -1;

            //Después actualizo los servicios dsecrecionales
            Dictionary<string, object> ht = new Dictionary<string, object>();
            ht.Add("CodExpediente", this.COD_EXPEDIENTE);
            // Selects every service of the source file: page 0 with int.MaxValue rows, ordered by
            // departure date and then presentation time. The copies are therefore made in that
            // order.
            DataTable Servicios = new ConsultaServicioDiscrecional().CargarGrid(ht, "FECHA_SALIDA ASC, CAST(HORA_PRESENTACION AS TIME)", "ASC", 0, int.MaxValue);
            ConsultaServicioDiscrecional cons3 = new ConsultaServicioDiscrecional();
            for (int i = 0; i < Servicios.Rows.Count; i++)
            {
                int Cod_Serv = Convert.ToInt32(Servicios.Rows[i]["COD_SERV_DISCRE"]);
                string Serie = Convert.ToString(Servicios.Rows[i]["SERIE_FACT"]);
                // Services are identified by their code together with SERIE_FACT, so both are read
                // from the grid row.
                ServicioDiscrecional SD = cons3.CargarFicha(Cod_Serv, Serie);

                // Duplicar returns the new service's code, which is used to load the copy and
                // attach it to the new file.
                int Result = SD.Duplicar(false, false, false);

                SD = cons3.CargarFicha(Result, Serie);
                SD.AsignarServicioAlExpediente(Id);


                if (Result == -1) HayError = true;
            }
            if (HayError) return -1;

            return Id;
        }

        /// <summary>
        /// Sets the client on every service of this file to the file's stored COD_CLIENTE and
        /// clears each service's client contact. Any exception becomes -1. The update reads
        /// COD_CLIENTE from the database, not from this object, so the file row must be saved first
        /// for a new client to take effect.
        /// </summary>
        public int CambiarClienteServiciosRelacionados()
        {
            int j;
            ListaParamsProc paramsList = new ListaParamsProc();

            String query = @"UPDATE 
	                        SD SET 
	                        SD.COD_CLIENTE = SDE.COD_CLIENTE,
	                        SD.COD_CLIENTE_CONTACTO = NULL FROM 
	                        SERV_DISCRE SD 
	                        JOIN SERV_DISCRE_EXPEDIENTE SDE ON (
		                        SD.ID_COMPANY = SDE.ID_COMPANY
		                        AND SD.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE
	                        ) WHERE 
	                        SDE.ID_COMPANY = @ID_COMPANY
	                        AND SDE.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                // Runs on TRANS as it stands; this method opens no transaction of its own and
                // neither commits nor rolls back.
                j = InterfaceSQL.EjecutarComandoSQL(query, paramsList, TRANS);

            }
            catch (Exception)
            {
                j = -1;
            }

            return j;
        }

        /// <summary>
        /// Copies the stored NO_FACTURAR of the file row onto every service linked to it. It
        /// returns the executor's result, or -1 if an exception is thrown. Like
        /// CambiarClienteServiciosRelacionados, it reads the saved file row and runs on TRANS
        /// without committing.
        /// </summary>
        public int CambiarNoFacturarServiciosRelacionados()
        {
            int j;
            ListaParamsProc paramsList = new ListaParamsProc();

            String query = @"UPDATE 
	                        SD SET 
	                        SD.NO_FACTURAR = SDE.NO_FACTURAR FROM 
	                        SERV_DISCRE SD 
	                        JOIN SERV_DISCRE_EXPEDIENTE SDE ON (
		                        SD.ID_COMPANY = SDE.ID_COMPANY
		                        AND SD.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE
	                        ) WHERE 
	                        SDE.ID_COMPANY = @ID_COMPANY
	                        AND SDE.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                j = InterfaceSQL.EjecutarComandoSQL(query, paramsList, TRANS);

            }
            catch (Exception)
            {
                j = -1;
            }

            return j;
        }

        /// <summary>
        /// Calls STORED_EXPEDIENTE_CAMBIAR_FECHA_SERVICIOS for the given file and date, and returns
        /// its PROCESO_CORRECTO output. The call goes through Globals.sqlConn rather than TRANS.
        /// </summary>
        public bool CambiarFechaServiciosDelExpediente(int CodExpediente, DateTime Dia)
        {
            DataTable dtBeforeUpdate = new ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(CodExpediente);

            List<SqlParameter> Parametros = new List<SqlParameter>();

            SqlParameter p1_1 = new SqlParameter("@ID_COMPANY", System.Data.SqlDbType.Int);
            p1_1.Value = Globals.ID_COMPANY;

            SqlParameter p1_2 = new SqlParameter("@COD_EXPEDIENTE", System.Data.SqlDbType.Int);
            p1_2.Value = CodExpediente;

            SqlParameter p1_3 = new SqlParameter("@DIA_DUPLICAR", System.Data.SqlDbType.Date);
            p1_3.Value = Dia;

            SqlParameter spDuplicado = new SqlParameter("@PROCESO_CORRECTO", System.Data.SqlDbType.Bit);
            spDuplicado.Direction = System.Data.ParameterDirection.Output;

            Parametros.Add(p1_3);
            Parametros.Add(p1_1);
            Parametros.Add(p1_2);
            Parametros.Add(spDuplicado);

            Parametros = InterfaceSQL.LlamarStoredProcedure("STORED_EXPEDIENTE_CAMBIAR_FECHA_SERVICIOS", Parametros, Globals.sqlConn);

            DataTable dtAfterUpdate = new ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(CodExpediente);

            if ((bool)Parametros[Parametros.Count - 1].Value) return true;
            else return false;
        }

        /// <summary>
        /// Sets the vehicle and first driver on every service of the given file. The COD_EXPEDIENTE
        /// parameter hides the property of the same name, so the file used is the argument, not
        /// this object's. An exception is rethrown as a new Exception that carries only the
        /// message.
        /// </summary>
        public void AsignarRecursos(int COD_EXPEDIENTE, int COD_VEHICULO, int COD_CONDUCTOR)
        {
            int j;
            ListaParamsProc paramsList = new ListaParamsProc();

            String query = @"UPDATE 
	                            SERV_DISCRE SET 
	                            COD_VEHICULO = @COD_VEHICULO,
	                            COD_CONDUCTOR_1 = @COD_CONDUCTOR WHERE 
	                            ID_COMPANY = @ID_COMPANY
	                            AND COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                paramsList.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsList.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                paramsList.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                paramsList.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                j = InterfaceSQL.EjecutarComandoSQL(query, paramsList, TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }


    }

}
