/*
 * Holds one link row of SERVICIO_ESTADO_PRESUPUESTO_SERVICIO as three integer codes and writes it
 * for Globals.ID_COMPANY. The codes are set through the properties or copied from a DataRow by
 * LlenaDatos. Insert, Update and Delete then use the current values as the row's key. Each returns
 * the int from InterfaceSQL.EjecutarComandoSQL and does not pass TRANS.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ServicioEstadoPresupuestoServicio : ObjetoTransaccional
    {
        private int _COD_SERVICIO_ESTADO;
        public int COD_SERVICIO_ESTADO
        {
            get { return _COD_SERVICIO_ESTADO; }
            set { _COD_SERVICIO_ESTADO = value; }
        }
        private int _COD_PRESUPUESTO;
        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }
        private int _COD_SERVICIO;
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }

        public ServicioEstadoPresupuestoServicio()
        {
            Init();
        }

        /// <summary>
        /// Zero is the value every code keeps when nothing has been loaded, which is what
        /// CargarFicha returns for a missing row.
        /// </summary>
        private void Init()
        {
            _COD_SERVICIO_ESTADO = 0;
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
        }
        
        /// <summary>
        /// Adds a row with the three current codes under the current company.
        /// </summary>
        public int Insert()
        {
            string sQuery;
            int i;

            ListaParamsProc lParams = new ListaParamsProc();
            sQuery = "INSERT INTO SERVICIO_ESTADO_PRESUPUESTO_SERVICIO(ID_COMPANY, COD_SERVICIO_ESTADO, COD_PRESUPUESTO, COD_SERVICIO) VALUES(@ID_COMPANY, @COD_SERVICIO_ESTADO, @COD_PRESUPUESTO, @COD_SERVICIO);";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

            i = InterfaceSQL.EjecutarComandoSQL(sQuery, lParams);

            return i;
        }

        /// <summary>
        /// SET and WHERE receive the same parameter values. The row matched is therefore the one
        /// whose key already equals the current properties, and its columns are rewritten with
        /// those same values.
        /// </summary>
        public int Update()
        {
            string sQuery;
            int i;

            ListaParamsProc lParams = new ListaParamsProc();
            sQuery = "UPDATE SERVICIO_ESTADO_PRESUPUESTO_SERVICIO SET ID_COMPANY=@ID_COMPANY, COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_SERVICIO=@COD_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

            i = InterfaceSQL.EjecutarComandoSQL(sQuery, lParams);

            return i;
        }

        /// <summary>
        /// Removes the row whose company and three codes equal the current property values.
        /// </summary>
        public int Delete()
        {
            string sQuery;
            int i;

            ListaParamsProc lParams = new ListaParamsProc();
            sQuery = "DELETE FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

            i = InterfaceSQL.EjecutarComandoSQL(sQuery, lParams);

            return i;
        }

        /// <summary>
        /// Each code is copied only when its column exists in the row's table and its text is
        /// non-empty. A missing column or a DBNull value, whose ToString is empty, leaves the
        /// previous value in place, 0 after Init. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if(dr.Table.Columns.IndexOf("COD_SERVICIO_ESTADO") != -1) if (dr["COD_SERVICIO_ESTADO"].ToString().Length > 0) COD_SERVICIO_ESTADO = Convert.ToInt32(dr["COD_SERVICIO_ESTADO"]);
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1) if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
        }
    }
}
