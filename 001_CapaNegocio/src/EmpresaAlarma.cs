/*
 * Maps one alarm row of EMPRESA_ALARMA to properties and writes it back with parameterized SQL.
 * The row is keyed by the global company id, COD_EMPRESA and ID_ALARMA. A caller fills the
 * properties by hand or from a query row through LlenaDatos, then calls Insert, Update or Delete.
 * Each of these builds a ListaParamsProc from the current property values plus Globals.ID_COMPANY
 * and passes it to InterfaceSQL.EjecutarComandoSQL, returning the affected row count. Insert
 * chooses the next ID_ALARMA itself through ConsultaEmpresaAlarma, so the key is known only after
 * it runs, and none of the statements passes a transaction.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class EmpresaAlarma
    {
        private int _COD_EMPRESA;
        private int _ID_ALARMA;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        /// <summary>
        /// Init sets this to true, so a new alarm is written as active unless the caller clears it.
        /// </summary>
        private bool _ESTADO;

        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        public int ID_ALARMA
        {
            get
            {
                return _ID_ALARMA;
            }
            set
            {
                _ID_ALARMA = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }
            set
            {
                _DESCRIPCION = value;
            }
        }
        public DateTime FECHA
        {
            get
            {
                return _FECHA;
            }
            set
            {
                _FECHA = value;
            }
        }
        public bool ESTADO
        {
            get
            {
                return _ESTADO;
            }
            set
            {
                _ESTADO = value;
            }
        }
        public EmpresaAlarma()
        {
            Init();
        }
        /// <summary>
        /// Defaults used by the constructor are zero keys, DateTime.MinValue for FECHA and an empty
        /// DESCRIPCION rather than null; LlenaDatos later overwrites only the columns it finds with
        /// data.
        /// </summary>
        private void Init()
        {
            COD_EMPRESA = 0;
            ID_ALARMA = 0;
            FECHA = DateTime.MinValue;
            DESCRIPCION = string.Empty;
            ESTADO = true;
        }
        public int Insert()
        {
            string sqlstr;
            int rowAffected;
            ListaParamsProc parameters = new ListaParamsProc();
            sqlstr = "INSERT INTO EMPRESA_ALARMA (" +
                "ID_COMPANY, " +
                "COD_EMPRESA, " +
                "ID_ALARMA, " +
                "FECHA, " +
                "DESCRIPCION, " +
                "ESTADO" +
                	") VALUES (" +
                    "@ID_COMPANY, " +
                    "@COD_EMPRESA, " +
                    "@ID_ALARMA, " +
                    "@FECHA, " +
                    "@DESCRIPCION, " +
                    "@ESTADO" +
                    ")";
            // The id is whatever RecuperaId returns for this COD_EMPRESA plus one, so a result of
            // 4 gives 5. This overwrites any ID_ALARMA set earlier, and because the property
            // itself is updated the caller can read the new key after Insert returns.
            ID_ALARMA = new ConsultaEmpresaAlarma().RecuperaId(COD_EMPRESA) + 1;
            // ID_COMPANY always comes from Globals rather than from a property, so every statement
            // here is scoped to the current global company.
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parameters.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			// Sent as SqlDbType.Date, so only the date part of FECHA is passed to the column.
			parameters.Add("FECHA", SqlDbType.Date, FECHA);
			parameters.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			parameters.Add("ESTADO", SqlDbType.Bit, ESTADO);
            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters);
            return rowAffected;
        }
        public int Update()
        {
            string sqlstr;
            int rowAffected;
            ListaParamsProc parameters = new ListaParamsProc();
            // COD_EMPRESA and ID_ALARMA appear in both SET and WHERE with the same parameter, so
            // they are written back unchanged. Only FECHA, DESCRIPCION and ESTADO can change, and
            // a key with no matching row returns 0.
            sqlstr = "UPDATE EMPRESA_ALARMA " +
                    "SET COD_EMPRESA = @COD_EMPRESA, " +
                    "ID_ALARMA = @ID_ALARMA, " +
                    "FECHA = @FECHA, " +
                    "DESCRIPCION = @DESCRIPCION, " +
                    "ESTADO = @ESTADO " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ID_ALARMA = @ID_ALARMA";
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parameters.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			parameters.Add("FECHA", SqlDbType.Date, FECHA);
			parameters.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			parameters.Add("ESTADO", SqlDbType.Bit, ESTADO);
            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters);
            return rowAffected;
        }
        public int Delete()
        {
            string sqlstr;
            int rowAffected;
            ListaParamsProc parameters = new ListaParamsProc();
            // Removes only the rows that match all three key parts; the returned count is 0 when
            // nothing matched.
            sqlstr = "DELETE FROM EMPRESA_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ID_ALARMA = @ID_ALARMA";
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parameters.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters);
            return rowAffected;
        }
        /// <summary>
        /// Copies only the columns that exist in dr's table and whose value prints as non-empty
        /// text. DBNull prints as empty, so a null ID_ALARMA keeps the current value, which is 0
        /// after Init. ID_COMPANY is never read from the row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ID_ALARMA") != -1) if (dr["ID_ALARMA"].ToString().Length > 0) ID_ALARMA = Convert.ToInt32(dr["ID_ALARMA"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToBoolean(dr["ESTADO"]);
        }
    }
}
