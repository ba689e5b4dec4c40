/*
 * Loads a text file of attendance lines, checks each line against the database, sorts the rows
 * into three grids and inserts the accepted ones. BtAbrir_Click picks the file and calls
 * LeerFichero, which parses each line with DatosFichero. Route lines set the current route and its
 * reiteration for that date, and member lines become rows tied to that route. LeerFichero then
 * drops repeats within the file, moves rows with no stop or a mismatched date to the problems
 * grid, calls FechasFichero for the date range, and moves rows already stored to the duplicates
 * grid. BtImportar_Click inserts what remains in GridImportados and closes the form.
 */
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_GestionarAsistencia_Importacion : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dtUsuarios;
        /// <summary>
        /// Holds the stored attendance rows inside the file's date range; LeerFichero fills it and
        /// matches the remaining imported rows against it.
        /// </summary>
        private DataTable dtServReiteracionUsuario;

        /// <summary>
        /// These start at opposite extremes so that the first member date FechasFichero reads sets
        /// both bounds; with no member lines they stay inverted, with the minimum above the
        /// maximum.
        /// </summary>
        private DateTime fecha_min = DateTime.MaxValue;
        private DateTime fecha_max = DateTime.MinValue;

        #region CONSTRUCTORA Y DESTRUCTORA
        /// <summary>
        /// Builds the same column set on all three grid views; the field names are the same as the
        /// columns LeerFichero creates in its tables, so all three tables fit all three views.
        /// </summary>
        public Frm_GestionarAsistencia_Importacion()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // GridImportados
            int i = 0;
            // The counter is passed as each column's index, so inserting a column here shifts
            // every later one.
            Utilidades.AnadirColumna(gvImportados, "COD_CLIENTE", " ", i++, 20, false);
            Utilidades.AnadirColumna(gvImportados, "COD_USUARIO", Utilidades.Traducir("tCodUsuario"), i++, 20);
            Utilidades.AnadirColumna(gvImportados, "NOMBRE_USUARIO", Utilidades.Traducir("tNombre"), i++, 150);
            Utilidades.AnadirColumna(gvImportados, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), i++, 20);
            Utilidades.AnadirColumna(gvImportados, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), i++, 20, false);
            Utilidades.AnadirColumna(gvImportados, "DESCRIPCION_RUTA", Utilidades.Traducir("tDescripcionRuta"), i++, 150);
            Utilidades.AnadirColumnaHora(gvImportados, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), i++, 80);
            Utilidades.AnadirColumnaHora(gvImportados, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 80);
            Utilidades.AnadirColumnaHora(gvImportados, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), i++, 80);
            Utilidades.AnadirColumnaFechaYHora(gvImportados, "FECHA_HORA", Utilidades.Traducir("tFechaYHora"), i++, 150);
            Utilidades.AnadirColumnaFecha(gvImportados, "FECHA", Utilidades.Traducir("tFechaYHora"), i++, 150, false);

            // GridConProblemas
            int j = 0;
            Utilidades.AnadirColumna(gvConProblemas, "COD_CLIENTE", " ", j++, 20, false);
            Utilidades.AnadirColumna(gvConProblemas, "COD_USUARIO", Utilidades.Traducir("tCodUsuario"), j++, 20);
            Utilidades.AnadirColumna(gvConProblemas, "NOMBRE_USUARIO", Utilidades.Traducir("tNombre"), j++, 150);
            Utilidades.AnadirColumna(gvConProblemas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), j++, 20);
            Utilidades.AnadirColumna(gvConProblemas, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), j++, 20, false);
            Utilidades.AnadirColumna(gvConProblemas, "DESCRIPCION_RUTA", Utilidades.Traducir("tDescripcionRuta"), j++, 150);
            Utilidades.AnadirColumnaHora(gvConProblemas, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), j++, 80);
            Utilidades.AnadirColumnaHora(gvConProblemas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), j++, 80);
            Utilidades.AnadirColumnaHora(gvConProblemas, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), j++, 80);
            Utilidades.AnadirColumnaFechaYHora(gvConProblemas, "FECHA_HORA", Utilidades.Traducir("tFechaYHora"), j++, 150);
            Utilidades.AnadirColumnaFecha(gvConProblemas, "FECHA", Utilidades.Traducir("tFechaYHora"), i++, 150, false);

            // GridDuplicados
            int k = 0;
            Utilidades.AnadirColumna(gvDuplicados, "COD_CLIENTE", " ", k++, 20, false);
            Utilidades.AnadirColumna(gvDuplicados, "COD_USUARIO", Utilidades.Traducir("tCodUsuario"), k++, 20);
            Utilidades.AnadirColumna(gvDuplicados, "NOMBRE_USUARIO", Utilidades.Traducir("tNombre"), k++, 150);
            Utilidades.AnadirColumna(gvDuplicados, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), k++, 20);
            Utilidades.AnadirColumna(gvDuplicados, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), k++, 20, false);
            Utilidades.AnadirColumna(gvDuplicados, "DESCRIPCION_RUTA", Utilidades.Traducir("tDescripcionRuta"), k++, 150);
            Utilidades.AnadirColumnaHora(gvDuplicados, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), k++, 80);
            Utilidades.AnadirColumnaHora(gvDuplicados, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), k++, 80);
            Utilidades.AnadirColumnaHora(gvDuplicados, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), k++, 80);
            Utilidades.AnadirColumnaFechaYHora(gvDuplicados, "FECHA_HORA", Utilidades.Traducir("tFechaYHora"), k++, 150);
            Utilidades.AnadirColumnaFecha(gvDuplicados, "FECHA", Utilidades.Traducir("tFechaYHora"), i++, 150, false);
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Only .txt files are offered. On OK the path is shown and the file is read at once, so
        /// the grids refresh without a separate step.
        /// </summary>
        private void BtAbrir_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "Text|*.txt";
            dialog.FilterIndex = 1;
            var dialogResult = dialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                TxtRutaArchivo.Text = dialog.FileName;

                LeerFichero(TxtRutaArchivo.Text);
            }
        }

        /// <summary>
        /// Turns one line into a dictionary tagged by Tipo: R for a route line, M for a member
        /// line, E when anything throws, and null for a blank line. The first token must be a JSON
        /// object with no spaces inside, or the split cuts it and parsing fails. Example:
        /// {"CodRuta":12} followed by a date gives Tipo R, CodRuta "12" and Fecha from the second
        /// token. {"CodCliente":5,"CodUsuario":7} followed by a date and a time gives Tipo M with
        /// FechaHora set to date, space, time.
        /// </summary>
        private Dictionary<string, object> DatosFichero(string item)
        {
            var res = new Dictionary<string, object>();
            try
            {
                // After this swap, an object written with ¨ as its quote mark reaches
                // JObject.Parse with ordinary double quotes.
                item = item.Replace('¨', '"');
                // Tabs become spaces so either one separates tokens; each single separator splits,
                // so two in a row leave an empty token where a date is expected.
                var linea = item.Replace('\t', ' ').Trim();
                if (linea.Length == 0) return null;
                var lin = linea.Split(' ');
                dynamic convert = Newtonsoft.Json.Linq.JObject.Parse(lin[0]);
                string CodRuta = Convert.ToString(convert.CodRuta);
                // A missing or empty CodRuta marks a member line. lin[1] and lin[2] must both
                // exist, or the IndexOutOfRangeException is caught and the line becomes E.
                if (string.IsNullOrEmpty(CodRuta))
                {
                    res["Tipo"] = "M";
                    res["CodCliente"] = Convert.ToString(convert.CodCliente);
                    res["CodUsuario"] = Convert.ToString(convert.CodUsuario);
                    res["FechaHora"] = string.Format("{0} {1}", lin[1], lin[2]).Trim();
                }
                else
                {
                    res["Tipo"] = "R";
                    res["CodRuta"] = CodRuta;
                    // A colon in the second token means that token is a time, and the date is
                    // taken from the third token. A route line can therefore carry the date alone
                    // or after a time.
                    if (lin[1].Contains(':'))
                        res["Fecha"] = lin[2];
                    else
                        res["Fecha"] = lin[1];
                }

                return res;
            }
            catch (Exception)
            {
                // The line is stored as received, after the ¨ swap but without trimming, so the
                // error message shows it nearly as written.
                res["Tipo"] = "E";
                res["Linea"] = item;
                return res;
            }

        }


        /// <summary>
        /// Makes a second pass over the lines and only collects the earliest and latest member
        /// FechaHora into fecha_min and fecha_max, the range for the stored-rows query. Example:
        /// member times of 08:00 and 17:30 on one day give a range spanning those two instants. An
        /// error ends the scan with an alert and a cleared path but is not passed back, so
        /// LeerFichero goes on with the range reached so far.
        /// </summary>
        private void FechasFichero(string[] v_lineas)
        {
            {
                try
                {
                    foreach (var linea in v_lineas)
                    {
                        // Empty lines are skipped, and so are whitespace-only lines, for which
                        // DatosFichero returns null.
                        if (linea.Length <= 0)
                            continue;


                        var dato_linea = DatosFichero(linea);
                        if (dato_linea == null)
                            continue;

                        if (dato_linea["Tipo"] == "M")
                        {

                            // LeerFichero has already converted every member FechaHora the same
                            // way before calling this, so these values parse here.
                            DateTime fecha = Convert.ToDateTime(dato_linea["FechaHora"]);

                            if (fecha < fecha_min) fecha_min = fecha;
                            if (fecha > fecha_max) fecha_max = fecha;
                        }

                    }
                }
                catch (Exception)
                {
                    Uc_MessageBox.Alert("tAtencion", "MErrorArchivoIncorrecto", Uc_MessageBox.Tipo.Error);
                    TxtRutaArchivo.Text = "";
                }

            }
        }

        /// <summary>
        /// Reads the whole file and builds one row per member line. It then splits the rows into
        /// the accepted table (GridImportados), the problems table (GridConProblemas) and the
        /// already-stored table (GridDuplicados). An unknown route, a route with no reiteration
        /// that day, an unknown client or user, or an unparseable line stops the read with a
        /// message and a cleared path. The finally block still closes the waiting form after those
        /// returns.
        /// </summary>
        private void LeerFichero(string ruta_archivo)
        {
            Utilidades.MostrarWaitingForm();
            // Only this grid is cleared up front. After an early return it shows nothing, while
            // the other two grids keep their earlier tables.
            GridImportados.DataSource = null;

            // Tabla Importados
            DataTable dtImportados = new DataTable();
            dtImportados.Columns.Add("COD_CLIENTE", typeof(int));
            dtImportados.Columns.Add("COD_USUARIO", typeof(int));
            dtImportados.Columns.Add("NOMBRE_USUARIO", typeof(string));
            dtImportados.Columns.Add("COD_SERV_RUTA", typeof(int));
            dtImportados.Columns.Add("COD_SERV_REITERACION", typeof(int));
            dtImportados.Columns.Add("DESCRIPCION_RUTA", typeof(string));
            dtImportados.Columns.Add("HORA_PRESENTA", typeof(DateTime));
            dtImportados.Columns.Add("HORA_SALIDA", typeof(DateTime));
            dtImportados.Columns.Add("HORA_LLEGADA", typeof(DateTime));
            dtImportados.Columns.Add("FECHA_HORA", typeof(DateTime));
            dtImportados.Columns.Add("FECHA", typeof(DateTime));


            // These carry state from line to line: a route line sets them, and every later member
            // line is stamped with them until the next route line.
            int cod_serv_ruta = 0;
            DateTime fecha = DateTime.MinValue;

            ServicioRuta ruta = new ServicioRuta();
            ServReiteracion reiteracion = new ServReiteracion();

            try
            {
                int num_linea = 0;

                // The whole file is loaded at once; a missing or unreadable file throws into the
                // catch below.
                var v_lineas = File.ReadAllLines(ruta_archivo);


                foreach (var linea in v_lineas)
                {
                    // Blank lines are counted too, so num_linea matches the file's line number in
                    // the E message.
                    num_linea++;

                    var dato_linea = DatosFichero(linea);


                    // DatosFichero returns null for an empty or whitespace-only line, so such a
                    // line is skipped before the result is indexed.
                    if (dato_linea == null)
                        continue;

                    // Tipo is stored as object, so == compares references. It matches because
                    // DatosFichero stores the same literals, which the compiler interns; building
                    // these tags at run time would stop the matches.
                    if (dato_linea["Tipo"] == "R")
                    {
                        cod_serv_ruta = Convert.ToInt32(dato_linea["CodRuta"]);
                        fecha = Convert.ToDateTime(dato_linea["Fecha"]);

                        // COD_SERV_RUTA
                        var consulta = new ConsultaServicioRuta();
                        // A route that loads with COD_SERV_RUTA 0 is treated as not found.
                        ruta = consulta.CargarFicha(cod_serv_ruta);
                        if (ruta.COD_SERV_RUTA == 0)
                        {
                            string ms = Utilidades.Traducir("MLaRutaXNoExiste");
                            ms = ms.Replace("%COD_SERV_RUTA%" ,Convert.ToString(cod_serv_ruta));
                            Uc_MessageBox.AlertMensajeNoTag("tAtencion", ms, Uc_MessageBox.Tipo.Error);
                            TxtRutaArchivo.Text = "";
                            return;
                        }
                        var where = new Dictionary<string, object>();
                        where["COD_SERV_RUTA"] = cod_serv_ruta;
                        where["FECHA_SALIDA_INI"] = fecha;
                        where["FECHA_SALIDA_FIN"] = fecha;
                        // Looks for reiterations of the route departing on that date, ordered by
                        // ascending code; only the first returned row is used.
                        var dtReiteracion = new ConsultaServReiteracion().ConsultaGrid(where, "COD_SERV_REITERACION", "ASC",
                            0, 1);

                        //Check Ruta existente
                        if (dtReiteracion.Rows.Count <= 0)
                        {
                            string ms = Utilidades.Traducir("MLaRutaXNoExisteElDiaY");
                            ms = ms.Replace("%COD_SERV_RUTA%", Convert.ToString(cod_serv_ruta)).Replace("%DIA%",Utilidades.FechaToString(fecha));
                            Uc_MessageBox.AlertMensajeNoTag("tAtencion", ms, Uc_MessageBox.Tipo.Error);
                            TxtRutaArchivo.Text = "";
                            return;
                        }

                        // Only the code is kept; member rows copy it into COD_SERV_REITERACION,
                        // which later drives the stop, date and stored-row checks.
                        reiteracion.COD_SERV_REITERACION = Convert.ToInt32(dtReiteracion.Rows[0]["COD_SERV_REITERACION"]);
                    }
                    else if (dato_linea["Tipo"] == "M")
                    {
                        // Client and user are checked separately, and the user's existence is
                        // checked by user code alone.
                        int cod_cliente = Convert.ToInt32(dato_linea["CodCliente"]);
                        int cod_usuario = Convert.ToInt32(dato_linea["CodUsuario"]);

                        //Check Cliente Existente
                        if (!new ConsultaCliente().Existe(cod_cliente))
                        {
                            string ms = Utilidades.Traducir("MElClienteXNoExiste");
                            ms = ms.Replace("%COD_CLIENTE%" ,Convert.ToString(cod_cliente));
                            Uc_MessageBox.AlertMensajeNoTag("tAtencion", ms, Uc_MessageBox.Tipo.Error);
                            TxtRutaArchivo.Text = "";
                            return;
                        }

                        // No existe el Usuario
                        if (!new ConsultaClienteUsuario().Existe(cod_usuario))
                        {
                            string ms = Utilidades.Traducir("MElUsuarioXNoExiste");
                            ms = ms.Replace("%COD_USUARIO%", Convert.ToString(cod_usuario));
                            Uc_MessageBox.AlertMensajeNoTag("tAtencion", ms, Uc_MessageBox.Tipo.Error);
                            TxtRutaArchivo.Text = "";
                            return;
                        }

                        // FECHA holds the value FechaToDB returns for FechaHora. It serves as the
                        // date key for the in-file repeat check below.
                        DataRow item = dtImportados.NewRow();
                        item["COD_CLIENTE"] = cod_cliente;
                        item["COD_USUARIO"] = cod_usuario;
                        item["COD_SERV_RUTA"] = cod_serv_ruta;
                        item["DESCRIPCION_RUTA"] = ruta.DESCRIPCION;
                        item["COD_SERV_REITERACION"] = reiteracion.COD_SERV_REITERACION;
                        item["FECHA_HORA"] = Convert.ToDateTime(dato_linea["FechaHora"]);
                        item["FECHA"] = Utilidades.FechaToDB(Convert.ToDateTime(dato_linea["FechaHora"]));

                        // Costs one database load per member line and is used only for the
                        // displayed name.
                        ClienteUsuario datosUsuario = new ConsultaClienteUsuario().CargarFicha(cod_cliente, cod_usuario);

                        item["NOMBRE_USUARIO"] = datosUsuario.NOMBRE;
                        item["HORA_PRESENTA"] = ruta.HORA_PRESENTA;
                        item["HORA_SALIDA"] = ruta.HORA_SALIDA;
                        item["HORA_LLEGADA"] = ruta.HORA_LLEGADA;

                        dtImportados.Rows.Add(item);
                    }
                    else if (dato_linea["Tipo"] == "E")
                    {
                        // The message carries the line number and the raw line so the user can
                        // find it in the file.
                        Uc_MessageBox.AlertMensajeNoTag("tAtencion", "Error en la línea " + num_linea.ToString() + ":" + Environment.NewLine + Convert.ToString(dato_linea["Linea"]), Uc_MessageBox.Tipo.Error);
                        TxtRutaArchivo.Text = "";
                        return;
                    }

                }

                // 1º Tabla Duplicados
                var dtDuplicados = dtImportados.Clone();

                // 2º Tabla Duplicados en BD
                var dtDuplicadosBD = dtImportados.Clone();

                // Finds each distinct combination of client, user, reiteration and FECHA. For each
                // one, every row but the first is removed and shown nowhere. Example: three lines
                // for client 5 and user 7 with the same reiteration and FECHA leave one row.
                var dtUsuariosDuplicados = new DataView(dtImportados).ToTable(true,
                    "COD_CLIENTE", "COD_USUARIO", "COD_SERV_REITERACION", "FECHA");
                foreach (DataRow row in dtUsuariosDuplicados.Rows)
                {
                    var dups = new List<DataRow>();

                    // FECHA is quoted so the filter compares it as a literal built from the
                    // value's string form.
                    var rowDuplicados = dtImportados.Select(string.Format("COD_CLIENTE = {0}", row["COD_CLIENTE"]) +
                                                            string.Format(" AND COD_USUARIO = {0}",
                                                                row["COD_USUARIO"]) +
                                                            string.Format(" AND COD_SERV_REITERACION = {0}",
                                                                row["COD_SERV_REITERACION"]) +
                                                            string.Format(" AND FECHA = '{0}'", row["FECHA"]));

                    // The index starts at 1 so the first match, the earliest in file order, stays.
                    for (int i = 1; i < rowDuplicados.Length; i++)
                    {
                        dups.Add(rowDuplicados[i]);
                    }

                    foreach (var dup in dups)
                        dtImportados.Rows.Remove(dup);

                    dtImportados.AcceptChanges();
                }

                // Usuarios sin Paradas
                var rowUsuariosSinParadas = new List<DataRow>();
                // Checks each row against its route's stop list and its reiteration's departure
                // date. Removal waits until after the loop, because removing rows during the index
                // walk would skip the next row.
                for (int i = 0; i < dtImportados.Rows.Count; i++)
                {
                    DataRow row = dtImportados.Rows[i];

                    bool tieneParadas = false;
                    bool fechaCorrecta = false;

                    int cod_usuario = Convert.ToInt32(row["COD_USUARIO"]);

                    // Runs one stop query per row; the row passes this check only if its user
                    // appears among the route's stops.
                    DataTable dtParadas = new ConsultaServRutaParadaAlumno().ConsultaFicha(Convert.ToInt32(row["COD_SERV_RUTA"]));
                    var filtro = dtParadas.Select(string.Format("COD_USUARIO = {0}", cod_usuario));
                    if (filtro.Length > 0)
                        tieneParadas = true;


                    // Only the text before the first space is compared. Both values are converted
                    // to strings under the same culture, so only their date parts meet.
                    string fechaRuta = Convert.ToString(new ConsultaServReiteracion().CargarFicha(Convert.ToInt32(row["COD_SERV_REITERACION"])).FECHA_SALIDA).Split(' ')[0];
                    string fechaImportar = Convert.ToString(row["FECHA_HORA"]).Split(' ')[0];
                    // fechaCorrecta becomes true when the two dates differ, and a true value moves
                    // the row to the problems table.
                    if (fechaRuta != fechaImportar)
                        fechaCorrecta = true;


                    if (!tieneParadas |
                        fechaCorrecta)
                    {
                        dtDuplicados.ImportRow(row);
                        rowUsuariosSinParadas.Add(row);
                    }
                }

                foreach (DataRow row in rowUsuariosSinParadas)
                    dtImportados.Rows.Remove(row);
                dtImportados.AcceptChanges();

                // Obtenemos los usuarios existentes en base de datos
                FechasFichero(v_lineas);
                var consultaServReiteracionUsuario = new ConsultaServReiteracionUsuario();
                dtServReiteracionUsuario = consultaServReiteracionUsuario.ConsultaGridImportar(fecha_min, fecha_max);

                var rowDupBD = new List<DataRow>();
                // Every stored row is compared with every remaining import on client, user and
                // reiteration, each as text. Any match moves the import to the already-stored
                // table.
                for (int i = 0; i < dtServReiteracionUsuario.Rows.Count; i++)
                {
                    DataRow dup = dtServReiteracionUsuario.Rows[i];
                    for (int k = 0; k < dtImportados.Rows.Count; k++)
                    {
                        DataRow impor = dtImportados.Rows[k];
                        string con_cliente = dup["COD_CLIENTE"].ToString();
                        string img_cliente = impor["COD_CLIENTE"].ToString();
                        string con_usuario = dup["COD_USUARIO"].ToString();
                        string img_usuario = impor["COD_USUARIO"].ToString();
                        string con_reite = dup["COD_SERV_REITERACION"].ToString();
                        string img_reite = impor["COD_SERV_REITERACION"].ToString();

                        if (con_cliente == img_cliente && con_usuario == img_usuario && con_reite == img_reite)
                        {
                            dtDuplicadosBD.ImportRow(impor);
                            rowDupBD.Add(impor);
                        }

                    }
                }
                foreach (DataRow impor in rowDupBD)
                {
                    dtImportados.Rows.Remove(impor);
                }
                dtImportados.AcceptChanges();


                // Sorting the view and calling ToTable yields a new table in FECHA_HORA order. The
                // grid gets this sorted copy, so BtImportar later reads rows in time order.
                dtImportados.DefaultView.Sort = "FECHA_HORA asc";
                dtImportados = dtImportados.DefaultView.ToTable();
                GridImportados.DataSource = dtImportados;

                dtDuplicados.DefaultView.Sort = "FECHA_HORA asc";
                dtDuplicados = dtDuplicados.DefaultView.ToTable();
                GridConProblemas.DataSource = dtDuplicados;

                dtDuplicadosBD.DefaultView.Sort = "FECHA_HORA asc";
                dtDuplicadosBD = dtDuplicadosBD.DefaultView.ToTable();
                GridDuplicados.DataSource = dtDuplicadosBD;
            }
            catch (Exception)
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorArchivoIncorrecto", Uc_MessageBox.Tipo.Error);
                TxtRutaArchivo.Text = "";
                return;
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Reads back the table LeerFichero bound to GridImportados, so only rows that passed every
        /// check are inserted.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Grid Importados
            var dt = (DataTable)GridImportados.DataSource;
            if (dt == null || dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MArchivoNecesarioParaImportar", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // One instance serves every row; each pass overwrites its four fields before Insert.
            var su = new ServReiteracionUsuario();

            string title = Utilidades.Traducir("tAtencion");
            string mensaje = Utilidades.Traducir("MImportarXUsuarios");
            // The placeholder takes the row count; with 12 rows, {X} becomes 12.
            mensaje = mensaje.Replace("{X}", Convert.ToString(dt.Rows.Count));
            var confirmate = Uc_MessageBox.ConfirmMensajeNoTag(title, mensaje);

            Utilidades.MostrarWaitingForm();

            var error = false;

            // If the user declines, the waiting form shown just above is closed before returning.
            if (!confirmate)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            foreach (DataRow row in dt.Rows)
            {
                su.COD_SERV_REITERACION = Convert.ToInt32(row["COD_SERV_REITERACION"]);
                su.COD_CLIENTE = Convert.ToInt32(row["COD_CLIENTE"]);
                su.COD_USUARIO = Convert.ToInt32(row["COD_USUARIO"]);
                su.FECHA_HORA = Convert.ToDateTime(row["FECHA_HORA"]);

                // Any result other than 1 flags an error, but the loop goes on, so rows after a
                // failure are still inserted.
                int res = su.Insert();

                if (res != 1)
                    error = true;
            }

            Utilidades.CerrarWaitingForm();


            if (error)
            {
                Uc_MessageBox.Alert("tError", "MErrorInsertarRegistros", Uc_MessageBox.Tipo.Error);
                TxtRutaArchivo.Text = "";
            }
            else
                Uc_MessageBox.Alert("tAtencion", "MArchivoImportado", Uc_MessageBox.Tipo.Info);

            // The form closes on success and on error alike, so a failed import has to be redone
            // from a new form.
            Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
