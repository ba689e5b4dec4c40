/*
 * Stores and reads the operation lines of a workshop work order in the table
 * TALLER_ORDEN_TRABAJO_OPERACION, keyed by company, order code and operation number.
 * TallerOrdenTrabajoOperacion holds one row and writes it with Insert, Update and Delete, while
 * ConsultaTallerOrdenTrabajoOperacion runs the reads and the bulk "mark as done" update. Both
 * inherit TRANS from ObjetoTransaccional, and Insert hands its own TRANS to a query object so that
 * the next operation number is read in the same transaction as the insert. Every statement filters
 * on Globals.ID_COMPANY. Reads come back as DataTable rows, which LlenaDatos copies into an
 * entity; CargarFicha uses it to return a filled object.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one row of TALLER_ORDEN_TRABAJO_OPERACION in memory; every column has a field and a
    /// plain property, and the three key columns decide which row Update and Delete touch.
    /// </summary>
    public class TallerOrdenTrabajoOperacion : ObjetoTransaccional
    {

        private String _sOrigenError;

        /// <summary>
        /// Filled by LlenaDatos, but Insert, Update and Delete bind Globals.ID_COMPANY instead, so
        /// changing this property does not change which company a write goes to.
        /// </summary>
        private Int32 _ID_COMPANY;
        private Int32 _COD_TALLER_ORDEN_TRABAJO;
        private Int32 _ID_OPERACION;
        private String _DESCRIPCION;
        private Decimal _IMPORTE;
        private String _OPERACION_VISUAL;
        private String _TIPO_OPERACION;
        private String _REALIZADA;
        /// <summary>
        /// Duration is kept as two separate integers, whole hours and minutes, each sent to its own
        /// column unchanged.
        /// </summary>
        private Int32 _TIEMPO_HORA;
        private Int32 _TIEMPO_MIN;

        public Int32 ID_COMPANY
        {
            get { return this._ID_COMPANY; }
            set { this._ID_COMPANY = value; }
        }

        public Int32 COD_TALLER_ORDEN_TRABAJO
        {
            get { return this._COD_TALLER_ORDEN_TRABAJO; }
            set { this._COD_TALLER_ORDEN_TRABAJO = value; }
        }

        /// <summary>
        /// Together with COD_TALLER_ORDEN_TRABAJO and the company, identifies the row; Insert
        /// overwrites it with the next free number, so a caller can read the new id after Insert
        /// returns.
        /// </summary>
        public Int32 ID_OPERACION
        {
            get { return this._ID_OPERACION; }
            set { this._ID_OPERACION = value; }
        }

        public String DESCRIPCION
        {
            get { return this._DESCRIPCION; }
            set { this._DESCRIPCION = value; }
        }

        public Decimal IMPORTE
        {
            get { return this._IMPORTE; }
            set { this._IMPORTE = value; }
        }

        public String OPERACION_VISUAL
        {
            get { return this._OPERACION_VISUAL; }
            set { this._OPERACION_VISUAL = value; }
        }

        public String TIPO_OPERACION
        {
            get { return this._TIPO_OPERACION; }
            set { this._TIPO_OPERACION = value; }
        }

        /// <summary>
        /// Stored as text; MarcarTodasLasOperacionesComoRealizadas writes the value 'S' here for
        /// every line of an order.
        /// </summary>
        public String REALIZADA
        {
            get { return this._REALIZADA; }
            set { this._REALIZADA = value; }
        }

        public Int32 TIEMPO_HORA
        {
            get { return this._TIEMPO_HORA; }
            set { this._TIEMPO_HORA = value; }
        }

        public Int32 TIEMPO_MIN
        {
            get { return this._TIEMPO_MIN; }
            set { this._TIEMPO_MIN = value; }
        }

        public TallerOrdenTrabajoOperacion()
        {
            // Sets numbers to 0 and texts to String.Empty, so a new object, or one that
            // CargarFicha finds no row for, never has null strings.
            this.Init();
        }

        private void Init()
        {
            this._ID_COMPANY = 0;
            this._COD_TALLER_ORDEN_TRABAJO = 0;
            this._ID_OPERACION = 0;
            this._DESCRIPCION = String.Empty;
            this._IMPORTE = 0;
            this._OPERACION_VISUAL = String.Empty;
            this._TIPO_OPERACION = String.Empty;
            this._REALIZADA = String.Empty;
            this._TIEMPO_HORA = 0;
            this._TIEMPO_MIN = 0;
        }

        public Int32 Insert()
        {
            String sSQL;
            Int32 iNumRegs;
            ListaParamsProc Lista = new ListaParamsProc();

            ConsultaTallerOrdenTrabajoOperacion Consulta = new ConsultaTallerOrdenTrabajoOperacion();
            // Sharing TRANS puts the MAX read inside the same transaction as the INSERT that
            // follows.
            Consulta.TRANS = this.TRANS;

            this.ID_OPERACION = Consulta.RecuperaId(this.COD_TALLER_ORDEN_TRABAJO) + 1;
            sSQL = "INSERT INTO TALLER_ORDEN_TRABAJO_OPERACION" +
                   "(" +
                   "ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, ID_OPERACION, DESCRIPCION, IMPORTE, OPERACION_VISUAL, TIPO_OPERACION, REALIZADA, TIEMPO_HORA, TIEMPO_MIN" +
                   ") " +
                   "VALUES(" +
                   "@ID_COMPANY, @COD_TALLER_ORDEN_TRABAJO, @ID_OPERACION, @DESCRIPCION, @IMPORTE, @OPERACION_VISUAL, @TIPO_OPERACION, @REALIZADA, @TIEMPO_HORA, @TIEMPO_MIN" +
                   ");";

            // Parameter names match the @ placeholders in the SQL text without the @ prefix; the
            // company always comes from Globals rather than from the object.
            Lista.Add("ID_COMPANY",                SqlDbType.Int,     Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO",  SqlDbType.Int,     this.COD_TALLER_ORDEN_TRABAJO);
            Lista.Add("ID_OPERACION",              SqlDbType.Int,     this.ID_OPERACION);
            Lista.Add("DESCRIPCION",               SqlDbType.VarChar, this.DESCRIPCION);
            Lista.Add("IMPORTE",                   SqlDbType.Decimal, this.IMPORTE);
            Lista.Add("OPERACION_VISUAL",          SqlDbType.VarChar, this.OPERACION_VISUAL);
            Lista.Add("TIPO_OPERACION",            SqlDbType.VarChar, this.TIPO_OPERACION);
            Lista.Add("REALIZADA",                 SqlDbType.VarChar, this.REALIZADA);
            Lista.Add("TIEMPO_HORA",               SqlDbType.Int,     this.TIEMPO_HORA);
            Lista.Add("TIEMPO_MIN",                SqlDbType.Int,     this.TIEMPO_MIN);

            // Returns whatever count EjecutarComandoSQL reports for the INSERT; no exception
            // handling here, so database errors reach the caller unwrapped.
            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, Lista, this.TRANS);
            return iNumRegs;
        }

        public Int32 Update()
        {
            String sSQL;
            Int32 iNumRegs;
            ListaParamsProc Lista = new ListaParamsProc();

            // The SET list rewrites the key columns too, but with the same parameters the WHERE
            // clause matches on, so the key values stay as they were and only the other seven
            // columns change.
            sSQL = "UPDATE TALLER_ORDEN_TRABAJO_OPERACION SET " +
                   "ID_COMPANY=@ID_COMPANY, COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, ID_OPERACION=@ID_OPERACION, DESCRIPCION=@DESCRIPCION, IMPORTE=@IMPORTE, OPERACION_VISUAL=@OPERACION_VISUAL, TIPO_OPERACION=@TIPO_OPERACION, REALIZADA=@REALIZADA, TIEMPO_HORA=@TIEMPO_HORA, TIEMPO_MIN=@TIEMPO_MIN " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_OPERACION=@ID_OPERACION;";
            Lista.Add("ID_COMPANY",               SqlDbType.Int,     Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int,     this.COD_TALLER_ORDEN_TRABAJO);
            Lista.Add("ID_OPERACION",             SqlDbType.Int,     this.ID_OPERACION);
            Lista.Add("DESCRIPCION",              SqlDbType.VarChar, this.DESCRIPCION);
            Lista.Add("IMPORTE",                  SqlDbType.Decimal, this.IMPORTE);
            Lista.Add("OPERACION_VISUAL",         SqlDbType.VarChar, this.OPERACION_VISUAL);
            Lista.Add("TIPO_OPERACION",           SqlDbType.VarChar, this.TIPO_OPERACION);
            Lista.Add("REALIZADA",                SqlDbType.VarChar, this.REALIZADA);
            Lista.Add("TIEMPO_HORA",              SqlDbType.Int,     this.TIEMPO_HORA);
            Lista.Add("TIEMPO_MIN",               SqlDbType.Int,     this.TIEMPO_MIN);

            // A count of 0 means no row with this company, order and operation number existed, as
            // the statement inserts nothing in that case.
            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, Lista, this.TRANS);
            return iNumRegs;
        }

        public Int32 Delete()
        {
            String sSQL;
            Int32 iNumRegs;
            ListaParamsProc Lista = new ListaParamsProc();

            // Removes at most the one row named by the full key; the other lines of the same order
            // are left in place.
            sSQL = "DELETE FROM TALLER_ORDEN_TRABAJO_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_OPERACION=@ID_OPERACION;";
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            Lista.Add("ID_OPERACION", SqlDbType.Int, this.ID_OPERACION);

            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, Lista, this.TRANS);
            return iNumRegs;
        }

        /// <summary>
        /// Funcion que rellena los campos de la clase con el objeto DataRow que recibe como parametro
        /// Los parametros son obligatoriamente DataRow, ya que de esta forma se pasa a la funcion
        /// llena_datos de cada entidad que para esta funcion tiene que ser DataRow
        /// (normalmente tendremos DataTable, recogeremos con un foreach)
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text form is not empty,
            // so a SELECT with fewer columns, or a DBNull value, leaves that field at its current
            // value.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1)
                if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0)
                    this.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);

            if (dr.Table.Columns.IndexOf("ID_OPERACION") != -1)
                if (dr["ID_OPERACION"].ToString().Length > 0)
                    this.ID_OPERACION = Convert.ToInt32(dr["ID_OPERACION"]);

            // Text columns use the same empty check, so an empty string in the database also keeps
            // the field's existing value (String.Empty after Init).
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            // IMPORTE goes through Convert.ToDecimal, so a value that is not numeric raises an
            // exception here rather than being skipped.
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    this.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

            if (dr.Table.Columns.IndexOf("OPERACION_VISUAL") != -1)
                if (dr["OPERACION_VISUAL"].ToString().Length > 0)
                    this.OPERACION_VISUAL = Convert.ToString(dr["OPERACION_VISUAL"]);

            if (dr.Table.Columns.IndexOf("TIPO_OPERACION") != -1)
                if (dr["TIPO_OPERACION"].ToString().Length > 0)
                    this.TIPO_OPERACION = Convert.ToString(dr["TIPO_OPERACION"]);

            if (dr.Table.Columns.IndexOf("REALIZADA") != -1)
                if (dr["REALIZADA"].ToString().Length > 0)
                    this.REALIZADA = Convert.ToString(dr["REALIZADA"]);

            if (dr.Table.Columns.IndexOf("TIEMPO_HORA") != -1)
                if (dr["TIEMPO_HORA"].ToString().Length > 0)
                    this.TIEMPO_HORA = Convert.ToInt32(dr["TIEMPO_HORA"]);

            if (dr.Table.Columns.IndexOf("TIEMPO_MIN") != -1)
                if (dr["TIEMPO_MIN"].ToString().Length > 0)
                    this.TIEMPO_MIN = Convert.ToInt32(dr["TIEMPO_MIN"]);
        }

    }


    /// <summary>
    /// Read-side counterpart of TallerOrdenTrabajoOperacion: builds the parameter lists, runs the
    /// queries on the inherited TRANS and turns database errors into exceptions tagged with this
    /// class's name.
    /// </summary>
    public class ConsultaTallerOrdenTrabajoOperacion : ObjetoTransaccional
    {

        //Sirve para que los mensajes de error de cada clase diga de que clase vienen
        private String _sOrigenError;

        public ConsultaTallerOrdenTrabajoOperacion()
        {
            Init();
        }

        private void Init()
        {
            // GetType returns the runtime type's full name, so a subclass would tag its errors
            // with its own name.
            _sOrigenError = this.GetType().ToString();
        }


        /// <summary>
        /// Returns every column of every operation line of one work order for the current company,
        /// in whatever order the database returns them, as no ORDER BY is given.
        /// </summary>
        public DataTable ConsultaGrid(Int32 CodTallerOrdenTrabajo)
        {
            DataTable dtbDatos;
            ListaParamsProc Lista = new ListaParamsProc();
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_ORDEN_TRABAJO_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO", Lista, TRANS);
            }
            catch (Exception ex)
            {
                // The type name is joined straight onto the original message with no separator,
                // and only the message text is kept in the new exception.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Funcion que retorna un DataTable con los datos de la Fcha de la clave principal que recibe como parametro
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_TALLER_ORDEN_TRABAJO, Int32 ID_OPERACION)
        {
            // Parameters are added inside the try, so a failure while building the list is wrapped
            // the same way as a query failure.
            DataTable dtbDatos;
            ListaParamsProc Lista = new ListaParamsProc();
            try
            {
                Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
                Lista.Add("ID_OPERACION", SqlDbType.Int, ID_OPERACION);
                // Filters on the full key, so the table holds zero or one row.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_ORDEN_TRABAJO_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_OPERACION=@ID_OPERACION;", Lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Funcion que devuelve una posicion de la clase con los de la entidad
        /// correspondiente en funcion de la clave que recibo como parametro
        /// devuelve la clase vacia, es decir con el constructor, si no existe el registro
        /// </summary>
        public TallerOrdenTrabajoOperacion CargarFicha(Int32 COD_TALLER_ORDEN_TRABAJO, Int32 ID_OPERACION)
        {
            // Starts from an object with Init's defaults, which is what the caller gets back when
            // no row matches.
            TallerOrdenTrabajoOperacion miClase = new TallerOrdenTrabajoOperacion();

            // Each returned row is copied over the same object; with the full key there is at most
            // one, so the loop either runs once or not at all.
            foreach (DataRow dr in ConsultaFicha(COD_TALLER_ORDEN_TRABAJO, ID_OPERACION).Rows)
            {
                miClase.LlenaDatos(dr);
            }
            return miClase;
        }

        /// <summary>
        /// Indica si una ficha con ese identificador esta creada en la tabla
        /// </summary>
        public Boolean Existe(Int32 COD_TALLER_ORDEN_TRABAJO, Int32 ID_OPERACION)
        {
            String sSQL;
            DataTable dtbDatos;
            ListaParamsProc Lista = new ListaParamsProc();

            // Only ID_COMPANY is selected because the method needs just whether any row comes
            // back, not its contents.
            sSQL = "SELECT ID_COMPANY FROM TALLER_ORDEN_TRABAJO_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_OPERACION=@ID_OPERACION;";
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
            Lista.Add("ID_OPERACION", SqlDbType.Int, ID_OPERACION);
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, Lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any row count above zero counts as found.
            if (dtbDatos.Rows.Count == 0)
                return false;

            return true;
        }

        public Int32 RecuperaId(int CodTallerOrdenTrabajo)
        {
            string sSQL;
            DataTable dtbDatos;
            var Lista = new ListaParamsProc();
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            // MAX over no rows yields a single row holding NULL rather than no rows, which the
            // loop below handles.
            sSQL = "SELECT MAX(ID_OPERACION) AS MAX_REG FROM TALLER_ORDEN_TRABAJO_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";

            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, Lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtbDatos.Rows)
            {
                // A NULL MAX_REG turns into an empty string through ToString, so an order with no
                // lines yet returns 0.
                string maxReg = dr["MAX_REG"].ToString();
                // The loop returns on its first row; the query yields one aggregate row, so the
                // final return 0 is reached only if the result table is empty.
                if (maxReg == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maxReg);
            }
            return 0;
        }

        /// <summary>
        /// Sets REALIZADA to 'S' on every line of the given work order for the current company,
        /// regardless of each line's previous value.
        /// </summary>
        public void MarcarTodasLasOperacionesComoRealizadas(int CodTallerOperacion)
        {
            string sSQL = "UPDATE TALLER_ORDEN_TRABAJO_OPERACION SET REALIZADA='S' WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";

            var Lista = new ListaParamsProc();
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOperacion);
            try
            {
                // The affected row count is discarded and errors thrown by the command are caught
                // and not rethrown, so the caller gets no result from this call.
                InterfaceSQL.EjecutarComandoSQL(sSQL, Lista, TRANS);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Lists the time entries of mechanics on work orders between two dates, optionally for one
        /// mechanic, with driver name, order, entry times, notes, totals, order observations and
        /// vehicle.
        /// </summary>
        public DataTable OperacionesPorConductor(DateTime FECHA_ENTRADA, DateTime FECHA_SALIDA, int? COD_CONDUCTOR)
        {
            DataTable dtbDatos;
            ListaParamsProc Lista = new ListaParamsProc();
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lista.Add("FECHA_ENTRADA", SqlDbType.DateTime, FECHA_ENTRADA);
            Lista.Add("FECHA_SALIDA", SqlDbType.DateTime, FECHA_SALIDA);

            // Inner joins mean a result row appears only when the entry's mechanic exists in
            // CONDUCTOR and the order's vehicle exists in VEHICULO; entries are matched through
            // COD_MECANICO against COD_CONDUCTOR.
            var sSQL = "SELECT " +
                       "   C.COD_CONDUCTOR, " +
                       "   C.NOMBRE, " +
                       "   O.COD_TALLER_ORDEN_TRABAJO, " +
                       "   OP.FECHA, " +
                       "   OP.HORA_INI, " +
                       "   OP.HORA_FIN, " +
                       "   OP.ANOTACIONES, " +
                       "   OP.IMPORTE_TOTAL, " +
                       "   O.OBSERVACIONES, " +
                       "   CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS VEHICULO " +
                       "   FROM " +
                       "   TALLER_ORDEN_TRABAJO O " +
                       "   JOIN TALLER_ORDEN_TRABAJO_OPERARIO OP ON(OP.ID_COMPANY = O.ID_COMPANY AND OP.COD_TALLER_ORDEN_TRABAJO = O.COD_TALLER_ORDEN_TRABAJO) " +
                       "   JOIN CONDUCTOR C ON(OP.ID_COMPANY = C.ID_COMPANY AND OP.COD_MECANICO = C.COD_CONDUCTOR) " +
                       "   JOIN VEHICULO V ON (O.ID_COMPANY=V.ID_COMPANY AND O.COD_VEHICULO=V.COD_VEHICULO) " +
                       "   WHERE " +
                       "   O.ID_COMPANY=@ID_COMPANY " +
                       "   AND (OP.FECHA BETWEEN @FECHA_ENTRADA AND @FECHA_SALIDA) " +
                       "   {FILTRO_CONDUCTOR} " +
                       "   ORDER BY " +
                       "   C.NOMBRE, OP.FECHA, OP.HORA_INI;";

            // The {FILTRO_CONDUCTOR} marker must be replaced in both branches, or the literal
            // braces would reach the database as invalid SQL.
            if (COD_CONDUCTOR.HasValue)
            {
                // The filter clause and its parameter are added together; COD_CONDUCTOR is added
                // only in this branch, so the parameter list matches the placeholders in the final
                // text.
                sSQL = sSQL.Replace("{FILTRO_CONDUCTOR}", " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ");
                Lista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            }
            else
                sSQL = sSQL.Replace("{FILTRO_CONDUCTOR}", string.Empty);

            try
            {
                // Runs through the overload of EjecutarConsultaSQL that takes only the SQL and the
                // parameter list.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, Lista);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Returns the table as built by EjecutarConsultaSQL; failures have already been
            // rethrown with the class name in front.
            return dtbDatos;
        }


    }
}
