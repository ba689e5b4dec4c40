/*
 * Holds one TALLER_OPERACION record in memory and writes it back through InterfaceSQL. Properties
 * are filled by the caller or from a query row via LlenaDatos, then Insert, Update or Delete send
 * them as typed parameters scoped to Globals.ID_COMPANY. Each write returns whatever
 * InterfaceSQL.EjecutarComandoSQL returns and, unlike the query class, lets its exceptions
 * propagate without wrapping.
 */
using System.Data;

namespace Capa_Negocio
{

    public class TallerOperacion
    {
        private string _sOrigenError;

        private int _COD_TALLER_OPERACION;
        private string _DESCRIPCION;
        private string _OPERACION_VISUAL;
        private string _TIPO_OPERACION;
        private int _TIEMPO_HORA;
        private int _TIEMPO_MIN;

        public int COD_TALLER_OPERACION { get => _COD_TALLER_OPERACION; set => _COD_TALLER_OPERACION = value; }
        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }
        public string OPERACION_VISUAL { get => _OPERACION_VISUAL; set => _OPERACION_VISUAL = value; }
        public string TIPO_OPERACION { get => _TIPO_OPERACION; set => _TIPO_OPERACION = value; }
        public int TIEMPO_HORA { get => _TIEMPO_HORA; set => _TIEMPO_HORA = value; }
        public int TIEMPO_MIN { get => _TIEMPO_MIN; set => _TIEMPO_MIN = value; }

        public TallerOperacion()
        {
            Init();
        }

        /// <summary>
        /// Defaults are 0 and empty strings rather than null, so an object inserted without setting
        /// fields sends empty text and zero times.
        /// </summary>
        private void Init()
        {
            _COD_TALLER_OPERACION = 0;
            _DESCRIPCION = string.Empty;
            _OPERACION_VISUAL = string.Empty;
            _TIPO_OPERACION = string.Empty;
            _TIEMPO_HORA = 0;
            _TIEMPO_MIN = 0;
            return;
        }

        public int Insert()
        {
            string sSQL;
            int iResult = 0;

            ListaParamsProc th = new ListaParamsProc();
            // The statement does not generate a code; the caller sets COD_TALLER_OPERACION
            // beforehand, and a code left at 0 is inserted as 0.
            sSQL = "INSERT INTO TALLER_OPERACION(ID_COMPANY, COD_TALLER_OPERACION, DESCRIPCION, OPERACION_VISUAL, TIPO_OPERACION, TIEMPO_HORA, TIEMPO_MIN) VALUES(@ID_COMPANY, @COD_TALLER_OPERACION, @DESCRIPCION, @OPERACION_VISUAL, @TIPO_OPERACION, @TIEMPO_HORA, @TIEMPO_MIN);";
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            th.Add("COD_TALLER_OPERACION", SqlDbType.Int, COD_TALLER_OPERACION);
            th.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            th.Add("OPERACION_VISUAL", SqlDbType.VarChar, OPERACION_VISUAL);
            th.Add("TIPO_OPERACION", SqlDbType.VarChar, TIPO_OPERACION);
            th.Add("TIEMPO_HORA", SqlDbType.Int, TIEMPO_HORA);
            th.Add("TIEMPO_MIN", SqlDbType.Int, TIEMPO_MIN);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, th);
            return iResult;
        }

        public int Update()
        {
            string sSQL;
            int iResult = 0;

            ListaParamsProc th = new ListaParamsProc();
            // The code is both the WHERE key and assigned in SET with the same value, so Update
            // changes the other fields but never moves a record to another code; if no row
            // matches, nothing is written.
            sSQL = "UPDATE TALLER_OPERACION SET COD_TALLER_OPERACION=@COD_TALLER_OPERACION, DESCRIPCION=@DESCRIPCION, OPERACION_VISUAL=@OPERACION_VISUAL, TIPO_OPERACION=@TIPO_OPERACION, TIEMPO_HORA=@TIEMPO_HORA, TIEMPO_MIN=@TIEMPO_MIN WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION;";
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            th.Add("COD_TALLER_OPERACION", SqlDbType.Int, COD_TALLER_OPERACION);
            th.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            th.Add("OPERACION_VISUAL", SqlDbType.VarChar, OPERACION_VISUAL);
            th.Add("TIPO_OPERACION", SqlDbType.VarChar, TIPO_OPERACION);
            th.Add("TIEMPO_HORA", SqlDbType.Int, TIEMPO_HORA);
            th.Add("TIEMPO_MIN", SqlDbType.Int, TIEMPO_MIN);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, th);
            return iResult;
        }

        public int Delete()
        {
            string sSQL;
            int iResult = 0;

            ListaParamsProc th = new ListaParamsProc();
            // Only company and code identify the row; the other properties are ignored.
            sSQL = "DELETE FROM TALLER_OPERACION WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION;";
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            th.Add("COD_TALLER_OPERACION", SqlDbType.Int, COD_TALLER_OPERACION);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, th);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            // The code is read unconditionally first, so the row needs a COD_TALLER_OPERACION
            // column with a convertible value; the guarded read below then repeats it.
            this.COD_TALLER_OPERACION = System.Convert.ToInt32(dr["COD_TALLER_OPERACION"]);
            // Each remaining column is copied only if the table has it and its text is non-empty,
            // otherwise the property keeps its prior value. For example, a row holding only the
            // code leaves DESCRIPCION empty and both times 0 on a fresh object, and a DBNull
            // TIEMPO_HORA likewise stays 0.
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_OPERACION") == -1))
                if (dr["COD_TALLER_OPERACION"].ToString().Length > 0) COD_TALLER_OPERACION = System.Convert.ToInt32(dr["COD_TALLER_OPERACION"]);
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = System.Convert.ToString(dr["DESCRIPCION"]);
            if (!(dr.Table.Columns.IndexOf("OPERACION_VISUAL") == -1))
                if (dr["OPERACION_VISUAL"].ToString().Length > 0) OPERACION_VISUAL = System.Convert.ToString(dr["OPERACION_VISUAL"]);
            if (!(dr.Table.Columns.IndexOf("TIPO_OPERACION") == -1))
                if (dr["TIPO_OPERACION"].ToString().Length > 0) TIPO_OPERACION = System.Convert.ToString(dr["TIPO_OPERACION"]);
            // Hours and minutes are kept as two separate integers exactly as read; no conversion
            // between them happens here.
            if (!(dr.Table.Columns.IndexOf("TIEMPO_HORA") == -1))
                if (dr["TIEMPO_HORA"].ToString().Length > 0) TIEMPO_HORA = System.Convert.ToInt32(dr["TIEMPO_HORA"]);
            if (!(dr.Table.Columns.IndexOf("TIEMPO_MIN") == -1))
                if (dr["TIEMPO_MIN"].ToString().Length > 0) TIEMPO_MIN = System.Convert.ToInt32(dr["TIEMPO_MIN"]);
        }
    }
}
