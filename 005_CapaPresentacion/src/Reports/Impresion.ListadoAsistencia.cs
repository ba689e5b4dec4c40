/*
 * Builds a monthly attendance report for a set of routes and writes it as an HTML file, returning
 * the file's path. Company data, one column per day of the month and route, stop, user and
 * incident tables from ConsultaServicioRuta are turned into nested dictionaries. In those
 * dictionaries, keys starting with "_" hold repeated sections and keys starting with "@" hold
 * flags. The dictionaries go through HtmlTemplates.volcar_template with the class's template
 * loader and bgcolor. The merged HTML is saved under the temporary print folder with a timestamped
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.IO;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using HiQPdf;

namespace Capa_Presentacion.Reports
{
	/// <summary>
	/// Descripción breve de Impresion.
	/// </summary>
	public partial class Impresion
	{
        /// <summary>
        /// Mes is 1 to 12, as DaysInMonth and the DateTime constructors require. Rutas filters
        /// every query, and an empty ListaTipoIncidencias skips the incident query altogether.
        /// </summary>
        public String AppSchoolsListadoAsistencia(List<int> Rutas, int Mes, int Ano, string DescripcionMes, List<string> ListaTipoIncidencias)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();

            Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            datos["TITULO"] = Utilidades.Traducir("tListadoAsistencia");
            datos["MES"] = DescripcionMes;
            datos["ANO"] = Ano;
            datos["EMPRESA"] = empresa.NOMBRE;
            datos["FECHA_HORA_IMPRESION"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(System.DateTime.Now);

            // Day headers are zero-padded to two characters, so a 30-day month gives "01" to "30".
            // A translated "Total" header follows them, making 31 columns that each user's
            // attendance list must match one to one.
            int dias_mes = System.DateTime.DaysInMonth(Ano, Mes);
            List<Dictionary<string, object>> tabla_dias = new List<Dictionary<string, object>>();
            for (int i = 1; i <= dias_mes; i++)
            {
                Dictionary<string, object> fila = new Dictionary<string, object>();
                string num_dia = i.ToString();

                num_dia = num_dia.Length == 1 ? "0" + num_dia : num_dia;

                fila.Add("NUM_DIA", num_dia);
                tabla_dias.Add(fila);
            }

            Dictionary<string, object> filaTotal = new Dictionary<string, object>();
            filaTotal.Add("NUM_DIA", Utilidades.Traducir("tTotal"));
            tabla_dias.Add(filaTotal);

            datos["_DIAS"] = tabla_dias;

            Capa_Negocio.ConsultaServicioRuta consscr = new Capa_Negocio.ConsultaServicioRuta();
            DataTable dtRutas = consscr.ConsultaImpresionAppSchoolsListadoAsistenciaRutas(Rutas);
            DataTable dtParadas = consscr.ConsultaImpresionAppSchoolsListadoAsistenciaParadas(Rutas);
            DataTable dtUsuarios = consscr.ConsultaImpresionAppSchoolsListadoAsistenciaUsuarios(Rutas, Mes, Ano);
            // When no incident types are chosen, this empty table stays in place with zero rows,
            // so no route gets the incidents flag or section.
            DataTable dtIncidencias = new DataTable();
            if (ListaTipoIncidencias.Count > 0) dtIncidencias = consscr.ConsultaImpresionAppSchoolsListadoAsistenciaRutasIncidencias(ListaTipoIncidencias, Rutas, Mes, Ano);


            List<Dictionary<string, object>> lista_rutas = new List<Dictionary<string, object>>();
            foreach (DataRow rowRuta in dtRutas.Rows)
            {
                Dictionary<string, object> fila = new Dictionary<string, object>();
                int cod_ruta = Convert.ToInt32(rowRuta["COD_SERV_RUTA"]);
                fila["COD_RUTA"] = cod_ruta;
                fila["DESCRIPCION_RUTA"] = rowRuta["DESCRIPCION"];

                

                // Projects the stop rows down to distinct stops, collapsing the per-user rows into
                // one row per stop. It then keeps this route's stops ordered by HORA_PARADA, which
                // sets the order of stops in the report.
                DataTable dtParadasNum = dtParadas.DefaultView.ToTable(true, "NUM_PARADA", "HORA_PARADA", "LUGAR_PARADA", "COD_SERV_RUTA");
                DataRow[] paradasNum = dtParadasNum.Select("COD_SERV_RUTA = " + cod_ruta,"HORA_PARADA");
                List<Dictionary<string, object>> listaparadas = new List<Dictionary<string, object>>();
                foreach (DataRow rowParada in paradasNum)
                {
                    int num_parada = Convert.ToInt32(rowParada["NUM_PARADA"]);
                    Dictionary<string, object> filaparada = new Dictionary<string, object>();

                    filaparada["HORA_PARADA"] = rowParada["HORA_PARADA"];
                    filaparada["LUGAR_PARADA"] = rowParada["LUGAR_PARADA"];

                    // Three counters per stop: contador_asistencia sums user-days across all
                    // users, contador_asistenciaporfecha holds each day's count of present users,
                    // and contador_usuario (reset per user) holds that user's days.
                    int contador_asistencia = 0;
                    Dictionary<DateTime, int> contador_asistenciaporfecha = new Dictionary<DateTime, int>();
                    // dtParadas holds one row per user per stop, so this same table yields the
                    // stop's users, sorted by name.
                    DataRow[] listaUsuarios = dtParadas.Select("COD_SERV_RUTA = " + cod_ruta + " AND NUM_PARADA = " + num_parada, "NOMBRE ASC");

                    List<Dictionary<string, object>> listausuarios = new List<Dictionary<string, object>>();
                    foreach (DataRow rowusuario in listaUsuarios)
                    {
                        Dictionary<string, object> filausuario = new Dictionary<string, object>();
                        // Rows without a name or user code produce no fields and no attendance
                        // list, but the empty dictionary is still added to the user list below.
                        if (rowusuario["NOMBRE"] != DBNull.Value && Convert.ToString(rowusuario["NOMBRE"]).Length > 0 && rowusuario["COD_USUARIO"] != DBNull.Value)
                        {
                            int cod_usuario = Convert.ToInt32(rowusuario["COD_USUARIO"]);
                            filausuario["NOMBRE_USUARIO"] = rowusuario["NOMBRE"];
                            filausuario["TELEFONO"] = rowusuario["TELEF_1"];

                            int contador_usuario = 0;
                            List<Dictionary<string, object>> datos_fecha = new List<Dictionary<string, object>>();

                            DateTime fecha = new DateTime(Ano, Mes, 1);
                            DateTime fecha_fin = new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes));
                            while (fecha <= fecha_fin)
                            {
                                // A day counts as attended when any dtUsuarios row matches user,
                                // route and FECHA_SALIDA compared as a "yyyy-MM-dd" text. Several
                                // matching rows on one day still count once.
                                DataRow[] dtFecha = dtUsuarios.Select("COD_USUARIO = " + cod_usuario + " AND COD_SERV_RUTA = " + cod_ruta + " AND FECHA_SALIDA = '" + fecha.ToString("yyyy-MM-dd") + "'", "NOMBRE ASC");

                                // Seeds each date with zero, so the totals loop finds every date
                                // whenever at least one valid user was processed.
                                if (!contador_asistenciaporfecha.ContainsKey(fecha)) contador_asistenciaporfecha.Add(fecha, 0);
                                Dictionary<string, object> filacoma = new Dictionary<string, object>();
                                if (dtFecha.Length > 0)
                                {
                                   
                                    filacoma["ASISTENCIA"] = "X";

                                    contador_usuario++;
                                    contador_asistencia++;
                                    contador_asistenciaporfecha[fecha] = contador_asistenciaporfecha[fecha] + 1;
                                }
                                else
                                {
                                    filacoma["ASISTENCIA"] = "";
                                }
                                datos_fecha.Add(filacoma);

                                fecha = fecha.AddDays(1);
                            }
                            // Appends the user's day count as the last cell, lining up with the
                            // "Total" day header.
                            Dictionary<string, object> filausuario2 = new Dictionary<string, object>();
                            
                            filausuario2["ASISTENCIA"] = contador_usuario;
                            datos_fecha.Add(filausuario2);

                            filausuario["_ASISTENCIA"] = datos_fecha;
                            
                        }
                        listausuarios.Add(filausuario);
                    }
                    // Builds the stop's "Total" row, appended after its users. For example, with
                    // two users where one attended day 1 and both attended day 2, the cells read
                    // 1, 2, then 0 for the remaining days, and the final cell reads 3.
                    List<Dictionary<string, object>> fechafiltro = new List<Dictionary<string, object>>();
                    Dictionary<string, object> filafiltro = new Dictionary<string, object>();

                    DateTime fecha_tot = new DateTime(Ano, Mes, 1);
                    DateTime fecha_total = new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes));
                    while (fecha_tot <= fecha_total)
                    {
                        Dictionary<string, object> filafin = new Dictionary<string, object>();
                        
                        // Falls back to 0 for stops where no valid user seeded the date keys.
                        filafin["ASISTENCIA"] = contador_asistenciaporfecha.ContainsKey(fecha_tot) ? contador_asistenciaporfecha[fecha_tot] : 0;
                        fechafiltro.Add(filafin);

                        fecha_tot = fecha_tot.AddDays(1);
                    }
                    Dictionary<string, object> filaTotalUsuario = new Dictionary<string, object>();
                    
                    filaTotalUsuario["ASISTENCIA"] = contador_asistencia;
                    fechafiltro.Add(filaTotalUsuario);
                    filafiltro["_ASISTENCIA"] = fechafiltro;

                    filafiltro["NOMBRE_USUARIO"] = Utilidades.Traducir("tTotal");
                    listausuarios.Add(filafiltro);

                    filaparada["_USUARIOS"] = listausuarios;
                    listaparadas.Add(filaparada);
                }
                fila["_PARADAS"] = listaparadas;
                // The flag starts false for each route and becomes true only when the incident
                // table has rows for this route code. That lets the template show or hide the
                // incident block.
                fila["@HAY_INCIDENCIAS"] = false;
                if (dtIncidencias.Rows.Count > 0)
                {
                    DataRow[] tabla = dtIncidencias.Select("COD_SERV_RUTA = " + cod_ruta);
                    if (tabla.Length > 0)
                    {
                        fila["@HAY_INCIDENCIAS"] = true;

                        List<Dictionary<string, object>> listaincidencias = new List<Dictionary<string, object>>();
                        foreach (DataRow rowInc in tabla)
                        {
                            Dictionary<string, object> filaincidencia = new Dictionary<string, object>();
                            filaincidencia["COD_INCIDENCIA_TIPO"] = rowInc["COD_INCIDENCIA_TIPO"];
                            filaincidencia["INCIDENCIA_TIPO"]     = rowInc["INCIDENCIA_TIPO"];
                            filaincidencia["INCIDENCIA_DESC"] = rowInc["INCIDENCIA_DESC"];
                            // FECHA is converted to a DateTime and formatted with the shared date
                            // formatter, so it prints the same way as the print timestamp.
                            filaincidencia["FECHA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(rowInc["FECHA"]));

                            listaincidencias.Add(filaincidencia);

                        }
                        fila["_INCIDENCIAS"] = listaincidencias;
                    } 
                }

                lista_rutas.Add(fila);

            }
            datos["_RUTAS"] = lista_rutas;

            // The common stylesheet is embedded in the data with its {{BGCOLOR}} placeholder
            // replaced by the class's bgcolor value.
            string html_template = CargarFicheroPlantilla("app_schools_listado_asistencia.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            datos["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates template = new HtmlTemplates();
            // The data is merged into the template using the application's default language.
            string htmlsalida =
                template.volcar_template(
                    html_template,
                    Capa_Negocio.Globals.AppIdiomaDefecto,
                    datos);

            // Fichero de Salida
            string rutaBaseEscritura = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            // The current date and time, in the current culture's format, with ':', '/' and spaces
            // removed. This makes file names differ from one second to the next.
            string stringDateTime = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The start and end marker pairs are processed on htmlsalida by reference, so the file
            // receives the edited HTML.
            template.eliminarSnipet(ref htmlsalida, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            template.eliminarSnipet(ref htmlsalida, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaBaseEscritura += "app_schools_listado_asistencia-" + stringDateTime + ".html";

            // StreamWriter creates the file or overwrites one already at this path; Close flushes
            // the content to disk.
            StreamWriter f2 = new StreamWriter(rutaBaseEscritura);

            f2.WriteLine(htmlsalida);
            f2.Close();


            // Closing the wait form is the last step before the caller receives the path of the
            // written file.
            Utilidades.CerrarWaitingForm();

            return rutaBaseEscritura;
        }
    }
}
