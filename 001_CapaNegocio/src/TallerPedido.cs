/*
 * Holds one TALLER_PEDIDO row in memory and writes it to the database with parameterized SQL
 * scoped to Globals.ID_COMPANY. A caller sets the properties directly or loads them from a DataRow
 * through LlenaDatos, then calls Insert, Update or Delete. Each of those builds a ListaParamsProc,
 * runs its statement through InterfaceSQL.EjecutarComandoSQL and passes that call's int result
 * back. Insert picks its own key, while Update and Delete locate the row by company and
 * COD_TALLER_PEDIDO, so that property must hold the target key before they run.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TallerPedido
    {
        private int _COD_TALLER_PEDIDO;
        private int _COD_USUARIO;
        private DateTime _FECHA;
        private int _COD_PROVEEDOR;
        private string _ESTADO;
        private string _DESCRIPCION;

        public int COD_TALLER_PEDIDO
        {
            get { return this._COD_TALLER_PEDIDO; }
            set { this._COD_TALLER_PEDIDO = value; }
        }
        public int COD_USUARIO
        {
            get { return this._COD_USUARIO; }
            set { this._COD_USUARIO = value; }
        }
        public DateTime FECHA
        {
            get { return this._FECHA; }
            set { this._FECHA = value; }
        }
        public int COD_PROVEEDOR
        {
            get { return this._COD_PROVEEDOR; }
            set { this._COD_PROVEEDOR = value; }
        }
        public string ESTADO
        {
            get { return this._ESTADO; }
            set { this._ESTADO = value; }
        }
        public string DESCRIPCION
        {
            get { return this._DESCRIPCION; }
            set { this._DESCRIPCION = value; }
        }

        public TallerPedido()
        {
            Init();
        }
        /// <summary>
        /// Codes start at -1, the date at DateTime.MinValue and the texts at empty strings;
        /// LlenaDatos leaves these values in place for any column that is absent or empty in the
        /// row.
        /// </summary>
        private void Init()
        {
            this._COD_TALLER_PEDIDO = -1;
            this._COD_USUARIO = -1;
            this._FECHA = DateTime.MinValue;
            this._COD_PROVEEDOR = -1;

            this._DESCRIPCION = string.Empty;
            this._ESTADO = string.Empty;
        }

        public int Insert()
        {
            string query;
            int result;
            ListaParamsProc lpp;
            lpp = new ListaParamsProc();

            // The new key is RecuperaId plus one and replaces any value already set: if RecuperaId
            // returns 41, the row is inserted as 42 and COD_TALLER_PEDIDO reads 42 afterwards.
            COD_TALLER_PEDIDO = new ConsultaTallerPedido().RecuperaId() + 1;

            query =
                "INSERT INTO TALLER_PEDIDO (ID_COMPANY, COD_TALLER_PEDIDO,COD_USUARIO, FECHA, COD_PROVEEDOR, ESTADO, DESCRIPCION) " +
                "VALUES (@ID_COMPANY, @COD_TALLER_PEDIDO, @COD_USUARIO, @FECHA, @COD_PROVEEDOR, @ESTADO, @DESCRIPCION)";

            // The company comes from Globals rather than from the object, so every insert lands
            // under the current company.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            lpp.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
            lpp.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            lpp.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);

            result = InterfaceSQL.EjecutarComandoSQL(query, lpp);
            return result;
        }

        public int Update()
        {
            string query;
            int result;
            ListaParamsProc lpp;
            lpp = new ListaParamsProc();

            // Every non-key column is overwritten with the object's current values, including
            // empty ESTADO or DESCRIPCION and a FECHA still at DateTime.MinValue.
            query =
                "UPDATE TALLER_PEDIDO SET COD_USUARIO=@COD_USUARIO, FECHA=@FECHA, COD_PROVEEDOR=@COD_PROVEEDOR, ESTADO=@ESTADO, DESCRIPCION=@DESCRIPCION " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO;";

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The key decides which row changes; on a fresh object it is still -1.
            lpp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
            lpp.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lpp.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            lpp.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);

            result = InterfaceSQL.EjecutarComandoSQL(query, lpp);
            return result;

        }

        /// <summary>
        /// Only the two key columns identify the row, so no other property affects the delete.
        /// </summary>
        public int Delete()
        {
            string query;
            int result;
            ListaParamsProc lpp;
            lpp = new ListaParamsProc();

            query =
                "DELETE FROM TALLER_PEDIDO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO;";

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            result = InterfaceSQL.EjecutarComandoSQL(query, lpp);
            return result;

        }

        /// <summary>
        /// Each field is copied only when its column exists in the row's table and the value's text
        /// is non-empty; DBNull converts to an empty string, so nulls keep the field's previous
        /// value. A row from a query without FECHA, for example, leaves FECHA unchanged.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {


            // IndexOf returns -1 for a missing column, which avoids the exception that reading an
            // absent column by name would raise.
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") == -1))
                if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0)
                    COD_TALLER_PEDIDO = Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);

            if (!(dr.Table.Columns.IndexOf("COD_USUARIO") == -1))
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

            if (!(dr.Table.Columns.IndexOf("FECHA") == -1))
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (!(dr.Table.Columns.IndexOf("COD_PROVEEDOR") == -1))
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);

            // For text columns an empty string in the database is treated like null and does not
            // overwrite the current value.
            if (!(dr.Table.Columns.IndexOf("ESTADO") == -1))
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);

            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

        }
    }
}
