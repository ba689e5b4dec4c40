/*
 * Holds one row of TALLER_PEDIDO_RECEPCION_ARTICULOS in memory and writes it to the database
 * through parameterized SQL. Callers set the properties directly, or load them from a DataRow with
 * LlenaDatos, and then call Insert, Update, Delete or DeleteTodosArticulos. Each of these builds a
 * fresh ListaParamsProc, limits the statement to Globals.ID_COMPANY, and passes on whatever
 * InterfaceSQL.EjecutarComandoSQL returns. The keys must be set before a write, because the
 * constructor leaves them at -1.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TallerPedidoRecepcionArticulos
    {
        /// <summary>
        /// Backing fields for the public properties. Together with the company id, the three codes
        /// identify a row in every WHERE clause below.
        /// </summary>
        private int _COD_TALLER_PEDIDO;
        private int _COD_ARTICULO;
        private int _COD_TALLER_RECEPCION;
        private int _UNIDADES_RECIBIDAS;
        public int COD_TALLER_PEDIDO
        {
            set { _COD_TALLER_PEDIDO = value; }
            get { return _COD_TALLER_PEDIDO; }
        }
        public int COD_ARTICULO
        {
            set { _COD_ARTICULO = value; }
            get { return _COD_ARTICULO; }
        }
        public int COD_TALLER_RECEPCION
        {
            set { _COD_TALLER_RECEPCION = value; }
            get { return _COD_TALLER_RECEPCION; }
        }
        public int UNIDADES_RECIBIDAS
        {
            set { _UNIDADES_RECIBIDAS = value; }
            get { return _UNIDADES_RECIBIDAS; }
        }
        public TallerPedidoRecepcionArticulos()
        {
            Init();
        }
        /// <summary>
        /// Key fields start at -1 and the unit count starts at 0. An Update or Delete called before
        /// the keys are assigned therefore filters on -1 for each key.
        /// </summary>
        private void Init()
        {
            _COD_ARTICULO = -1;
            _COD_TALLER_PEDIDO = -1;
            _COD_TALLER_RECEPCION = -1;
            _UNIDADES_RECIBIDAS = 0;            

        }
        /// <summary>
        /// Every column, including ID_COMPANY, is bound as SqlDbType.Int. Nothing is checked before
        /// the insert, so an unset key is stored as -1.
        /// </summary>
        public int Insert()
        {
            String strCMD;
            int nReturn;

            ListaParamsProc miListaParam = new ListaParamsProc();
            //#Comando SQL
            strCMD =
                "INSERT INTO TALLER_PEDIDO_RECEPCION_ARTICULOS (ID_COMPANY, COD_ARTICULO, COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, UNIDADES_RECIBIDAS) VALUES " +
                "(@ID_COMPANY, @COD_ARTICULO, @COD_TALLER_PEDIDO, @COD_TALLER_RECEPCION, @UNIDADES_RECIBIDAS)";

            //#Parametros del procedimiento
            miListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //#COD_ARTICULO
            miListaParam.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            //#COD_TALLER_PEDIDO
            miListaParam.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            //#COD_TALLER_RECEPCION
            miListaParam.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);
            //#UNIDADES_RECIBIDAS
            miListaParam.Add("UNIDADES_RECIBIDAS", SqlDbType.Int, UNIDADES_RECIBIDAS);

            // The result is returned unchanged. Its meaning depends on EjecutarComandoSQL.
            nReturn = InterfaceSQL.EjecutarComandoSQL(strCMD, miListaParam);
            return nReturn;
        }
        /// <summary>
        /// The SET and WHERE clauses use the same parameters for all three codes. The WHERE clause
        /// matches on the current values and the SET writes those same values back, so in effect
        /// only UNIDADES_RECIBIDAS changes. For example, with pedido 5, articulo 12, recepcion 3
        /// and units set to 7, the row (5, 12, 3) keeps its keys and gets 7 units. This method
        /// cannot change a key.
        /// </summary>
        public int Update()
        {
            String strCMD;
            int nReturn;

            ListaParamsProc miListaParam = new ListaParamsProc();
            //#Comando SQL
            strCMD = "UPDATE TALLER_PEDIDO_RECEPCION_ARTICULOS SET " +
                "COD_ARTICULO=@COD_ARTICULO, COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO,UNIDADES_RECIBIDAS=@UNIDADES_RECIBIDAS, COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION;";
            //#Parametros del procedimiento
            miListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //#COD_ARTICULO
            miListaParam.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            //#COD_TALLER_PEDIDO
            miListaParam.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            //#COD_TALLER_RECEPCION
            miListaParam.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);
            //#UNIDADES_RECIBIDAS
            miListaParam.Add("UNIDADES_RECIBIDAS", SqlDbType.Int, UNIDADES_RECIBIDAS);

            nReturn = InterfaceSQL.EjecutarComandoSQL(strCMD, miListaParam);
            return nReturn;
        }
        /// <summary>
        /// Removes at most the rows that match the company and all three codes. UNIDADES_RECIBIDAS
        /// is not bound because the statement does not use it.
        /// </summary>
        public int Delete()
        {
            String strCMD;
            int nReturn;

            ListaParamsProc miListaParam = new ListaParamsProc();
            //#Comando SQL
            strCMD = "DELETE FROM TALLER_PEDIDO_RECEPCION_ARTICULOS WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION;";

            //#Parametros del procedimiento
            miListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //#COD_TALLER_PEDIDO
            miListaParam.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            //#COD_ARTICULO
            miListaParam.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            //#COD_TALLER_RECEPCION
            miListaParam.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

            nReturn = InterfaceSQL.EjecutarComandoSQL(strCMD, miListaParam);
            return nReturn;
        }

        /// <summary>
        /// Leaves COD_ARTICULO out of the filter, so it removes every article line for the current
        /// order and reception pair. The COD_ARTICULO property is ignored here.
        /// </summary>
        public int DeleteTodosArticulos()
        {
            String strCMD;
            int nReturn;

            ListaParamsProc miListaParam = new ListaParamsProc();
            //#Comando SQL
            strCMD = "DELETE FROM TALLER_PEDIDO_RECEPCION_ARTICULOS WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION;";

            //#Parametros del procedimiento
            miListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //#COD_TALLER_PEDIDO
            miListaParam.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);   
            //#COD_TALLER_RECEPCION
            miListaParam.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

            nReturn = InterfaceSQL.EjecutarComandoSQL(strCMD, miListaParam);
            return nReturn;
        }
        /// <summary>
        /// A property is set only when its column exists in the row's table and the value's text is
        /// non-empty. DBNull.Value turns into an empty string, so a NULL column leaves the property
        /// at its current value (for example -1 after construction). Convert.ToInt32 throws if a
        /// value is non-empty but not numeric.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_ARTICULO") == -1))
                if (dr["COD_ARTICULO"].ToString().Length > 0)
                    COD_ARTICULO = System.Convert.ToInt32(dr["COD_ARTICULO"]);
            // Columns that are missing are skipped. This lets a partial result set fill only some
            // of the properties.
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") == -1))
                if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0)
                    COD_TALLER_PEDIDO = System.Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_RECEPCION") == -1))
                if (dr["COD_TALLER_RECEPCION"].ToString().Length > 0)
                    COD_TALLER_RECEPCION = System.Convert.ToInt32(dr["COD_TALLER_RECEPCION"]);
            if (!(dr.Table.Columns.IndexOf("UNIDADES_RECIBIDAS") == -1))
                if (dr["UNIDADES_RECIBIDAS"].ToString().Length > 0)
                    UNIDADES_RECIBIDAS = System.Convert.ToInt32(dr["UNIDADES_RECIBIDAS"]);
        }
    }
}
