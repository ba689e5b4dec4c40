/*
 * Holds one row of PRESUPUESTO_SERVICIO_CARACTERISTICA, identified by the budget, service and
 * characteristic codes plus Globals.ID_COMPANY, and writes it back with Insert, Update or Delete.
 * Each write runs in the caller's transaction held in TRANS or, when TRANS is null, in one the
 * method opens itself. After a statement that does not return -1, the method calls
 * ActualizarServicios, which loads the matching PresupuestoServicio in the same transaction and
 * runs its ActualizarServiciosRelacionados. If that step fails, the write is undone. LlenaDatos
 * fills the key properties from a DataRow for the query class.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PresupuestoServicioCaracteristica : ObjetoTransaccional
    {
        string _sOrigenError;

        /*aqui inicializamos todos los campos del objeto*/
        int _COD_PRESUPUESTO;
        /// <summary>
        /// These three codes plus the company form the key that every statement matches on. The
        /// company is not stored here and is always taken from Globals.ID_COMPANY.
        /// </summary>
        int _COD_SERVICIO;
        int _COD_CARACTERISTICA;

        /*propiedad por cada campo*/
        public int COD_PRESUPUESTO
        {
            set { _COD_PRESUPUESTO = value; }
            get { return _COD_PRESUPUESTO; }
        }

        public int COD_SERVICIO
        {
            set { _COD_SERVICIO = value; }
            get { return _COD_SERVICIO; }
        }

        public int COD_CARACTERISTICA
        {
            set { _COD_CARACTERISTICA = value; }
            get { return _COD_CARACTERISTICA; }
        }

        /// <summary>
        /// Sets every code to 0, which is also what CargarFicha returns when no row matches.
        /// </summary>
        public PresupuestoServicioCaracteristica()
        {
            Init();
        }
        //Inicializa los campos de la tabla
        private void Init()
        {
            /*por cada campo, aqui se le pone su valor inicial de acuerdo a su tipo*/
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _COD_CARACTERISTICA = 0;

        }
        /// <summary>
        /// Inserta un nuevo registro en la tabla, devuelve -1 si hubo
        /// fallo al insertar
        /// </summary>
        public int Insert()
        {
            String sSQL;
            Int32 nResult;
            System.Data.SqlClient.SqlTransaction trans;

            // With no outer transaction this method owns trans and must commit or roll it back
            // itself. When TRANS is set, it only uses that transaction and leaves commit or
            // rollback to the caller.
            if (TRANS == null)
                trans = InterfaceSQL.AbrirTransaccion();
            else
                trans = TRANS;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            sSQL = "INSERT INTO PRESUPUESTO_SERVICIO_CARACTERISTICA(ID_COMPANY, COD_PRESUPUESTO, COD_SERVICIO, COD_CARACTERISTICA) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_SERVICIO, @COD_CARACTERISTICA);";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            // The result of EjecutarComandoSQL is passed through as the return value, and -1 is
            // treated as failure.
            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar, trans);

            // On failure only a transaction owned by this method is rolled back, and the -1 is
            // returned through nResult.
            if (nResult == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
            }
            else
            {
                // The related-services refresh runs before the commit and in the same transaction.
                // If it returns false, the inserted row is discarded too and -1 is returned. With
                // a caller's transaction, the rollback is left to the caller.
                if (ActualizarServicios(trans) == false)
                {
                    if (TRANS == null)
                        trans.Rollback();
                    return -1;
                }
                // The commit happens only after both the insert and the refresh have succeeded.
                if (TRANS == null)
                    trans.Commit();
            }

            return nResult;
        }

        /// <summary>
        /// Actualiza el registro de la tabla, devuelve -1 si hubo
        /// fallo al actualizar
        /// </summary>
        public int Update()
        {
            String sSQL;
            int nResult;
            System.Data.SqlClient.SqlTransaction trans;

            if (TRANS == null)
                trans = InterfaceSQL.AbrirTransaccion();
            else
                trans = TRANS;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            // The WHERE clause matches the same four values that SET writes, so the row is found
            // by the current key properties.
            sSQL = "UPDATE PRESUPUESTO_SERVICIO_CARACTERISTICA SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_SERVICIO=@COD_SERVICIO, COD_CARACTERISTICA=@COD_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar, trans);

            if (nResult == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
            }
            else
            {
                // Same follow-up as in Insert: a failed refresh rolls back an owned transaction
                // and returns -1 instead of nResult.
                if (ActualizarServicios(trans) == false)
                {
                    if (TRANS == null)
                        trans.Rollback();
                    return -1;
                }
                if (TRANS == null)
                    trans.Commit();
            }

            return nResult;
        }

        /// <summary>
        /// Elimina un registro determinado en la tabla, devuelve -1 si hubo
        /// fallo al borrar
        /// </summary>
        public int Delete()
        {
            String sSQL;
            int nResult;
            System.Data.SqlClient.SqlTransaction trans;

            if (TRANS == null)
                trans = InterfaceSQL.AbrirTransaccion();
            else
                trans = TRANS;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            sSQL = "DELETE FROM PRESUPUESTO_SERVICIO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            // Any result other than -1, including a count of 0, goes on to the refresh and the
            // commit.
            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar, trans);

            if (nResult == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
            }
            else
            {
                if (ActualizarServicios(trans) == false)
                {
                    if (TRANS == null)
                        trans.Rollback();
                    return -1;
                }
                if (TRANS == null)
                    trans.Commit();
            }

            return nResult;
        }
        /// <summary>
        /// Loads the PresupuestoServicio for this COD_PRESUPUESTO and COD_SERVICIO through
        /// ConsultaPresupuestoServicio. Both the query object and the loaded record are given the
        /// write's transaction, so the lookup and the refresh commit or roll back together with the
        /// write. Returns whatever ActualizarServiciosRelacionados returns.
        /// </summary>
        private Boolean ActualizarServicios(System.Data.SqlClient.SqlTransaction trans)
        {
            ConsultaPresupuestoServicio con = new ConsultaPresupuestoServicio();
            con.TRANS = trans;
            PresupuestoServicio ficha = con.CargarFicha(COD_PRESUPUESTO, COD_SERVICIO);
            ficha.TRANS = trans;
            return ficha.ActualizarServiciosRelacionados(trans);
        }
        /// <summary>
        /// Each property is set only when the row's table has that column and the value's text is
        /// not empty. DBNull gives an empty string, so nulls and missing columns leave the current
        /// value, which is 0 after construction. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);

            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);

            if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1)
                if (dr["COD_CARACTERISTICA"].ToString().Length > 0)
                    COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);

        }
    }
}
