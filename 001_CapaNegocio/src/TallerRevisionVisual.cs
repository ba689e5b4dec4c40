/*
 * Maps one row of the TALLER_REVISION_VISUAL table to an object and writes it back with
 * parameterized SQL. A caller fills the properties, either directly or from a DataRow through
 * LlenaDatos, then calls Insert, Update or Delete. Each of those builds its own ListaParamsProc
 * and hands the statement to InterfaceSQL.EjecutarComandoSQL. Zero codes and DateTime.MinValue
 * dates act as the "no value" marker: Init sets the fields to them, LlenaDatos leaves them in
 * place for empty columns, and the write methods send them as SQL NULL. The company key in every
 * statement comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// No connection or parameter state is kept between calls, so one object can be inserted and
    /// later updated or deleted without being reset.
    /// </summary>
    public class TallerRevisionVisual
    {
        private string _sOrigenError;


        private int _ID_COMPANY;//PRIMARY KEY
        private int _ID_REV_VISUAL;//PRIMARY KEY
        /// <summary>
        /// Code fields use 0 to mean unset, and Insert and Update write 0 as NULL, so a real code
        /// of 0 can never be stored through this class.
        /// </summary>
        private int _COD_VEHICULO;
        private int _COD_CONDUCTOR;
        private int _COD_REVISION_TIPO;
        private string _NOTAS;
        /// <summary>
        /// FECHA and CIERRE_FECHA use DateTime.MinValue as unset and are sent as SqlDbType.Date, a
        /// date-only type, so any time-of-day part is not kept by the column type.
        /// </summary>
        private DateTime _FECHA;
        private string _ESTADO;
        private DateTime _CIERRE_FECHA;
        private string _ACCIONES;
        private int _COD_TALLER_ORDEN_TRABAJO;

        /// <summary>
        /// Insert, Update and Delete do not read this property; they use Globals.ID_COMPANY.
        /// LlenaDatos does not fill it either, so setting it does not change which company's row is
        /// written.
        /// </summary>
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        } //ID_COMPANY - PRIMARY KEY
        public int ID_REV_VISUAL
        {
            get { return _ID_REV_VISUAL; }
            set { _ID_REV_VISUAL = value; }
        } //ID_REV_VISUAL - PRIMARY KEY
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        } //COD_VEHICULO
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        } //COD_CONDUCTOR
        public int COD_REVISION_TIPO
        {
            get { return _COD_REVISION_TIPO; }
            set { _COD_REVISION_TIPO = value; }
        } //COD_REVISION_TIPO
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        } //NOTAS
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        } //FECHA
        public string ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        } //ESTADO
        public DateTime CIERRE_FECHA
        {
            get { return _CIERRE_FECHA; }
            set { _CIERRE_FECHA = value; }
        } //CIERRE_FECHA
        public string ACCIONES
        {
            get { return _ACCIONES; }
            set { _ACCIONES = value; }
        } //ACCIONES
        public int COD_TALLER_ORDEN_TRABAJO
        {
            get { return _COD_TALLER_ORDEN_TRABAJO; }
            set { _COD_TALLER_ORDEN_TRABAJO = value; }
        } //COD_TALLER_ORDEN_TRABAJO


        /// <summary>
        /// Starting from the unset markers means an object inserted without changes writes NULL
        /// codes and dates and empty strings.
        /// </summary>
        public TallerRevisionVisual()
        {
            Init();
        }
       /// <summary>
       /// Empty strings rather than null are used for NOTAS, ESTADO and ACCIONES because the
       /// VarChar parameters pass them unchanged.
       /// </summary>
       private void Init()
        {
            _ID_COMPANY = 0;
            _ID_REV_VISUAL = 0;
            _COD_VEHICULO = 0;
            _COD_CONDUCTOR = 0;
            _COD_REVISION_TIPO = 0;
            _NOTAS = string.Empty;
            _FECHA = DateTime.MinValue;
            _ESTADO = string.Empty;
            _CIERRE_FECHA = DateTime.MinValue;
            _ACCIONES = string.Empty;
            _COD_TALLER_ORDEN_TRABAJO = 0;
        }


        /// <summary>
        /// Takes the new key as the value returned by ConsultaTallerRevisionVisual.RecuperaId plus
        /// one; for example, 41 gives 42. It stores the key in ID_REV_VISUAL before executing, so
        /// afterwards the object carries the new row's key, and any key the caller set is
        /// overwritten. Returns whatever EjecutarComandoSQL reports.
        /// </summary>
        public int Insert()
        {
            int nResultado;
            string sComSql;
            ListaParamsProc lstParams = new ListaParamsProc();

            //Se prepara la consulta
            sComSql = "INSERT INTO TALLER_REVISION_VISUAL"
                + "(ID_COMPANY, "
                + "ID_REV_VISUAL, "
                + "COD_VEHICULO, "
                + "COD_CONDUCTOR, "
                + "COD_REVISION_TIPO, "
                + "NOTAS, "
                + "FECHA, "
                + "ESTADO, "
                + "CIERRE_FECHA, "
                + "ACCIONES, "
                + "COD_TALLER_ORDEN_TRABAJO) VALUES("
                + "@ID_COMPANY, "
                + "@ID_REV_VISUAL, "
                + "@COD_VEHICULO, "
                + "@COD_CONDUCTOR, "
                + "@COD_REVISION_TIPO, "
                + "@NOTAS, "
                + "@FECHA, "
                + "@ESTADO, "
                + "@CIERRE_FECHA, "
                + "@ACCIONES, "
                + "@COD_TALLER_ORDEN_TRABAJO);";

            //Clase consulta para saber el ultimo codigo
            ConsultaTallerRevisionVisual conCodigo = new ConsultaTallerRevisionVisual();  
            //Incrementamos el id del campo principal
            ID_REV_VISUAL = conCodigo.RecuperaId() + 1;
            //Se prepara los parámetros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // This is the freshly computed key, not one supplied by the caller.
            lstParams.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            // Example: a revision with no vehicle has COD_VEHICULO 0, so the column gets NULL
            // instead of 0. The same rule applies to the other code parameters.
            if (COD_VEHICULO == 0) lstParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (COD_REVISION_TIPO == 0) lstParams.Add("COD_REVISION_TIPO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
            // Strings are sent as they are, so an unset note is stored as an empty string, not
            // NULL.
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            // A date left at DateTime.MinValue, as after Init or when LlenaDatos met an empty
            // column, is stored as NULL.
            if (FECHA == DateTime.MinValue) lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            if (CIERRE_FECHA == DateTime.MinValue) lstParams.Add("CIERRE_FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("CIERRE_FECHA", SqlDbType.Date, CIERRE_FECHA);
            lstParams.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if (COD_TALLER_ORDEN_TRABAJO == 0) lstParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
            //Ejecutamos la consulta
            nResultado = InterfaceSQL.EjecutarComandoSQL(sComSql, lstParams);
            //Devolvemos el resultado
            return nResultado;
        }
        /// <summary>
        /// Rewrites every data column of the row matched by Globals.ID_COMPANY and the current
        /// ID_REV_VISUAL. Fields still at their unset markers therefore overwrite stored values
        /// with NULL or empty text. Load the row through LlenaDatos first to keep the existing
        /// values.
        /// </summary>
        public int Update()
        {
            int nResultado;
            string sComSql;
            ListaParamsProc lstParams = new ListaParamsProc();


            //Se prepara la consulta
            sComSql = "UPDATE TALLER_REVISION_VISUAL SET"
                + " ID_REV_VISUAL=@ID_REV_VISUAL,"
                + " COD_VEHICULO=@COD_VEHICULO,"
                + " COD_CONDUCTOR=@COD_CONDUCTOR,"
                + " COD_REVISION_TIPO=@COD_REVISION_TIPO,"
                + " NOTAS=@NOTAS,"
                + " FECHA=@FECHA,"
                + " ESTADO=@ESTADO,"
                + " CIERRE_FECHA=@CIERRE_FECHA,"
                + " ACCIONES=@ACCIONES,"
                + " COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO WHERE ID_COMPANY=@ID_COMPANY AND ID_REV_VISUAL=@ID_REV_VISUAL;";
            //Se prepara los parámetros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // ID_REV_VISUAL is both the WHERE key and assigned to itself in SET, so the key never
            // changes through Update.
            lstParams.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            if (COD_VEHICULO == 0) lstParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (COD_REVISION_TIPO == 0) lstParams.Add("COD_REVISION_TIPO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            if (FECHA == DateTime.MinValue) lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            if (CIERRE_FECHA == DateTime.MinValue) lstParams.Add("CIERRE_FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("CIERRE_FECHA", SqlDbType.Date, CIERRE_FECHA);
            lstParams.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if (COD_TALLER_ORDEN_TRABAJO == 0) lstParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value); else lstParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
            
            //Ejecutamos la consulta
            nResultado = InterfaceSQL.EjecutarComandoSQL(sComSql, lstParams);
            //Devolvemos el resultado
            return nResultado;
        }
        /// <summary>
        /// Removes the row keyed by Globals.ID_COMPANY and ID_REV_VISUAL. Only those two values are
        /// used, and all other properties are ignored.
        /// </summary>
        public int Delete()
        {
            int nResultado;
            string sComSql;
            ListaParamsProc lstParams = new ListaParamsProc();

            //Se prepara la consulta
            sComSql = "DELETE FROM TALLER_REVISION_VISUAL WHERE ID_COMPANY=@ID_COMPANY AND ID_REV_VISUAL=@ID_REV_VISUAL;";
            //Se prepara los parámetros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);

            //Ejecutamos la consulta
            nResultado = InterfaceSQL.EjecutarComandoSQL(sComSql, lstParams);
            //Devolvemos el resultado
            return nResultado;
        }

        /// <summary>
        /// Returns true in every case. The TallerOrdenTrabajo built here receives only the vehicle
        /// code and is neither saved nor returned.
        /// </summary>
        public bool CrearOrdenDeTrabajo()
        {
            TallerOrdenTrabajo tallerOrden = new TallerOrdenTrabajo();

            tallerOrden.COD_VEHICULO = COD_VEHICULO;

            return true;
        }


        /// <summary>Carga los datos</summary>
        /// <param name="dr">Fila de datos SQL</param>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is read only when the table has it and its text is non-empty. DBNull
            // converts to an empty string, so a NULL column leaves the property at its current
            // value, normally the Init marker. Example: a NULL COD_VEHICULO keeps 0, which Update
            // then writes back as NULL.
            if (dr.Table.Columns.IndexOf("ID_REV_VISUAL") != -1)
                if (dr["ID_REV_VISUAL"].ToString().Length > 0) ID_REV_VISUAL = Convert.ToInt32(dr["ID_REV_VISUAL"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_REVISION_TIPO") != -1)
                if (dr["COD_REVISION_TIPO"].ToString().Length > 0) COD_REVISION_TIPO = Convert.ToInt32(dr["COD_REVISION_TIPO"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            // Because NULL columns are skipped and nothing is reset first, reusing one object for
            // several rows can carry a date or text over from the previous row.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("CIERRE_FECHA") != -1)
                if (dr["CIERRE_FECHA"].ToString().Length > 0) CIERRE_FECHA = Convert.ToDateTime(dr["CIERRE_FECHA"]);
            if (dr.Table.Columns.IndexOf("ACCIONES") != -1)
                if (dr["ACCIONES"].ToString().Length > 0) ACCIONES = Convert.ToString(dr["ACCIONES"]);
            // ID_COMPANY is not among the columns read, so that property keeps its previous value
            // after loading.
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1)
                if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0) COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
        }
    }
}
