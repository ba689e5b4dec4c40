/*
 * Holds one row of PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR and writes it with Insert, Update
 * or Delete. Each of these runs a single parameterized statement keyed on the company and the
 * three codes. Unlike PresupuestoServicioCaracteristica, these writes pass no transaction to
 * InterfaceSQL, never read TRANS and trigger no follow-up refresh, so each statement stands alone.
 * LlenaDatos copies the four columns from a DataRow, and
 * ConsultaPresupuestoServicioCaracteristicaConductor.CargarFicha uses it to build the object.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PresupuestoServicioCaracteristicaConductor : ObjetoTransaccional
    {
        string _sOrigenError;

        /*aqui inicializamos todos los campos del objeto*/
        int _ID_COMPANY;
        int _COD_PRESUPUESTO;
        int _COD_SERVICIO;
        int _COD_CARACTERISTICA;

        /*propiedad por cada campo*/
        public int ID_COMPANY
        {
            set { _ID_COMPANY = value; }
            get { return _ID_COMPANY; }
        }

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
        /// Sets all four fields to 0, which CargarFicha returns unchanged when no row matches.
        /// </summary>
        public PresupuestoServicioCaracteristicaConductor()
        {
            Init();
        }
        //Inicializa los campos de la tabla
        private void Init()
        {
            /*por cada campo, aqui se le pone su valor inicial de acuerdo a su tipo*/
            _ID_COMPANY = 0;
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _COD_CARACTERISTICA = 0;

        }
        /// <summary>
        /// Inserta un nuevo registro en la tabla y devuelve el resultado
        /// del comando
        /// </summary>
        public int Insert()
        {
            String sSQL;
            Int32 nResult;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            sSQL = "INSERT INTO PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR(ID_COMPANY, COD_PRESUPUESTO, COD_SERVICIO, COD_CARACTERISTICA) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_SERVICIO, @COD_CARACTERISTICA);";

            // The company parameter always comes from Globals.ID_COMPANY, not from the ID_COMPANY
            // property, which only LlenaDatos fills.
            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            // Runs outside any transaction. The command's result from EjecutarComandoSQL is
            // returned as is, with no -1 check in this method, so the caller has to check it.
            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar);

            return nResult;
        }

        /// <summary>
        /// Actualiza el registro de la tabla y devuelve el resultado
        /// del comando
        /// </summary>
        public int Update()
        {
            String sSQL;
            int nResult;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            // The WHERE clause matches the same four values that SET writes, so the row is found
            // by the current key properties and the company in Globals.
            sSQL = "UPDATE PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_SERVICIO=@COD_SERVICIO, COD_CARACTERISTICA=@COD_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar);
            return nResult;
        }

        /// <summary>
        /// Elimina un registro determinado en la tabla y devuelve el resultado
        /// del comando
        /// </summary>
        public int Delete()
        {
            String sSQL;
            int nResult;
            //lista de parametros
            ListaParamsProc LPar = new ListaParamsProc();

            sSQL = "DELETE FROM PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            // As with Insert and Update, the result is returned unchanged and nothing here reacts
            // to a failure or to zero affected rows.
            nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, LPar);
            return nResult;
        }
        public void LlenaDatos(DataRow dr)
        {
            // Copied only when the column exists and its text is not empty. A row without
            // ID_COMPANY, or with a null there, leaves the property at its current value, which is
            // 0 after construction.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);

            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);

            // Non-numeric text in any of these columns makes Convert.ToInt32 throw, and the
            // properties already set keep their new values.
            if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1)
                if (dr["COD_CARACTERISTICA"].ToString().Length > 0)
                    COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);

        }
    }
}
