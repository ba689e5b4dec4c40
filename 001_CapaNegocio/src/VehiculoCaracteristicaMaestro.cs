/*
 * Maps one row of the VEHICULO_CARACTERISTICA_MAESTRO table to an object. Callers set or load
 * COD_CARACTERISTICA and DESCRIPCION, then call Insert, Update or Delete. Each of these builds a
 * parameterised SQL statement scoped to the current company from Globals.ID_COMPANY and hands it
 * to InterfaceSQL.EjecutarComandoSQL. LlenaDatos fills the object from a DataRow read elsewhere.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCaracteristicaMaestro
    {
        private string _sOrigenError;

        // Campos de la tabla VEHICULO_CARACTERISTICA_MAESTRO
        private int _COD_CARACTERISTICA;
        private string _DESCRIPCION;

        // Propiedades
        public int COD_CARACTERISTICA
        {
            get { return _COD_CARACTERISTICA; }
            set { _COD_CARACTERISTICA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        // Constructor
        public VehiculoCaracteristicaMaestro()
        {
            Init();
        }

        // Inicializa todos los campos
        private void Init()
        {
            _COD_CARACTERISTICA = 0;
            _DESCRIPCION = string.Empty;
        }

        // Métodos de acceso a datos
        public int Insert()
        {
            // Returns whatever EjecutarComandoSQL returns. The company id is taken from
            // Globals.ID_COMPANY rather than from the object, so the row is written for the
            // current company.
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            sSQL = "INSERT INTO VEHICULO_CARACTERISTICA_MAESTRO(ID_COMPANY, COD_CARACTERISTICA, DESCRIPCION) " +
                   "VALUES(@ID_COMPANY, @COD_CARACTERISTICA, @DESCRIPCION);";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // COD_CARACTERISTICA is set to the same parameter it is matched on, so only
            // DESCRIPCION can change. The code of an existing row cannot be altered through this
            // method.
            sSQL = "UPDATE VEHICULO_CARACTERISTICA_MAESTRO SET COD_CARACTERISTICA=@COD_CARACTERISTICA, DESCRIPCION=@DESCRIPCION " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // The row is addressed by company and code only, so DESCRIPCION plays no part in which
            // row is removed.
            sSQL = "DELETE FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);
            // A column missing from the row, or a value whose text is empty (a DBNull prints as an
            // empty string), leaves the property at its current value. A NULL DESCRIPCION
            // therefore keeps the string.Empty set by Init.
            if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1) { if (dr["COD_CARACTERISTICA"].ToString().Length > 0) { COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) { DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); } }
        }
    }
}
