/*
 * Holds one visual revision of a vehicle and writes it to VEHICULO_REVISION_VISUAL, keyed by
 * company, vehicle and ID_REV_VISUAL. Unset values are marked by sentinels set in Init (0,
 * DateTime.MinValue, empty string), and Insert and Update turn the sentinels of the driver, both
 * dates, the work order and the origin code into SQL NULL. Insert picks the next ID_REV_VISUAL
 * itself through a ConsultaVehiculoRevisionVisual that is handed this object's TRANS.
 * CerrarRevisionVisual_OrdenTrabajo marks as closed the visual revisions linked to a given
 * workshop order. Every statement is scoped to Globals.ID_COMPANY and runs through
 * EjecutarComandoSQL with TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoRevisionVisual : ObjetoTransaccional
    {
        private Int32 _COD_VEHICULO;
        public Int32 COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        private Int32 _ID_REV_VISUAL;
        public Int32 ID_REV_VISUAL
        {
            get { return _ID_REV_VISUAL; }
            set { _ID_REV_VISUAL = value; }
        }
        private String _NOTAS;
        public String NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        private Int32 _COD_CONDUCTOR;
        public Int32 COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private String _ESTADO;
        public String ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
        private String _CIERRE_USER;
        public String CIERRE_USER
        {
            get { return _CIERRE_USER; }
            set { _CIERRE_USER = value; }
        }
        private DateTime _CIERRE_FECHA;
        public DateTime CIERRE_FECHA
        {
            get { return _CIERRE_FECHA; }
            set { _CIERRE_FECHA = value; }
        }
        private String _ACCIONES;
        public String ACCIONES
        {
            get { return _ACCIONES; }
            set { _ACCIONES = value; }
        }
        private Int32 _COD_TALLER_ORDEN_TRABAJO;
        public Int32 COD_TALLER_ORDEN_TRABAJO
        {
            get { return _COD_TALLER_ORDEN_TRABAJO; }
            set { _COD_TALLER_ORDEN_TRABAJO = value; }
        }
        private Boolean _URGENTE;
        public Boolean URGENTE
        {
            get { return _URGENTE; }
            set { _URGENTE = value; }
        }
        private String _COD_TALLER_ORIGEN_AVERIA;
        public String COD_TALLER_ORIGEN_AVERIA
        {
            get { return _COD_TALLER_ORIGEN_AVERIA; }
            set { _COD_TALLER_ORIGEN_AVERIA = value; }
        }

        public VehiculoRevisionVisual()
        {
            Init();
        }
        /// <summary>
        /// URGENTE is not reset here and keeps the bool default, false. These defaults are the same
        /// sentinels that Insert and Update test when deciding to send NULL, so changing a default
        /// changes what gets stored.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _ID_REV_VISUAL = 0;
            _NOTAS = String.Empty;
            _COD_CONDUCTOR = 0;
            _FECHA = DateTime.MinValue;
            _ESTADO = String.Empty;
            _CIERRE_USER = String.Empty;
            _CIERRE_FECHA = DateTime.MinValue;
            _ACCIONES = String.Empty;
            _COD_TALLER_ORDEN_TRABAJO = 0;
            _COD_TALLER_ORIGEN_AVERIA = String.Empty;
        }
        public Int32 Insert()
        {
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();
            String sSQL = "INSERT INTO " +
                "\tVEHICULO_REVISION_VISUAL( " +
                "\t\tID_COMPANY, " +
                "\t\tCOD_VEHICULO, " +
                "\t\tID_REV_VISUAL, " +
                "\t\tNOTAS, " +
                "\t\tCOD_CONDUCTOR, " +
                "\t\tFECHA, " +
                "\t\tESTADO, " +
                "\t\tCIERRE_USER, " +
                "\t\tCIERRE_FECHA, " +
                "\t\tACCIONES, " +
                "\t\tCOD_TALLER_ORDEN_TRABAJO, " +
                "\t\tURGENTE, " +
                "\t\tCOD_TALLER_ORIGEN_AVERIA " +
                "\t) VALUES " +
                "\t( " +
                "\t\t@ID_COMPANY, " +
                "\t\t@COD_VEHICULO, " +
                "\t\t@ID_REV_VISUAL, " +
                "\t\t@NOTAS, " +
                "\t\t@COD_CONDUCTOR, " +
                "\t\t@FECHA, " +
                "\t\t@ESTADO, " +
                "\t\t@CIERRE_USER, " +
                "\t\t@CIERRE_FECHA, " +
                "\t\t@ACCIONES, " +
                "\t\t@COD_TALLER_ORDEN_TRABAJO, " +
                "\t\t@URGENTE, " +
                "\t\t@COD_TALLER_ORIGEN_AVERIA " +
                "\t); ";
            ConsultaVehiculoRevisionVisual CONSULTA = new ConsultaVehiculoRevisionVisual();
            CONSULTA.TRANS = this.TRANS;
            // Overwrites any id the caller set with RecuperaId() plus one; for example, a result
            // of 41 gives 42. The new id stays on the object and is the key that later Update or
            // Delete calls match on. CONSULTA.TRANS is set first so the lookup gets the same
            // transaction object as the insert.
            this.ID_REV_VISUAL = CONSULTA.RecuperaId() + 1;

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
            parms.Add("ID_REV_VISUAL", SqlDbType.Int, this.ID_REV_VISUAL);
            // NOTAS, ESTADO, CIERRE_USER and ACCIONES are sent as they are, so an empty string is
            // stored as empty text, not NULL.
            parms.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            // A driver code of 0 or below is stored as NULL.
            if (this.COD_CONDUCTOR <= 0)
                parms.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
            else
                parms.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
            // MinValue is the "no date" sentinel; real dates are typed as SqlDbType.Date, which
            // carries no time of day.
            if (this.FECHA == DateTime.MinValue)
                parms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("FECHA", SqlDbType.Date, this.FECHA);
            parms.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            parms.Add("CIERRE_USER", SqlDbType.VarChar, this.CIERRE_USER);
            if (this.CIERRE_FECHA == DateTime.MinValue)
                parms.Add("CIERRE_FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("CIERRE_FECHA", SqlDbType.Date, this.CIERRE_FECHA);
            parms.Add("ACCIONES", SqlDbType.VarChar, this.ACCIONES);
            // Any order code below 1 becomes NULL, matching the 0 default.
            if (this.COD_TALLER_ORDEN_TRABAJO < 1)
                parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value);
            else
                parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            parms.Add("URGENTE", SqlDbType.Bit, this.URGENTE);
            // An empty origin code becomes NULL; because the check reads Length, this property
            // must not be null when Insert runs.
            if (this.COD_TALLER_ORIGEN_AVERIA.Length < 1)
                parms.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, DBNull.Value);
            else
                parms.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, this.COD_TALLER_ORIGEN_AVERIA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms, this.TRANS);
            return iResult;
        }
        public Int32 Update()
        {
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();
            // Requires ID_REV_VISUAL to identify an existing row, set by Insert or LlenaDatos. The
            // key columns are written back with the same values they are matched on, and the NULL
            // mapping below mirrors Insert.
            String sSQL = "UPDATE " +
                "\tVEHICULO_REVISION_VISUAL SET " +
                "\tID_COMPANY = @ID_COMPANY, " +
                "\tCOD_VEHICULO = @COD_VEHICULO, " +
                "\tID_REV_VISUAL = @ID_REV_VISUAL, " +
                "\tNOTAS = @NOTAS, " +
                "\tCOD_CONDUCTOR = @COD_CONDUCTOR, " +
                "\tFECHA = @FECHA, " +
                "\tESTADO = @ESTADO, " +
                "\tCIERRE_USER = @CIERRE_USER, " +
                "\tCIERRE_FECHA = @CIERRE_FECHA, " +
                "\tACCIONES = @ACCIONES, " +
                "\tCOD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO, " +
                "\tURGENTE = @URGENTE, " +
                "\tCOD_TALLER_ORIGEN_AVERIA = @COD_TALLER_ORIGEN_AVERIA WHERE " +
                "\tID_COMPANY = @ID_COMPANY " +
                "\tAND COD_VEHICULO = @COD_VEHICULO " +
                "\tAND ID_REV_VISUAL = @ID_REV_VISUAL; ";

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
            parms.Add("ID_REV_VISUAL", SqlDbType.Int, this.ID_REV_VISUAL);
            parms.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            if (this.COD_CONDUCTOR <= 0)
                parms.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
            else
                parms.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
            if (this.FECHA == DateTime.MinValue)
                parms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("FECHA", SqlDbType.Date, this.FECHA);
            parms.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            parms.Add("CIERRE_USER", SqlDbType.VarChar, this.CIERRE_USER);
            if (this.CIERRE_FECHA == DateTime.MinValue)
                parms.Add("CIERRE_FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("CIERRE_FECHA", SqlDbType.Date, this.CIERRE_FECHA);
            parms.Add("ACCIONES", SqlDbType.VarChar, this.ACCIONES);
            if (this.COD_TALLER_ORDEN_TRABAJO < 1)
                parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value);
            else
                parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            parms.Add("URGENTE", SqlDbType.Bit, this.URGENTE);
            // Same Length check as in Insert, so a null origin code throws here too.
            if (this.COD_TALLER_ORIGEN_AVERIA.Length < 1)
                parms.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, DBNull.Value);
            else
                parms.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, this.COD_TALLER_ORIGEN_AVERIA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms, this.TRANS);
            return iResult;
        }
        public Int32 Delete()
        {
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();

            // Removes by the three-part key only; no other property affects which row is deleted.
            String sSQL = "DELETE FROM " +
                "\tVEHICULO_REVISION_VISUAL WHERE " +
                "\tID_COMPANY = @ID_COMPANY " +
                "\tAND COD_VEHICULO = @COD_VEHICULO " +
                "\tAND ID_REV_VISUAL = @ID_REV_VISUAL; ";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
            parms.Add("ID_REV_VISUAL", SqlDbType.Int, this.ID_REV_VISUAL);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms, this.TRANS);
            return iResult;
        }
        public void LlenaDatos(DataRow dr)
        {
            // Fields absent from the row, or whose value prints as empty (including DBNull), keep
            // their current values, so reusing an instance across rows can carry stale text or
            // dates over. The integer, date and bool conversions throw on values they cannot
            // convert.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); }
            if (dr.Table.Columns.IndexOf("ID_REV_VISUAL") != -1) { if (dr["ID_REV_VISUAL"].ToString().Length > 0) ID_REV_VISUAL = Convert.ToInt32(dr["ID_REV_VISUAL"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) { if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]); }
            if (dr.Table.Columns.IndexOf("FECHA") != -1) { if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]); }
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) { if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]); }
            if (dr.Table.Columns.IndexOf("CIERRE_USER") != -1) { if (dr["CIERRE_USER"].ToString().Length > 0) CIERRE_USER = Convert.ToString(dr["CIERRE_USER"]); }
            if (dr.Table.Columns.IndexOf("CIERRE_FECHA") != -1) { if (dr["CIERRE_FECHA"].ToString().Length > 0) CIERRE_FECHA = Convert.ToDateTime(dr["CIERRE_FECHA"]); }
            if (dr.Table.Columns.IndexOf("ACCIONES") != -1) { if (dr["ACCIONES"].ToString().Length > 0) ACCIONES = Convert.ToString(dr["ACCIONES"]); }
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1) { if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0) COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]); }
            if (dr.Table.Columns.IndexOf("URGENTE") != -1) { if (dr["URGENTE"].ToString().Length > 0) URGENTE = Convert.ToBoolean(dr["URGENTE"]); }
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORIGEN_AVERIA") != -1) { if (dr["COD_TALLER_ORIGEN_AVERIA"].ToString().Length > 0) COD_TALLER_ORIGEN_AVERIA = Convert.ToString(dr["COD_TALLER_ORIGEN_AVERIA"]); }

        }
        /// <summary>
        /// Works from the argument, not from this instance's COD_TALLER_ORDEN_TRABAJO; the instance
        /// supplies only TRANS, and its own properties are neither read nor refreshed.
        /// </summary>
        public void CerrarRevisionVisual_OrdenTrabajo(int COD_TALLER_ORDEN_TRABAJO)
        {
            ListaParamsProc parms = new ListaParamsProc();

            // Sets ESTADO to 'C' on every visual revision of the company whose
            // COD_TALLER_ORDEN_TRABAJO equals the argument, and copies that order's FECHA_SALIDA
            // into CIERRE_FECHA, so a NULL exit date makes CIERRE_FECHA NULL. CIERRE_USER is left
            // as it was, and revisions whose order row is absent are skipped by the inner join.
            String sSQL = "UPDATE " +
                "\tVRV SET " +
                "\tVRV.ESTADO = 'C', " +
                "\tVRV.CIERRE_FECHA = TOT.FECHA_SALIDA " +
                "FROM " +
                "\tVEHICULO_REVISION_VISUAL VRV " +
                "\tJOIN TALLER_ORDEN_TRABAJO TOT ON ( " +
                "\t\tVRV.ID_COMPANY = TOT.ID_COMPANY " +
                "\t\tAND VRV.COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO " +
                "\t) WHERE " +
                "\tVRV.ID_COMPANY = @ID_COMPANY " +
                "\tAND VRV.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO ";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);

            Int32 iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms, this.TRANS);
        }

    }
}
