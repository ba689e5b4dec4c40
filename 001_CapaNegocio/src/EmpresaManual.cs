/*
 * Maps one row of the EMPRESA_MANUAL table, which links a manual to a company, and writes it back
 * with parameterised INSERT, UPDATE and DELETE statements. Every statement is scoped by
 * Globals.ID_COMPANY as well as the object's own keys. Each statement runs through
 * InterfaceSQL.EjecutarComandoSQL with the TRANS value inherited from ObjetoTransaccional, and its
 * int result is passed straight back. The usual order is to reset the object with Init, fill it
 * from a DataRow with LlenaDatos or by setting properties, and then call one of the three writers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Manuales a los que esta adherida una empresa, donde se estará recopilando la información 
    /// </summary>
    public class EmpresaManual : ObjetoTransaccional
    {
        /// <summary>
        /// Together with COD_EMPRESA and the current ID_COMPANY, this value forms the key that
        /// Update and Delete match on.
        /// </summary>
        private int _COD_MANUAL;
        public int COD_MANUAL { get { return _COD_MANUAL; } set { _COD_MANUAL = value; } }

        private int _COD_EMPRESA;
        public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }

        private string _ID_GUID;
        public string ID_GUID { get { return _ID_GUID; } set { _ID_GUID = value; } }

        private string _DESCRIPCION;
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }

        private string _NOMBRE;
        public string NOMBRE { get { return _NOMBRE; } set { _NOMBRE = value; } }

        /// <summary>
        /// Insert writes DateTime.MinValue, the value Init puts here, as a database NULL.
        /// </summary>
        private DateTime _FECHA;
        public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }

        private string _NOTAS;
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }

        private string _ESTADO_MANUAL;
        public string ESTADO_MANUAL { get { return _ESTADO_MANUAL; } set { _ESTADO_MANUAL = value; } }

        /// <summary>
        /// Constructor del objeto
        /// </summary>
        public EmpresaManual()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables del objeto
        /// </summary>
        public void Init()
        {
            // The reset state is zero keys and empty strings; FECHA starts at DateTime.MinValue,
            // so a later Insert stores NULL unless a date is set first.
            COD_MANUAL = 0;
            COD_EMPRESA = 0;
            ID_GUID = string.Empty;
            DESCRIPCION = string.Empty;
            NOMBRE = string.Empty;
            FECHA = DateTime.MinValue;
            NOTAS = string.Empty;
            ESTADO_MANUAL = string.Empty;
        }




        /// <summary>
        /// Introduce un nuevo registro en la tabla
        /// </summary>
        public int Insert()
        {
            int iResult = 0;
            ListaParamsProc lParam = new ListaParamsProc();
            string sInsert = "INSERT INTO " +
                             "	EMPRESA_MANUAL ( " +
                             "		ID_COMPANY, " +
                             "		COD_MANUAL, " +
                             "		COD_EMPRESA, " +
                             "		ID_GUID, " +
                             "		DESCRIPCION, " +
                             "		NOMBRE, " +
                             "		FECHA, " +
                             "		NOTAS, " +
                             "		ESTADO_MANUAL " +
                             "	) VALUES " +
                             "	( " +
                             "		@ID_COMPANY, " +
                             "		@COD_MANUAL, " +
                             "		@COD_EMPRESA, " +
                             "		@ID_GUID, " +
                             "		@DESCRIPCION, " +
                             "		@NOMBRE, " +
                             "		@FECHA, " +
                             "		@NOTAS, " +
                             "		@ESTADO_MANUAL " +
                             "	); ";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);
            lParam.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
            lParam.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            lParam.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            // Sends DBNull when FECHA still holds DateTime.MinValue, the value Init leaves in it.
            // Any other value is sent as SqlDbType.Date, which carries no time-of-day part.
            if (FECHA == DateTime.MinValue) lParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else lParam.Add("FECHA", SqlDbType.Date, FECHA);
            lParam.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lParam.Add("ESTADO_MANUAL", SqlDbType.NVarChar, ESTADO_MANUAL);

            iResult = InterfaceSQL.EjecutarComandoSQL(sInsert, lParam, TRANS);

            return iResult;
        }

        /// <summary>
        /// Actualiza el registro
        /// </summary>
        public int Update()
        {
            int iResult;
            ListaParamsProc lParam = new ListaParamsProc();
            // Only ESTADO_MANUAL, DESCRIPCION and NOTAS are written, so changes to NOMBRE, FECHA
            // or ID_GUID on the object are not saved by this method. The row is found by
            // ID_COMPANY, COD_MANUAL and COD_EMPRESA, and if none matches, nothing changes.
            string sUpd = "UPDATE " +
                         "	EMPRESA_MANUAL " +
                         "SET " +
                         "	ESTADO_MANUAL = @ESTADO_MANUAL, " +
                         "	DESCRIPCION = @DESCRIPCION, " +
                         "	NOTAS = @NOTAS " +
                         "WHERE " +
                         "	ID_COMPANY = @ID_COMPANY " +
                         "	AND COD_MANUAL = @COD_MANUAL " +
                         "	AND COD_EMPRESA = @COD_EMPRESA; ";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);
            lParam.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            lParam.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lParam.Add("ESTADO_MANUAL", SqlDbType.NVarChar, ESTADO_MANUAL);

            iResult = InterfaceSQL.EjecutarComandoSQL(sUpd, lParam, TRANS);

            return iResult;
        }

        /// <summary>
        /// Elimina el registro
        /// </summary>
        public int Delete()
        {
            int iResult;
            ListaParamsProc lParam = new ListaParamsProc();
            // Removes the rows matched by the current company, COD_EMPRESA and COD_MANUAL; the
            // object's other fields play no part.
            string sDel = "DELETE FROM " +
                             "	EMPRESA_MANUAL " +
                             "WHERE " +
                             "	ID_COMPANY = @ID_COMPANY " +
                             "	AND COD_EMPRESA = @COD_EMPRESA " +
                             "	AND COD_MANUAL = @COD_MANUAL; ";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);

            iResult = InterfaceSQL.EjecutarComandoSQL(sDel, lParam, TRANS);

            return iResult;
        }



        /// <summary>
        /// Copies a query row into the properties. COD_MANUAL is read with no checks, so the row
        /// must have that column with a non-empty value. Every other column is read only when it
        /// exists and its text is not empty; otherwise the property keeps its previous value.
        /// Example: a DBNull NOTAS gives an empty string from ToString, so NOTAS stays as Init or
        /// an earlier fill left it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_MANUAL = Convert.ToInt32(dr["COD_MANUAL"].ToString());
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = dr["DESCRIPCION"].ToString();
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            // The date goes through its text form and back, so Convert.ToDateTime parses it using
            // the current culture's format.
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(Convert.ToString(dr["FECHA"]));
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ESTADO_MANUAL") != -1) if (dr["ESTADO_MANUAL"].ToString().Length > 0) ESTADO_MANUAL = Convert.ToString(dr["ESTADO_MANUAL"]);

        }

    }
}
