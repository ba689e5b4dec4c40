/*
 * Builds the HTML service listings sent to each client for the day held in DiaDietario, exports
 * one client's services to a grid, and keeps the form's settings in step. Both HTML builders
 * follow the same path. They load the day's rows, fold the departure date into the departure time,
 * sort by it, filter by client and then by mail, contact or budget, and copy each row into a table
 * of strings that Impresion.ImpresionDataTable renders. ClienteGenerarHTMLListadoServicios uses a
 * fixed set of columns. ClienteGenerarHTMLListadoServicios_GALLANEX uses the fields configured
 * under "IMPRESION_DIETARIO", which BtCamposImpresion_Click also edits.
 * ChkMostrarTelefonoConductorColaborador is read while building each listing and saved to
 * LogIn.Default whenever it changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Capa_Negocio;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Modulos.Sistema;
using Capa_Presentacion.Utiles;
using System.Linq;
using HiQPdf;
using Capa_Presentacion.Reports;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the fixed-column HTML table for one client's services, filtered by the client's
        /// mail and, when CodPresupuesto is positive, by budget. Drivers and vehicles that are not
        /// of TIPO "P" are shown under the billing company's name.
        /// </summary>
        private string ClienteGenerarHTMLListadoServicios(int CodCliente, int CodPresupuesto, string mailCliente)
        {
            Impresion Imp = new Impresion();
            // The billing company is the client's COD_EMPRESA_FACT when that is positive, and
            // otherwise the main company. Its NOMBRE and TELEFONO_1 stand in for non-"P" drivers
            // and vehicles further down.
            Cliente fClienteServicio = new ConsultaCliente().CargarFicha(CodCliente);
            Empresa fEmpresaFacturacion;
            if (fClienteServicio.COD_EMPRESA_FACT > 0){
                fEmpresaFacturacion = new ConsultaEmpresa().CargarFicha(fClienteServicio.COD_EMPRESA_FACT);
            }
            else{
                fEmpresaFacturacion = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("SERVICIO_REFERENCIA", typeof(string));
            dt.Columns.Add("SERVICIO_FECHA_SALIDA", typeof(string));
            dt.Columns.Add("SERVICIO_HORA_PRESENTACION", typeof(string));
            dt.Columns.Add("SERVICIO_HORA_SALIDA", typeof(string));
            dt.Columns.Add("SERVICIO_FECHA_LLEGADA", typeof(string));
            dt.Columns.Add("SERVICIO_HORA_LLEGADA", typeof(string));
            dt.Columns.Add("SERVICIO_NUM_PLAZAS", typeof(string));
            dt.Columns.Add("SERVICIO_DESCRIPCION", typeof(string));
            dt.Columns.Add("SERVICIO_LUGAR_SALIDA", typeof(string));
            dt.Columns.Add("SERVICIO_LUGAR_LLEGADA", typeof(string));
            dt.Columns.Add("CONDUCTOR_NOMBRE", typeof(string));
            dt.Columns.Add("CONDUCTOR_TELEFONO", typeof(string));
            dt.Columns.Add("MATRICULA", typeof(string));

            // All route stops are loaded once here and filtered in memory for each non-DISCRE
            // service, so the loop does not query once per row.
            DataTable dtItinerario = new ConsultaServRutaParada().ConsultaGrid();

            DataTable dtCargar = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(this.DiaDietario);

            // Rebuilds SERVICIO_HORA_SALIDA from the date of SERVICIO_FECHA_SALIDA and the hour
            // and minute of the time value, with seconds set to 0. For example, a departure date D
            // with a time of 08:30:45 becomes D at 08:30:00. The sort below therefore orders by
            // the real departure moment, including the day, rather than by whatever date the time
            // column carries.
            for (int i = 0; i < dtCargar.Rows.Count; i++)
            {
                DateTime f_salida = Convert.ToDateTime(dtCargar.Rows[i]["SERVICIO_FECHA_SALIDA"]);
                DateTime h_salida = Convert.ToDateTime(dtCargar.Rows[i]["SERVICIO_HORA_SALIDA"]);

                dtCargar.Rows[i]["SERVICIO_HORA_SALIDA"] = new DateTime(f_salida.Year, f_salida.Month, f_salida.Day,
                    h_salida.Hour, h_salida.Minute, 0);
            }

            dtCargar.DefaultView.Sort = "SERVICIO_HORA_SALIDA ASC";
            // ToTable returns a new sorted table. Later writes to its rows, such as the driver and
            // plate substitutions, change only this local copy.
            dtCargar = dtCargar.DefaultView.ToTable();

            // Doubling single quotes stops a quote in the address from ending the string literal
            // in the Select expression. A null mail formats as an empty string, so the filter then
            // matches only rows whose mail is empty.
            string mailFiltro = mailCliente?.Replace("'", "''");
            DataRow[] filas;
            // A budget code of zero or less means no budget filter, so every service of the client
            // and mail for the day is listed.
            if(CodPresupuesto <= 0)
            {
                filas = dtCargar.Select(String.Format(
                    "SERVICIO_COD_CLIENTE = '{0}' AND SERVICIO_CLIENTE_MAIL = '{1}'",
                    CodCliente, mailFiltro)
                );
            }
            else
            {
                filas = dtCargar.Select(String.Format(
                    "SERVICIO_COD_CLIENTE = '{0}' AND SERVICIO_CLIENTE_MAIL = '{1}' AND SERVICIO_COD_PRESUPUESTO = '{2}'",
                    CodCliente, mailFiltro, CodPresupuesto)
                );
            }
            // Each selected row becomes one row of strings. Dates and times are formatted through
            // Utilidades, so the rendered table receives text rather than DateTime values.
            foreach (DataRow dr in filas)
            {
                var dt_dr = dt.NewRow();
                dt_dr["SERVICIO_REFERENCIA"] = dr["SERVICIO_REFERENCIA"];
                dt_dr["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];
                dt_dr["SERVICIO_FECHA_SALIDA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                dt_dr["SERVICIO_FECHA_LLEGADA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_LLEGADA"]));
                dt_dr["SERVICIO_HORA_PRESENTACION"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_PRESENTACION"]));
                dt_dr["SERVICIO_HORA_SALIDA"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]));
                dt_dr["SERVICIO_HORA_LLEGADA"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_LLEGADA"]));
                dt_dr["SERVICIO_NUM_PLAZAS"] = Convert.ToString(dr["SERVICIO_NUM_PLAZAS"]);
                // Rows of TIPO "DISCRE" carry their own departure and arrival places, with
                // newlines turned into <br>. Other services take the first and last stop that
                // Select returns for their service code. When no stop matches, both place cells
                // stay empty.
                if(Convert.ToString(dr["TIPO"]) == "DISCRE")
                {
                    dt_dr["SERVICIO_LUGAR_SALIDA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_SALIDA"]));
                    dt_dr["SERVICIO_LUGAR_LLEGADA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_LLEGADA"]));
                }
                else
                {
                    DataRow[] itinerariosServicio = dtItinerario.Select("COD_SERV_RUTA='" + dr["SERVICIO_COD_SERVICIO"]?.ToString() + "'");
                    if (itinerariosServicio.Count() > 0)
                    {
                        dt_dr["SERVICIO_LUGAR_SALIDA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(itinerariosServicio.First()["LUGAR_PARADA"].ToString());
                        dt_dr["SERVICIO_LUGAR_LLEGADA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(itinerariosServicio.Last()["LUGAR_PARADA"].ToString());
                    }
                }

                // With the checkbox unchecked, a driver whose record is not TIPO "P" is shown as
                // the billing company's name and first phone. With it checked, the row's own
                // driver data passes through unchanged. Rows with no driver code keep their own
                // values.
                if (!ChkMostrarTelefonoConductorColaborador.Checked) {
                    if (dr["COD_CONDUCTOR"] != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(dr["COD_CONDUCTOR"])))
                    {
                        int CodConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                        Conductor fConductor = new ConsultaConductor().CargarFicha(CodConductor);

                        if (fConductor.TIPO != "P")
                        {
                            dr["CONDUCTOR_NOMBRE"] = fEmpresaFacturacion.NOMBRE;
                            dr["CONDUCTOR_TELEFONO"] = fEmpresaFacturacion.TELEFONO_1;
                        }
                    }
                }
                dt_dr["CONDUCTOR_NOMBRE"] = dr["CONDUCTOR_NOMBRE"];
                dt_dr["CONDUCTOR_TELEFONO"] = dr["CONDUCTOR_TELEFONO"];

                // A vehicle whose record is not TIPO "P" has its plate replaced by the billing
                // company's name. Rows with no vehicle code keep the plate they came with.
                if (dr["SERVICIO_COD_VEHICULO"] != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(dr["SERVICIO_COD_VEHICULO"])))
                {
                    int CodVehiculo = Convert.ToInt32(dr["SERVICIO_COD_VEHICULO"]);
                    Vehiculo fVehiculo = new ConsultaVehiculo().CargarFicha(CodVehiculo);

                    if (fVehiculo.TIPO != "P")
                        dr["SERVICIO_MATRICULA"] = fEmpresaFacturacion.NOMBRE;
                }
                dt_dr["MATRICULA"] = dr["SERVICIO_MATRICULA"];
                dt.Rows.Add(dt_dr);
            }

            // Maps each output column to the translation key of its header. Both time columns,
            // departure and arrival, use "tHora", so they share the same header text.
            Dictionary<string, string> dicColumnasImportacion = new Dictionary<string, string>()
            {
                { "SERVICIO_REFERENCIA", "tReferencia" },
                { "SERVICIO_FECHA_SALIDA", "tSalida" },
                { "SERVICIO_HORA_PRESENTACION", "tPresenta" },
                { "SERVICIO_HORA_SALIDA", "tHora" },
                { "SERVICIO_FECHA_LLEGADA", "tLlegada" },
                { "SERVICIO_HORA_LLEGADA", "tHora" },
                { "SERVICIO_NUM_PLAZAS", "tPlazas" },
                { "SERVICIO_DESCRIPCION", "tServicio" },
                { "SERVICIO_LUGAR_SALIDA", "tLugarSalida" },
                { "SERVICIO_LUGAR_LLEGADA", "tLugarLlegada" },
                { "CONDUCTOR_NOMBRE", "tConductor" },
                { "CONDUCTOR_TELEFONO", "tContacto" },
                { "MATRICULA", "tMatricula" },
            };

            // Renders the table with the translated "tServicios" title and the generated header
            // string. It is sorted by departure date and time, MATRICULA is marked with "(C)", the
            // page is Landscape, and the date and hour columns are named so they can be treated as
            // such.
            string Tabla = new Impresion().ImpresionDataTable(dt,
                Utilidades.Traducir("tServicios"),
                Utilidades.GenerarStringCamposExportacionImportacion(dicColumnasImportacion),
                "SERVICIO_FECHA_SALIDA, SERVICIO_HORA_SALIDA ASC", String.Empty, "MATRICULA(C)", String.Empty,
                "Landscape", "SERVICIO_FECHA_SALIDA,SERVICIO_FECHA_LLEGADA", "SERVICIO_HORA_PRESENTACION,SERVICIO_HORA_SALIDA,SERVICIO_HORA_LLEGADA");
            return Tabla;
        }
        /// <summary>
        /// Same listing as ClienteGenerarHTMLListadoServicios, but its columns and headers come
        /// from the configured "IMPRESION_DIETARIO" print fields. It filters by contact instead of
        /// mail, and looks drivers up in one preloaded table.
        /// </summary>
        private string ClienteGenerarHTMLListadoServicios_GALLANEX(int CodCliente, int idContacto, int CodPresupuesto)
        {
            Impresion Imp = new Impresion();
            Cliente fClienteServicio = new ConsultaCliente().CargarFicha(CodCliente);
            Empresa fEmpresaFacturacion;
            if (fClienteServicio.COD_EMPRESA_FACT > 0)
            {
                fEmpresaFacturacion = new ConsultaEmpresa().CargarFicha(fClienteServicio.COD_EMPRESA_FACT);
            }
            else
            {
                fEmpresaFacturacion = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
            }

            // When no print fields are configured, the field editor opens modally and the fields
            // are reloaded afterwards. If the user still saves none, the output table has no
            // columns, and the sort, date, hour and "(C)" arguments below all end up empty.
            DataTable dtCampos = new ConsultaCampoImpresion().ConsultaGrid("IMPRESION_DIETARIO");
            if (dtCampos.Rows.Count == 0)
            {
                new Frm_CampoImpresion_Grid("IMPRESION_DIETARIO").ShowDialog();
                dtCampos = new ConsultaCampoImpresion().ConsultaGrid("IMPRESION_DIETARIO");
            }

            DataTable dt = new DataTable();
            Dictionary<string, string> dicColumnasImportacion = new Dictionary<string, string>();
            // Each configured NOMBRE_CAMPO becomes a string column, and its DESCRIPCION_CAMPO
            // becomes the header. A repeated field name would make both the column Add and the
            // dictionary Add throw, so names must be unique.
            foreach (DataRow dr in dtCampos.Rows)
            {
                dt.Columns.Add(Convert.ToString(dr["NOMBRE_CAMPO"]), typeof(string));
                dicColumnasImportacion.Add(Convert.ToString(dr["NOMBRE_CAMPO"]), Convert.ToString(dr["DESCRIPCION_CAMPO"]));
            }            

            DataTable dtItinerario = new ConsultaServRutaParada().ConsultaGrid();
            // The whole driver table is loaded once so that each row's ALIAS and TIPO can be read
            // in memory rather than by loading one driver record per service.
            DataTable dtConductor = new ConsultaConductor().ConsultaGrid(new Dictionary<string, object>());
            DataTable dtCargar = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(this.DiaDietario);

            // Same date and time folding as in the fixed listing, so the sort on
            // SERVICIO_HORA_SALIDA orders by the full departure moment.
            for (int i = 0; i < dtCargar.Rows.Count; i++)
            {
                DateTime f_salida = Convert.ToDateTime(dtCargar.Rows[i]["SERVICIO_FECHA_SALIDA"]);
                DateTime h_salida = Convert.ToDateTime(dtCargar.Rows[i]["SERVICIO_HORA_SALIDA"]);

                dtCargar.Rows[i]["SERVICIO_HORA_SALIDA"] =
                    new DateTime(f_salida.Year, f_salida.Month, f_salida.Day,
                    h_salida.Hour, h_salida.Minute, 0);
            }

            dtCargar.DefaultView.Sort = "SERVICIO_HORA_SALIDA ASC";
            dtCargar = dtCargar.DefaultView.ToTable();

            DataRow[] filas;
            // Without a budget, the filter is the client plus the contact, and an idContacto of -1
            // selects rows that have no contact. For example, CodCliente 12 with idContacto -1
            // gives "SERVICIO_COD_CLIENTE = 12 AND SERVICIO_COD_CLIENTE_CONTACTO IS NULL". With a
            // budget, the contact is ignored and only client and budget filter the rows.
            if (CodPresupuesto <= 0)
            {
                string bufferFilter = String.Format("SERVICIO_COD_CLIENTE = {0}", CodCliente);
                if (idContacto != -1)
                {
                    bufferFilter += String.Format(" AND SERVICIO_COD_CLIENTE_CONTACTO = {0}", idContacto);
                }
                else
                {
                    bufferFilter += " AND SERVICIO_COD_CLIENTE_CONTACTO IS NULL";
                }

                filas = dtCargar.Select(bufferFilter);
            }
            else
            {
                string bufferFilter = String.Format("SERVICIO_COD_CLIENTE={0} AND SERVICIO_COD_PRESUPUESTO={1}", CodCliente, CodPresupuesto);
                filas = dtCargar.Select(bufferFilter);
            }
            
            foreach (DataRow dr in filas)
            {
                var newRow = dt.NewRow();

                // Each value is copied only when its field is configured, because dt holds only
                // configured columns and writing to a column it does not have would throw.
                if (dicColumnasImportacion.ContainsKey("SERVICIO_REFERENCIA")) newRow["SERVICIO_REFERENCIA"] = dr["SERVICIO_REFERENCIA"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_DESCRIPCION")) newRow["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_DESCRIPCION_AMPLIACION")) newRow["SERVICIO_DESCRIPCION_AMPLIACION"] = dr["SERVICIO_DESCRIPCION_AMPLIACION"];

                if (dicColumnasImportacion.ContainsKey("SERVICIO_FECHA_SALIDA")) newRow["SERVICIO_FECHA_SALIDA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                if (dicColumnasImportacion.ContainsKey("SERVICIO_FECHA_LLEGADA")) newRow["SERVICIO_FECHA_LLEGADA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_LLEGADA"]));
                if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_PRESENTACION")) newRow["SERVICIO_HORA_PRESENTACION"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_PRESENTACION"]));
                if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_SALIDA")) newRow["SERVICIO_HORA_SALIDA"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]));
                if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_LLEGADA")) newRow["SERVICIO_HORA_LLEGADA"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_LLEGADA"]));
                if (dicColumnasImportacion.ContainsKey("SERVICIO_NUM_PLAZAS")) newRow["SERVICIO_NUM_PLAZAS"] = Convert.ToString(dr["SERVICIO_NUM_PLAZAS"]);

                if (dicColumnasImportacion.ContainsKey("SERVICIO_NOMBRE_GRUPO")) newRow["SERVICIO_NOMBRE_GRUPO"] = dr["SERVICIO_NOMBRE_GRUPO"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_NUM_VUELO")) newRow["SERVICIO_NUM_VUELO"] = dr["SERVICIO_NUM_VUELO"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_PLACA")) newRow["SERVICIO_PLACA"] = dr["SERVICIO_PLACA"];

                if (dicColumnasImportacion.ContainsKey("SERVICIO_TIPO")) newRow["SERVICIO_TIPO"] = dr["SERVICIO_TIPO"];
                if (dicColumnasImportacion.ContainsKey("EMPRESA_NOMBRE")) newRow["EMPRESA_NOMBRE"] = dr["EMPRESA_NOMBRE"];
                if (dicColumnasImportacion.ContainsKey("EMPRESA_CIF")) newRow["EMPRESA_CIF"] = dr["EMPRESA_CIF"];
                if (dicColumnasImportacion.ContainsKey("EMPRESA_POBLACION")) newRow["EMPRESA_POBLACION"] = dr["EMPRESA_POBLACION"];

                // Same place logic as the fixed listing, applied only to the place fields that are
                // configured.
                if (Convert.ToString(dr["TIPO"]) == "DISCRE")
                {
                    if (dicColumnasImportacion.ContainsKey("SERVICIO_LUGAR_SALIDA")) newRow["SERVICIO_LUGAR_SALIDA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_SALIDA"]));
                    if (dicColumnasImportacion.ContainsKey("SERVICIO_LUGAR_LLEGADA")) newRow["SERVICIO_LUGAR_LLEGADA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_LLEGADA"]));
                }
                else
                {
                    DataRow[] itinerariosServicio = dtItinerario.Select("COD_SERV_RUTA='" + dr["SERVICIO_COD_SERVICIO"]?.ToString() + "'");
                    if (itinerariosServicio.Count() > 0)
                    {
                        if (dicColumnasImportacion.ContainsKey("SERVICIO_LUGAR_SALIDA")) newRow["SERVICIO_LUGAR_SALIDA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(itinerariosServicio.First()["LUGAR_PARADA"].ToString());
                        if (dicColumnasImportacion.ContainsKey("SERVICIO_LUGAR_LLEGADA")) newRow["SERVICIO_LUGAR_LLEGADA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(itinerariosServicio.Last()["LUGAR_PARADA"].ToString());
                    }
                }

                // Finds the driver in the preloaded table by the row's code. ALIAS and TIPO come
                // from this record, while name, phone, mail and DNI come from the service row
                // itself.
                var cnd = dtConductor.Select("COD_CONDUCTOR='" + dr["COD_CONDUCTOR"]?.ToString() + "'").FirstOrDefault();
                if (dr["COD_CONDUCTOR"] != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(dr["COD_CONDUCTOR"])))
                {
                    if (dicColumnasImportacion.ContainsKey("CONDUCTOR_NOMBRE")) newRow["CONDUCTOR_NOMBRE"] = dr["CONDUCTOR_NOMBRE"];
                    if (dicColumnasImportacion.ContainsKey("CONDUCTOR_ALIAS")) newRow["CONDUCTOR_ALIAS"] = cnd["ALIAS"];
                    if (dicColumnasImportacion.ContainsKey("CONDUCTOR_TELEFONO")) newRow["CONDUCTOR_TELEFONO"] = dr["CONDUCTOR_TELEFONO"];
                    if (dicColumnasImportacion.ContainsKey("CONDUCTOR_E_MAIL")) newRow["CONDUCTOR_E_MAIL"] = dr["CONDUCTOR_E_MAIL"];
                    if (dicColumnasImportacion.ContainsKey("CONDUCTOR_DNI")) newRow["CONDUCTOR_DNI"] = dr["CONDUCTOR_DNI"];

                    // For a non-"P" driver with the checkbox unchecked, the values just copied are
                    // overwritten. Name and alias become the billing company's name, phone becomes
                    // TELEFONO_1, mail becomes EMAIL, and DNI becomes the row's EMPRESA_CIF.
                    if (Convert.ToString(cnd["TIPO"]) != "P" && !ChkMostrarTelefonoConductorColaborador.Checked)
                    {
                        if (dicColumnasImportacion.ContainsKey("CONDUCTOR_NOMBRE")) newRow["CONDUCTOR_NOMBRE"] = fEmpresaFacturacion.NOMBRE;
                        if (dicColumnasImportacion.ContainsKey("CONDUCTOR_ALIAS")) newRow["CONDUCTOR_ALIAS"] = fEmpresaFacturacion.NOMBRE;
                        if (dicColumnasImportacion.ContainsKey("CONDUCTOR_TELEFONO")) newRow["CONDUCTOR_TELEFONO"] = fEmpresaFacturacion.TELEFONO_1;
                        if (dicColumnasImportacion.ContainsKey("CONDUCTOR_E_MAIL")) newRow["CONDUCTOR_E_MAIL"] = fEmpresaFacturacion.EMAIL;
                        if (dicColumnasImportacion.ContainsKey("CONDUCTOR_DNI")) newRow["CONDUCTOR_DNI"] = dr["EMPRESA_CIF"];
                    }
                }

                // This substitution must run before SERVICIO_MATRICULA is copied below, or the
                // real plate would be listed. It writes only to the local sorted copy of the rows.
                if (dr["SERVICIO_COD_VEHICULO"] != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(dr["SERVICIO_COD_VEHICULO"])))
                {
                    int CodVehiculo = Convert.ToInt32(dr["SERVICIO_COD_VEHICULO"]);
                    Vehiculo fVehiculo = new ConsultaVehiculo().CargarFicha(CodVehiculo);

                    if (fVehiculo.TIPO != "P")
                        dr["SERVICIO_MATRICULA"] = fEmpresaFacturacion.NOMBRE;
                }

                if (dicColumnasImportacion.ContainsKey("SERVICIO_NOMBRE_ASISTENTE")) newRow["SERVICIO_NOMBRE_ASISTENTE"] = dr["SERVICIO_NOMBRE_ASISTENTE"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_TELEFONO_ASISTENTE")) newRow["SERVICIO_TELEFONO_ASISTENTE"] = dr["SERVICIO_TELEFONO_ASISTENTE"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_GRUPO_RESPONSABLE")) newRow["SERVICIO_GRUPO_RESPONSABLE"] = dr["SERVICIO_GRUPO_RESPONSABLE"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_MATRICULA")) newRow["SERVICIO_MATRICULA"] = dr["SERVICIO_MATRICULA"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_VEHICULO_TIPO")) newRow["SERVICIO_VEHICULO_TIPO"] = dr["SERVICIO_VEHICULO_TIPO"];
                if (dicColumnasImportacion.ContainsKey("SERVICIO_DESC_TIPO_SERVICIO_PARTE")) newRow["SERVICIO_DESC_TIPO_SERVICIO_PARTE"] = dr["SERVICIO_DESC_TIPO_SERVICIO_PARTE"];

                dt.Rows.Add(newRow);
            }

            // The sort expression is built only from configured columns. With both departure
            // columns it is "SERVICIO_FECHA_SALIDA,SERVICIO_HORA_SALIDA ASC", with only the time
            // it is "SERVICIO_HORA_SALIDA ASC", and with neither it is empty.
            string numFecha = String.Empty;
            if (dicColumnasImportacion.ContainsKey("SERVICIO_FECHA_SALIDA"))
                numFecha = "SERVICIO_FECHA_SALIDA";
            if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_SALIDA"))
                numFecha = (numFecha == String.Empty) ? "SERVICIO_HORA_SALIDA ASC" : numFecha + ",SERVICIO_HORA_SALIDA ASC";
            // Lists the configured date columns, comma-separated, in the same form as the fixed
            // listing's "SERVICIO_FECHA_SALIDA,SERVICIO_FECHA_LLEGADA".
            string strFecha = String.Empty;
            if (dicColumnasImportacion.ContainsKey("SERVICIO_FECHA_SALIDA")) 
                strFecha = "SERVICIO_FECHA_SALIDA";
            if (dicColumnasImportacion.ContainsKey("SERVICIO_FECHA_LLEGADA")) 
                strFecha = (strFecha == String.Empty) ? "SERVICIO_FECHA_LLEGADA" : strFecha + ",SERVICIO_FECHA_LLEGADA";
            // Lists the configured hour columns in the order presentation, departure, arrival,
            // skipping any that are not configured.
            string strHora = String.Empty;
            if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_PRESENTACION")) 
                strHora = "SERVICIO_HORA_PRESENTACION";
            if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_SALIDA")) 
                strHora = (strHora == String.Empty) ? "SERVICIO_HORA_SALIDA" : strHora + ",SERVICIO_HORA_SALIDA";
            if (dicColumnasImportacion.ContainsKey("SERVICIO_HORA_LLEGADA")) 
                strHora = (strHora == String.Empty) ? "SERVICIO_HORA_LLEGADA" : strHora + ",SERVICIO_HORA_LLEGADA";
            // The field that Last() returns gets the "(C)" mark that the fixed listing gives to
            // MATRICULA. The count check avoids Last() throwing on an empty set of fields.
            string strTotalizar = (dicColumnasImportacion.Count > 0) ? dicColumnasImportacion.Last().Key + "(C)" : String.Empty;

            string Tabla = new Impresion().ImpresionDataTable(dt,
                Utilidades.Traducir("tServicios"),
                Utilidades.GenerarStringCamposExportacionImportacion(dicColumnasImportacion),
                numFecha, String.Empty, strTotalizar, String.Empty,
                "Landscape", strFecha, strHora);
            return Tabla;
        }

        /// <summary>
        /// Exports the services of the single selected client for DiaDietario. It rebuilds
        /// gvExport's columns, binds the data returned by ExportarServiciosCliente and opens the
        /// export dialog over GridExport.
        /// </summary>
        private void BtExportarServiciosCliente_Click(object sender, EventArgs e)
        {
            int[] row = gvCliente.GetSelectedRows();

            // Does nothing unless exactly one valid client row is selected, so CodCliente always
            // comes from a real row.
            if (row.Length != 1 || row[0] == GridControl.InvalidRowHandle)
                return;

            int CodCliente = Convert.ToInt32(gvCliente.GetRowCellValue(row[0], "CODIGO"));

            var dt = new Capa_Negocio.Dietario().ExportarServiciosCliente(DiaDietario, CodCliente);

            // Columns are cleared first so repeated exports do not pile up columns. Each column's
            // field name must match a column in the returned table for its cells to fill.
            gvExport.Columns.Clear();
            // col is incremented after each column is added, so columns appear in the order of the
            // calls, with the code at 0 and each driver's data grouped behind it.
            int col = 0;
            Utilidades.AnadirColumna(gvExport, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), col++, 40);
            Utilidades.AnadirColumnaFechaYHora(gvExport, "FECHA_PRESENTACION", Utilidades.Traducir("tPresentacion"), col++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvExport, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), col++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvExport, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "DESC_ITINERARIO", Utilidades.Traducir("tItinerario"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "MATRICULA", Utilidades.Traducir("tMatricula"), col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_1", Utilidades.Traducir("tConductor") + "1", col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_1_NOMBRE",
                Utilidades.Traducir("tNombre") + " " +
                Utilidades.Traducir("tConductor") + "1",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_1_ALIAS",
                Utilidades.Traducir("tAlias") + " " +
                Utilidades.Traducir("tConductor") + "1",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_1_TELEFONO_1",
                Utilidades.Traducir("tConductor") + "1 " +
                Utilidades.Traducir("tTelefono") + "1",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_1_TELEFONO_2",
                Utilidades.Traducir("tConductor") + "1 " +
                Utilidades.Traducir("tTelefono") + "2",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_2", Utilidades.Traducir("tConductor") + "2", col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_2_NOMBRE",
                Utilidades.Traducir("tNombre") + " " +
                Utilidades.Traducir("tConductor") + "2",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_2_ALIAS",
                Utilidades.Traducir("tAlias") + " " +
                Utilidades.Traducir("tConductor") + "2",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTOR_2_TELEFONO_1",
                Utilidades.Traducir("tConductor") + "2 " +
                Utilidades.Traducir("tTelefono") + "1",
            col++, 50);
            Utilidades.AnadirColumna(gvExport, "CONDUCTTOR_2_TELEFONO_2",
                Utilidades.Traducir("tConductor") + "2 " +
                Utilidades.Traducir("tTelefono") + "2",
            col++, 50);

            // The data is bound only after the columns have been rebuilt, and the export form then
            // reads from the same GridExport.
            GridExport.DataSource = dt;

            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridExport, this.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Stores the checkbox state in LogIn.Default and saves it straight away. The listing
        /// builders read the checkbox itself while building, so a change takes effect on the next
        /// listing generated.
        /// </summary>
        private void ChkMostrarTelefonoConductorColaborador_CheckedChanged(object sender, EventArgs e)
        {
            LogIn.Default.NOTIFICAR_SERVICIOS_MOSTRAR_TELEFONO_CONDUCTOR_COLABORADOR = ChkMostrarTelefonoConductorColaborador.Checked;
            LogIn.Default.Save();
        }

        /// <summary>
        /// Opens the editor for the same "IMPRESION_DIETARIO" fields that
        /// ClienteGenerarHTMLListadoServicios_GALLANEX reads, so edits shape the next listing it
        /// builds.
        /// </summary>
        private void BtCamposImpresion_Click(object sender, EventArgs e){
            Frm_CampoImpresion_Grid form = new Frm_CampoImpresion_Grid("IMPRESION_DIETARIO");
            form.ShowDialog();
        }
    }
}
