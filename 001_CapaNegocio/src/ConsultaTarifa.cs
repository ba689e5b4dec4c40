/*
 * Reads tariff data for the current company (Globals.ID_COMPANY) from the TARIFA table and its
 * related import, service and vehicle-type tables, returning DataTables or Tarifa entities.
 * ConsultaGrid and ConsultaFicha run the raw queries, and CargarGrid and CargarFicha turn their
 * rows into Tarifa objects through Tarifa.LlenaDatos. Existe and RecuperaId answer key questions
 * used when creating or checking a tariff code. The two report queries build the flat row sets
 * used for printing and exporting a tariff. Most methods rethrow database errors with the class
 * name (_sOrigenError) prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
    public class ConsultaTarifa {
        /// <summary>
        /// Full type name of the instance, set once in Init and prepended to every rethrown error
        /// message so the caller can tell which class failed.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTarifa() { this.Init(); }
        private void Init() {
            this._sOrigenError = base.GetType().ToString();
        }

        /// <summary>
        /// Returns every TARIFA row of the current company. The only filter honoured is the
        /// presence of the "ESTADO" key: its value is never read, so any value, even null, adds the
        /// same fixed ESTADO condition.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string , object> v_filtro) {
            ListaParamsProc ParamProc = new ListaParamsProc();
            // {FILTROS} is a text placeholder replaced below, and it becomes empty when no filter
            // applies. The company id still travels as a real SQL parameter.
            string sConsulta = @"SELECT * FROM TARIFA WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ";
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sqlFilter = string.Empty;
            if (v_filtro.ContainsKey("ESTADO")) {
                sqlFilter += "AND ESTADO = 'A' ";
            }
            sConsulta = sConsulta.Replace("{FILTROS}", sqlFilter);
            try {
                return InterfaceSQL.EjecutarConsultaSQL(sConsulta, ParamProc);
            } catch ( Exception ex ) { throw new Exception((this._sOrigenError + ex.Message)); }
        }

        /// <summary>
        /// Returns the TARIFA row matching the company and COD_TARIFA. The table is empty when the
        /// code does not exist.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TARIFA) {
            ListaParamsProc ParamProc = new ListaParamsProc();
            try {
                ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ParamProc.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
                return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA;", ParamProc);
            } catch ( Exception ex ) { throw new Exception((this._sOrigenError + ex.Message)); }
        }

        /// <summary>
        /// Always passes an empty filter, so the list holds every tariff of the company with no
        /// ESTADO condition. Each row becomes a new Tarifa filled by LlenaDatos.
        /// </summary>
        public List<Tarifa> CargarGrid() {
            Tarifa EntityTarifa;
            List<Tarifa> Lista = new List<Tarifa>();
            Dictionary<string, object> filtro = new Dictionary<string, object>();
            DataTable Tabla = this.ConsultaGrid(filtro);
            foreach ( DataRow dr in Tabla.Rows ) {
                EntityTarifa = new Tarifa();
                EntityTarifa.LlenaDatos(dr);
                Lista.Add(EntityTarifa);
            }
            return Lista;
        }

        /// <summary>
        /// Returns a Tarifa even when the code is missing; it is then a freshly constructed entity
        /// with no row applied. If several rows came back, each would be applied to the same object
        /// and later rows would overwrite earlier values.
        /// </summary>
        public Tarifa CargarFicha(int COD_TARIFA) {
            Tarifa EntityTarifa = new Tarifa();
            DataTable Tabla = this.ConsultaFicha(COD_TARIFA);
            foreach ( DataRow dr in Tabla.Rows ) {
                EntityTarifa.LlenaDatos(dr);
            }
            return EntityTarifa;
        }

        /// <summary>
        /// True when at least one TARIFA row has this code for the current company. Only ID_COMPANY
        /// is selected because just the row count matters.
        /// </summary>
        public bool Existe(int COD_TARIFA) {
            string sOrdenSQL;
            DataTable dtDatos;
            ListaParamsProc ParamProc = new ListaParamsProc();
            sOrdenSQL = "SELECT ID_COMPANY FROM TARIFA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA;";
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            try {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sOrdenSQL, ParamProc);
            } catch ( Exception ex ) { throw new Exception((this._sOrigenError + ex.Message)); }
            if ( dtDatos.Rows.Count == 0 )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_TARIFA of the company, or 0 when it has none. Callers can add
        /// one to get the next free code.
        /// </summary>
        public int RecuperaId() {
            string sOrdenSQL;
            DataTable dtDatos;
            ListaParamsProc ParamProc = new ListaParamsProc();
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sOrdenSQL = "SELECT MAX(COD_TARIFA) AS MAX_REG FROM TARIFA WHERE ID_COMPANY=@ID_COMPANY";
            try {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sOrdenSQL, ParamProc);
            } catch ( Exception ex ) { throw new Exception((this._sOrigenError + ex.Message)); }
            // MAX always yields one row. With no tariffs its value is DBNull, whose ToString is
            // empty, so the empty check returns 0 instead of letting Convert.ToInt32 fail on "".
            // The loop returns on its first row.
            foreach ( DataRow dr in dtDatos.Rows ) {
                string valor = dr["MAX_REG"].ToString();
                if (valor == string.Empty) return 0;
                return Convert.ToInt32(valor);
            }
            return 0;
        }

        /// <summary>
        /// Builds the price grid of one tariff for a chosen set of vehicle types. Each vehicle type
        /// is joined with its TARIFA_IMPORTE rows, services and service types, and the result is
        /// ordered by service type, service and vehicle description.
        /// </summary>
        public DataTable ConsultaImpresionTarifa(int CodTarifa , string CodigosTipoVehiculo) {
            ListaParamsProc ParamProc = new ListaParamsProc();
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            List<string> nombresParam = new List<string>();
            // CodigosTipoVehiculo is a comma-separated list whose items may carry spaces or single
            // quotes, and null is treated as empty. Only items that parse as integers are kept,
            // each bound as its own numbered parameter. For example "'3', 5, x" yields @COD_VT_0=3
            // and @COD_VT_1=5, while x is skipped.
            foreach ( string codigo in (CodigosTipoVehiculo ?? string.Empty).Split(',') ) {
                int valor;
                if ( int.TryParse(codigo.Trim().Trim('\'').Trim(), out valor) ) {
                    string nombre = "COD_VT_" + nombresParam.Count;
                    ParamProc.Add(nombre, SqlDbType.Int, valor);
                    nombresParam.Add("@" + nombre);
                }
            }
            // With no valid code the list becomes IN (NULL), which matches no row, so the query
            // still runs and returns an empty table instead of failing on an empty IN ().
            string listaCodigos = nombresParam.Count > 0 ? string.Join(", ", nombresParam) : "NULL";
            string sql = @"SELECT VT.COD_VEHICULO_TIPO, VT.DESCRIPCION AS DESCRIPCION_VEHICULO_TIPO " +
                                        ", TTS.COD_TARIFA_TIPO_SERVICIO, TTS.DESCRIPCION AS DESCRIPCION_TARIFA_TIPO_SERVICIO " +
                                        ", TS.COD_TARIFA_SERVICIO, TS.DESCRIPCION AS DESCRIPCION_TARIFA_SERVICIO " +
                                        ", TI.IMPORTE " +
                            "FROM  VEHICULO_TIPO VT " +
                            "JOIN TARIFA_IMPORTE TI ON " +
                            "(TI.ID_COMPANY=VT.ID_COMPANY " +
                            "AND TI.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO   " +
                            "AND TI.COD_TARIFA=@COD_TARIFA) " +
                            "JOIN TARIFA_SERVICIO TS ON " +
                            "(TI.ID_COMPANY=TS.ID_COMPANY " +
                            "AND TI.COD_TARIFA_TIPO_SERVICIO=TS.COD_TARIFA_TIPO_SERVICIO " +
                            "AND TI.COD_TARIFA_SERVICIO=TS.COD_TARIFA_SERVICIO) " +
                            "JOIN TARIFA_TIPO_SERVICIO TTS ON " +
                            "(TS.ID_COMPANY=TTS.ID_COMPANY " +
                            "AND TS.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO) " +
                            "WHERE VT.ID_COMPANY = @ID_COMPANY AND VT.COD_VEHICULO_TIPO IN (" + listaCodigos + ") ORDER BY DESCRIPCION_TARIFA_TIPO_SERVICIO ASC, DESCRIPCION_TARIFA_SERVICIO ASC, DESCRIPCION_VEHICULO_TIPO ASC ";
            // Only the parameter names, never the raw input text, are concatenated into the SQL.
            DataTable tabla = new DataTable();
            try {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sql, ParamProc);
            } catch ( Exception ex ) { throw new Exception((this._sOrigenError + ex.Message)); }
            return tabla;
        }

        /// <summary>
        /// Produces one export row for every combination of service type, service and vehicle type
        /// of the company. VEHICULO_TIPO is joined on company alone, so combinations with no price
        /// still appear, with null amounts. IMPORTE and IMPORTE_PRO are summed prices with VAT
        /// added: an IMPORTE of 100 with POR_IVA 21 gives 100 + 100*21/100 = 121. The extra-amount
        /// columns come from LEFT JOINs and are null when no row exists. Unlike the other methods,
        /// this one has no try/catch, so errors reach the caller without the class-name prefix.
        /// </summary>
        public DataTable ConsultaExportarTarifa(int CodTarifa) {
            string sql = @"
SELECT TTS.DESCRIPCION AS TIPO_SERVICIO_DESCRIPCION, TS.DESCRIPCION AS SERVICIO_DESCRIPCION, VT.DESCRIPCION AS VEHICULO_TIPO_DESCRIPCION,
(
	SELECT SUM(TI.IMPORTE + (TI.IMPORTE * I.POR_IVA / 100))
	FROM TARIFA_IMPORTE TI
	JOIN IVA I ON (TI.ID_COMPANY=I.ID_COMPANY AND TI.COD_IVA=I.COD_IVA)
	WHERE TS.ID_COMPANY=TI.ID_COMPANY 
	AND TI.COD_TARIFA=@COD_TARIFA 
	AND TI.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO 
	AND TI.COD_TARIFA_SERVICIO=TS.COD_TARIFA_SERVICIO 
	AND TI.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO
) AS IMPORTE,
TIE.IMPORTE_KMS_EXTRA,
TIE.IMPORTE_HORA_EXTRA,
TIE.IMPORTE_CONDUCTOR,
TIE.IMPORTE_COMISIONISTA,
(
	SELECT SUM(TIP.IMPORTE + (TIP.IMPORTE * I.POR_IVA / 100))
	FROM TARIFA_IMPORTE_PRO TIP
	JOIN IVA I ON (TIP.ID_COMPANY=I.ID_COMPANY AND TIP.COD_IVA=I.COD_IVA)
	WHERE TS.ID_COMPANY=TIP.ID_COMPANY 
	AND TIP.COD_TARIFA=@COD_TARIFA 
	AND TIP.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO 
	AND TIP.COD_TARIFA_SERVICIO=TS.COD_TARIFA_SERVICIO 
	AND TIP.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO
) AS IMPORTE_PRO,
TIEP.IMPORTE_KMS_EXTRA AS IMPORTE_KMS_EXTRA_PRO,
TIEP.IMPORTE_HORA_EXTRA AS IMPORTE_HORA_EXTRA_PRO 
FROM TARIFA_TIPO_SERVICIO TTS 
JOIN TARIFA_SERVICIO TS ON (
	TTS.ID_COMPANY=TS.ID_COMPANY 
	AND TTS.COD_TARIFA_TIPO_SERVICIO=TS.COD_TARIFA_TIPO_SERVICIO
)
JOIN VEHICULO_TIPO VT ON (TTS.ID_COMPANY=VT.ID_COMPANY) 
LEFT JOIN TARIFA_IMPORTE_EXTRA TIE ON (
	TIE.ID_COMPANY=TS.ID_COMPANY
	AND TIE.COD_TARIFA=@COD_TARIFA
	AND TIE.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO
	AND TIE.COD_TARIFA_SERVICIO=TS.COD_TARIFA_SERVICIO
	AND TIE.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO 
)
LEFT JOIN TARIFA_IMPORTE_EXTRA_PRO TIEP ON (
	TIEP.ID_COMPANY=TS.ID_COMPANY
	AND TIEP.COD_TARIFA=@COD_TARIFA
	AND TIEP.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO
	AND TIEP.COD_TARIFA_SERVICIO=TS.COD_TARIFA_SERVICIO
	AND TIEP.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO 
)
WHERE TTS.ID_COMPANY = @ID_COMPANY ORDER BY TTS.DESCRIPCION ASC, TS.DESCRIPCION ASC, VT.DESCRIPCION ASC";
            ListaParamsProc ParamProc = new ListaParamsProc();
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            return InterfaceSQL.EjecutarConsultaSQL(sql, ParamProc);
        }
    }
}
