/*
 * Manages a company's bank connections in a grid grouped by connection: each group header shows a
 * bank logo, the bank name and the consent date, and each child row is one product. New
 * connections are made in the browser. The new button opens an external widget and starts a
 * one-second timer that reloads the grid each time its countdown from ten reaches zero, until the
 * number of distinct consent keys changes. At that point the timer stops, and each newly seen
 * consent's JSON is fetched, saved to the temp folder and uploaded to file storage.
 * Double-clicking a product toggles its link: linking reads that stored JSON back and passes the
 * product's transactions to PSD2Transactions.Sincronizar, whose events drive the progress bar and
 * then save the product and reload the grid. While the timer runs, linking is ignored and the new
 * and delete buttons are disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.afterbanks;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Integraciones.Afterbanks
{
    public partial class Frm_Afterbanks_Conexiones : XtraForm
    {
        /// <summary>
        /// One-second polling timer started by the new-connection button and stopped by PararTimer
        /// or on form closing; while it is enabled, _procesoActivo is true.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Countdown in seconds shown in LblTimer; it is set to 10 on start and after each reload.
        /// </summary>
        private int _segundosTimer;

        /// <summary>
        /// Consent keys in the grid just before the latest reload, read from the previous
        /// DataSource; comparing them with the next list detects a change.
        /// </summary>
        private List<string> _consentimientosBeforeTimerTick;

        /// <summary>
        /// Consent keys after the latest reload; keys that appear here but not in the previous list
        /// are the ones whose data PararTimer stores.
        /// </summary>
        private List<string> _consentimientosAfterTimerTick;

        private PSD2Transactions _workerafterbanks;

        private List<Transaction> _workerTransacciones;

        private string _workerServicio;

        /// <summary>
        /// Product being synced; Afterbanks_ProgresoFinalizado calls Update on it, which persists
        /// the ENLAZADO value flipped in EnlazarProductoSeleccionado.
        /// </summary>
        private EmpresaConexionBancariaProducto _workerProducto;

        /// <summary>
        /// Product codes reported as having problems; for these, the IMG_ENLAZADO column shows the
        /// warning image instead of the linked state.
        /// </summary>
        private List<string> _productosConProblemas;

        private bool _procesoActivo => _timer != null && _timer.Enabled;

        public int CodEmpresa { get; set; }

        /// <summary>
        /// Public, so a caller can supply the list and skip the service call in GetSupportedBanks;
        /// used to map SERVICIO to a bank name and image.
        /// </summary>
        public List<SupportedBank> SupportedBanks { get; set; }

        /// <summary>
        /// Height in pixels of group rows, and also the side of the square bank logo drawn in each
        /// group header.
        /// </summary>
        private readonly int _rowHeight = 32;

        /// <summary>
        /// Storage prefix passed to both upload and download, so a stored consent file can be found
        /// again when linking.
        /// </summary>
        private readonly string _prefijoArchivoAzure = "CONEXION_BANCARIA_";

        public Frm_Afterbanks_Conexiones(int codEmpresa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            CodEmpresa = codEmpresa;
            // Hidden data columns are added without a position; the visible ones get positions 0
            // to 6 through indiceColumna, in the order below.
            byte indiceColumna = 0;
            Utilidades.AnadirColumna(gvConexiones, "TOKEN", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "SERVICIO", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "ID_CONSENTIMIENTO", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "URL_IMAGEN", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "ID_REGISTRO", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "TIPO", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "ENLAZADO", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "COD_EMPRESA_CONEXION_BANCARIA", string.Empty);
            Utilidades.AnadirColumna(gvConexiones, "NOMBRE_BANCO", Utilidades.Traducir("tBanco"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConexiones, "FECHA_CONSENTIMIENTO", Utilidades.Traducir("tFechaConsentimiento"), indiceColumna++, 90);
            Utilidades.AnadirColumnaImagen(gvConexiones, "IMG_TIPO", Utilidades.Traducir("tTipo"), indiceColumna++, 20);
            Utilidades.AnadirColumna(gvConexiones, "PRODUCTO", Utilidades.Traducir("tProducto"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConexiones, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConexiones, "IBAN", Utilidades.Traducir("tIBAN"), indiceColumna++, 90);
            Utilidades.AnadirColumnaImagen(gvConexiones, "IMG_ENLAZADO", Utilidades.Traducir("tEnlazado"), indiceColumna++, 80);
            // Grouping by connection code makes each connection a group row, painted by
            // GvConexiones_CustomDrawGroupRow, with its products as data rows.
            gvConexiones.Columns["COD_EMPRESA_CONEXION_BANCARIA"].GroupIndex = 0;
            gvConexiones.CustomDrawGroupRow += GvConexiones_CustomDrawGroupRow;
            gvConexiones.CalcRowHeight += GvConexiones_CalcRowHeight;
            // Overrides the designer setting, so the filter row stays hidden.
            gvConexiones.OptionsView.ShowAutoFilterRow = false;
            gvConexiones.DoubleClick += GvConexiones_DoubleClick;
            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Tick += _timer_Tick;
            _consentimientosBeforeTimerTick = new List<string>();
            _consentimientosAfterTimerTick = new List<string>();
            _productosConProblemas = new List<string>();
        }

        /// <summary>
        /// Shows a waiting form while it refreshes the problem-product list, the bank list (fetched
        /// only when not loaded yet) and the grid. Runs when the form is first shown and on each
        /// timer reload.
        /// </summary>
        private void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();
            _productosConProblemas = new PSD2ConsentInfo().GetProductosConProblemas(CodEmpresa);
            GetSupportedBanks();
            LoadGridConexiones();
            Utilidades.CerrarWaitingForm();
        }

        private void LoadGridConexiones()
        {
            // Keys must be read from the old DataSource before it is replaced; on the first load
            // it is null and the list is empty.
            _consentimientosBeforeTimerTick = GetDistinctIdConsentimiento(GridConexiones.DataSource as DataTable);
            DataTable dataTable = new ConsultaEmpresaConexionBancaria().ConsultaGrid(CodEmpresa);
            dataTable.Columns.Add("NOMBRE_BANCO", typeof(string));
            dataTable.Columns.Add("URL_IMAGEN", typeof(string));
            foreach (DataRow item in dataTable.Rows)
            {
                // The consent date is converted in place from UTC to client time, so both the grid
                // and the group header show local time.
                item["FECHA_CONSENTIMIENTO"] = Utilidades.FechaHoraUtcToFechaHoraCliente(Convert.ToDateTime(item["FECHA_CONSENTIMIENTO"]));
                string service = Convert.ToString(item["SERVICIO"]);
                // An unknown service or a missing bank list gives an empty SupportedBank, leaving
                // the name and image blank.
                SupportedBank banco = GetBanco(service);
                item["NOMBRE_BANCO"] = banco.FullName;
                item["URL_IMAGEN"] = banco.Image;
            }
            // Commits the edits above so the rows are not left marked as modified.
            dataTable.AcceptChanges();
            GridConexiones.DataSource = dataTable;
            gvConexiones.ExpandAllGroups();
            _consentimientosAfterTimerTick = GetDistinctIdConsentimiento(GridConexiones.DataSource as DataTable);
            // A change in the number of distinct consent keys while polling ends the wait; for
            // example, 2 keys before and 3 after stops the timer and triggers storage of the new
            // consent.
            if (_procesoActivo && _consentimientosBeforeTimerTick.Count != _consentimientosAfterTimerTick.Count)
            {
                PararTimer();
            }
        }

        /// <summary>
        /// Builds one key per distinct connection and consent by joining the company id,
        /// CodEmpresa, the connection code and the consent id with hyphens; for example, 7, 3, 12
        /// and abc give 7-3-12-abc. The same pattern names the files stored here and read back in
        /// EnlazarProducto. A null table gives an empty list.
        /// </summary>
        private List<string> GetDistinctIdConsentimiento(DataTable dt)
        {
            if (dt == null)
            {
                return new List<string>();
            }
            return (from row in dt.AsEnumerable()
                    select string.Join("-", Globals.ID_COMPANY, CodEmpresa, row.Field<int>("COD_EMPRESA_CONEXION_BANCARIA"), row.Field<string>("ID_CONSENTIMIENTO"))).Distinct().ToList();
        }

        /// <summary>
        /// Calls the service only when the list is null or empty; a failed response leaves the list
        /// unchanged, so GetBanco falls back to empty entries and the next LoadDatos tries again.
        /// </summary>
        private void GetSupportedBanks()
        {
            if (SupportedBanks == null || SupportedBanks.Count <= 0)
            {
                ApiResponse<List<SupportedBank>> apiResponse = new PSD2Services().ListOfSupportedBanks();
                if (apiResponse.IsSuccessful)
                {
                    SupportedBanks = apiResponse.Data;
                }
            }
        }

        /// <summary>
        /// Returns the first bank whose Service equals the given code; it never returns null.
        /// </summary>
        private SupportedBank GetBanco(string service)
        {
            if (SupportedBanks == null)
            {
                return new SupportedBank();
            }
            SupportedBank supportedBank = SupportedBanks.Where((SupportedBank b) => b.Service == service).FirstOrDefault();
            if (supportedBank == null)
            {
                return new SupportedBank();
            }
            return supportedBank;
        }

        /// <summary>
        /// Does nothing while polling. Acts only on a single selected data row (not the filter row
        /// or a group header), reloads the connection and product records, flips ENLAZADO, and then
        /// links or unlinks according to the new value.
        /// </summary>
        private void EnlazarProductoSeleccionado()
        {
            if (!_procesoActivo)
            {
                int[] selectedRows = gvConexiones.GetSelectedRows();
                if (selectedRows.Length == 1 && selectedRows[0] != GridControl.AutoFilterRowHandle && !gvConexiones.IsGroupRow(selectedRows[0]))
                {
                    int idRegistro = Convert.ToInt32(gvConexiones.GetRowCellValue(selectedRows[0], "ID_REGISTRO"));
                    int codEmpresaConexionBancaria = Convert.ToInt32(gvConexiones.GetRowCellValue(selectedRows[0], "COD_EMPRESA_CONEXION_BANCARIA"));
                    EmpresaConexionBancaria conexion = new ConsultaEmpresaConexionBancaria().CargarFicha(CodEmpresa, codEmpresaConexionBancaria);
                    EmpresaConexionBancariaProducto producto = new ConsultaEmpresaConexionBancariaProducto().CargarFicha(CodEmpresa, codEmpresaConexionBancaria, idRegistro);
                    // The flipped value is saved only later: by DesenlazarProducto after
                    // confirmation, or by Afterbanks_ProgresoFinalizado after a sync. If
                    // InsertarMovimientosCallbackWidget returns early, nothing is saved.
                    producto.ENLAZADO = !producto.ENLAZADO;
                    if (producto.ENLAZADO)
                    {
                        EnlazarProducto(conexion, producto);
                    }
                    else
                    {
                        DesenlazarProducto(selectedRows[0], producto);
                    }
                }
            }
        }

        private void EnlazarProducto(EmpresaConexionBancaria conexion, EmpresaConexionBancariaProducto producto)
        {
            // Same name that GuardarDatosInicialesDelConsentimiento gave the uploaded file,
            // including the .json extension.
            string nombreArchivo = $"{Globals.ID_COMPANY}-{CodEmpresa}-{conexion.COD_EMPRESA_CONEXION_BANCARIA}-{conexion.ID_CONSENTIMIENTO}.json";
            InsertarMovimientosCallbackWidget(producto, nombreArchivo);
        }

        private void DesenlazarProducto(int rowHandle, EmpresaConexionBancariaProducto producto)
        {
            // Update persists the ENLAZADO value flipped by the caller; declining leaves the
            // record unchanged. After the reload, the previous row handle is focused again.
            if (Uc_MessageBox.Confirm("tAtencion", "MSeEliminaranLosMovimientosDeEsteProductoAlDesenlazarloQuiereContinuar"))
            {
                producto.Update();
                LoadGridConexiones();
                gvConexiones.FocusedRowHandle = rowHandle;
                gvConexiones.Focus();
            }
        }

        /// <summary>
        /// Downloads the stored consent JSON into the temp folder, and returns without syncing if
        /// the file is absent or has no enhancedResponse key.
        /// </summary>
        private void InsertarMovimientosCallbackWidget(EmpresaConexionBancariaProducto producto, string nombreArchivo)
        {
            string tEMP_PATH_IMPRESIONES = Globals.TEMP_PATH_IMPRESIONES;
            string path = tEMP_PATH_IMPRESIONES + nombreArchivo;
            GestionArchivos.Download(_prefijoArchivoAzure, nombreArchivo, nombreArchivo, tEMP_PATH_IMPRESIONES);
            if (!File.Exists(path))
            {
                return;
            }
            JObject jSonContent = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));
            if (!jSonContent.ContainsKey("enhancedResponse"))
            {
                return;
            }
            // Keeps the enhancedResponse entries whose product equals this product's PRODUCTO,
            // flattens their transactions arrays into one list and converts each item to
            // Transaction; if nothing matches, the list is empty.
            List<Transaction> transacciones = jSonContent["enhancedResponse"].Where((JToken j) => j["product"].Value<string>() == producto.PRODUCTO).SelectMany((JToken j) => j["transactions"]).Select((JToken t) => t.ToObject<Transaction>())
                .ToList();
            PSD2Transactions pSD2Transactions = new PSD2Transactions();
            string text = Convert.ToString(jSonContent["service"]);
            // Both handlers check InvokeRequired before touching controls, so they work whether
            // Sincronizar raises its events on the UI thread or on another thread.
            pSD2Transactions.ReportarProgreso += Afterbanks_ReportarProgreso;
            pSD2Transactions.ProgresoFinalizado += Afterbanks_ProgresoFinalizado;
            // Provisional range; the first progress report replaces MaxValue with the real total.
            LpbProgreso.Value = 0;
            LpbProgreso.MaxValue = 100;
            LpbProgreso.Visible = true;
            LpbProgreso.Refresh();
            // Stored in fields so the finish handler can save this product once the sync ends.
            _workerafterbanks = pSD2Transactions;
            _workerProducto = producto;
            _workerServicio = text;
            _workerTransacciones = transacciones;
            _workerafterbanks.Sincronizar(_workerTransacciones, CodEmpresa, _workerServicio, _workerProducto);
        }

        /// <summary>
        /// Deletes the connection of the single selected row after a confirmation that names its
        /// bank. A negative result from Delete is shown as an error, and the grid is reloaded in
        /// both cases.
        /// </summary>
        private void EliminarConexion()
        {
            int[] selectedRows = gvConexiones.GetSelectedRows();
            if (selectedRows.Length == 1 && selectedRows[0] != GridControl.AutoFilterRowHandle)
            {
                int codEmpresaConexionBancaria = Convert.ToInt32(gvConexiones.GetRowCellValue(selectedRows[0], "COD_EMPRESA_CONEXION_BANCARIA"));
                EmpresaConexionBancaria empresaConexionBancaria = new ConsultaEmpresaConexionBancaria().CargarFicha(CodEmpresa, codEmpresaConexionBancaria);
                SupportedBank banco = GetBanco(empresaConexionBancaria.SERVICIO);
                string text = "¿" + Utilidades.Traducir("MDeseaEliminarLaConexionCon") + " " + banco.FullName + "?";
                string advertencia = Utilidades.Traducir("MAlEliminarConexionSeEliminaranMovimientosPeroNoLaConciliacion");
                if (Uc_MessageBox.Confirm("tAtencion", text, advertencia))
                {
                    Utilidades.MostrarWaitingForm();
                    if (empresaConexionBancaria.Delete() < 0)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MErrorAlEliminarLaConexion", Uc_MessageBox.Tipo.Error);
                    }
                    LoadGridConexiones();
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Starts the countdown from 10 and disables the new and delete buttons until PararTimer
        /// re-enables them.
        /// </summary>
        private void IniciarTimer()
        {
            _timer.Start();
            _segundosTimer = 10;
            ActualizarLabelTimer();
            LblTimer.Visible = true;
            BtNuevo.Enabled = false;
            BtEliminar.Enabled = false;
        }

        /// <summary>
        /// Runs when the reload in LoadGridConexiones sees a changed consent count; it stores the
        /// new consent data before re-enabling the buttons.
        /// </summary>
        private void PararTimer()
        {
            _timer.Stop();
            LblTimer.Visible = false;
            LblTimer.Refresh();
            GuardarDatosInicialesDelConsentimiento();
            BtNuevo.Enabled = true;
            BtEliminar.Enabled = true;
            GridConexiones.Refresh();
        }

        private void ActualizarLabelTimer()
        {
            // The mm:ss format shows minutes and seconds; for example, 10 seconds shows as 00:10.
            LblTimer.Text = "Buscando nuevas conexiones en: " + TimeSpan.FromSeconds(_segundosTimer).ToString("mm\\:ss");
            LblTimer.Refresh();
        }

        /// <summary>
        /// Takes the keys seen after the latest reload but not before it, downloads each key's JSON
        /// from the remote temp folder, writes it locally as key.json and uploads it under the
        /// storage prefix. A key is skipped when its download is empty or the write fails.
        /// </summary>
        private void GuardarDatosInicialesDelConsentimiento()
        {
            List<string> list = _consentimientosAfterTimerTick.Except(_consentimientosBeforeTimerTick).ToList();
            foreach (string item in list)
            {
                string text = ObtenerStringFromUrl("https://www.cloudapp.example/tmp/" + item + ".json");
                if (!string.IsNullOrEmpty(text))
                {
                    string rutaArchivo = EscribirContenidoAlArchivo(item, text);
                    if (!string.IsNullOrEmpty(rutaArchivo))
                    {
                        bool subido = GestionArchivos.Upload(rutaArchivo, _prefijoArchivoAzure, Path.GetFileName(rutaArchivo));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the response body as text, or an empty string when the request throws
        /// WebException; other exceptions pass to the caller.
        /// </summary>
        private string ObtenerStringFromUrl(string url)
        {
            string result = string.Empty;
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    result = webClient.DownloadString(url);
                }
                catch (WebException)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the written path, or an empty string for empty content or any write error; the
        /// caller skips the upload in that case.
        /// </summary>
        private string EscribirContenidoAlArchivo(string nombreArchivo, string contenido)
        {
            if (string.IsNullOrEmpty(contenido))
            {
                return string.Empty;
            }
            string text = Globals.TEMP_PATH_IMPRESIONES + nombreArchivo + ".json";
            try
            {
                File.WriteAllText(text, contenido);
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return text;
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // Opens the external connection widget in the default browser with the company id and
            // CodEmpresa as query values, then polls until the new consent appears in the grid.
            Process.Start($"https://www.cloudapp.example/app/apiafterbanks/widget.php?C={Globals.ID_COMPANY}&E={CodEmpresa}");
            IniciarTimer();
        }

        private void Frm_Afterbanks_Conexiones_Shown(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void GvConexiones_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Negative handles include group rows, so connection headers get room for the 32-pixel
            // logo while data rows keep the default height.
            if (e.RowHandle < 0)
            {
                e.RowHeight = _rowHeight;
            }
        }

        private void GvConexiones_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Only group rows are painted here; data rows have non-negative handles.
            if (e.RowHandle >= 0)
            {
                return;
            }
            int margin = 15;
            // Header values are read from the first data row of the group.
            DataRow dataRow = gvConexiones.GetDataRow(gvConexiones.GetDataRowHandleByGroupRowHandle(e.RowHandle));
            string service = Convert.ToString(dataRow["SERVICIO"]);
            AfterbanksBancoImageCache afterbanksBancoImageCache = new AfterbanksBancoImageCache();
            // The image lookup is async; running it through Task.Run and waiting returns it
            // synchronously inside the paint event, and the lookup does not need to resume on the
            // UI thread that is blocked here.
            Image image = Task.Run(() => afterbanksBancoImageCache.GetImageAsync(service)).GetAwaiter().GetResult();
            if (image != null)
            {
                image = Utilidades.ResizeImageManteniendoAspectRatio(image, _rowHeight, _rowHeight);
            }
            Rectangle bounds = e.Bounds;
            // The logo box is 32 pixels wide and starts 15 pixels in, followed by 200 pixels for
            // the bank name and 300 for the consent date; with Bounds.X at 0, these span 15–47,
            // 47–247 and 247–547.
            Rectangle rectangle = new Rectangle(bounds.X + margin, e.Bounds.Y, _rowHeight, e.Bounds.Height);
            if (image != null)
            {
                e.Graphics.DrawImage(image, rectangle);
            }
            string value = Convert.ToString(dataRow["NOMBRE_BANCO"]);
            Rectangle bounds2 = new Rectangle(rectangle.Right, e.Bounds.Y, 200, e.Bounds.Height);
            e.Appearance.DrawString(e.Cache, value, bounds2);
            DateTime consentimiento = Convert.ToDateTime(dataRow["FECHA_CONSENTIMIENTO"]);
            string text = Utilidades.Traducir("tFechaConsentimiento") + ": " + Utilidades.FechaHoraToStringUI(consentimiento);
            Rectangle bounds3 = new Rectangle(bounds2.Right, e.Bounds.Y, 300, e.Bounds.Height);
            e.Appearance.DrawString(e.Cache, text, bounds3);
            using (Pen pen = new Pen(Color.LightGray))
            {
                e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 2);
            }
            // Setting Handled suppresses the default group row drawing.
            e.Handled = true;
        }

        private void gvConexiones_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                // The TIPO value is used as the key into ImgAcciones, whose designer keys are card
                // and checking.
                string index = Convert.ToString(gvConexiones.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                e.Value = ImgAcciones.Images[index];
            }
            else if (e.Column.FieldName == "IMG_ENLAZADO")
            {
                object listSourceRowCellValue = gvConexiones.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENLAZADO");
                // A null or DBNull value counts as not linked and shows ko; a product listed in
                // _productosConProblemas shows warning regardless of its linked state.
                bool enlazado = ((listSourceRowCellValue != null && !(listSourceRowCellValue is DBNull)) ? Convert.ToBoolean(listSourceRowCellValue) : false);
                e.Value = (enlazado ? ImgEnlazado.Images["ok"] : ImgEnlazado.Images["ko"]);
                string item = Convert.ToString(gvConexiones.GetListSourceRowCellValue(e.ListSourceRowIndex, "PRODUCTO"));
                if (_productosConProblemas.Contains(item))
                {
                    e.Value = ImgEnlazado.Images["warning"];
                }
            }
        }

        private void GvConexiones_DoubleClick(object sender, EventArgs e)
        {
            EnlazarProductoSeleccionado();
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            EliminarConexion();
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // Each tick lowers the countdown; the tick after it reaches 0 resets it to 10 and
            // reloads, so a reload comes every 11 ticks, about 11 seconds. The selection is
            // captured before LoadDatos replaces the data source and is focused again afterwards.
            if (_segundosTimer == 0)
            {
                _segundosTimer = 10;
                ActualizarLabelTimer();
                int[] selectedRows = gvConexiones.GetSelectedRows();
                LoadDatos();
                if (selectedRows.Length == 1 && selectedRows[0] != GridControl.AutoFilterRowHandle)
                {
                    gvConexiones.FocusedRowHandle = selectedRows[0];
                    gvConexiones.Focus();
                }
            }
            else
            {
                _segundosTimer--;
                ActualizarLabelTimer();
            }
        }

        private void Frm_Afterbanks_Conexiones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so that no tick reloads data after the form closes.
            if (_timer != null && _timer.Enabled)
            {
                _timer.Stop();
            }
        }

        private void Afterbanks_ProgresoFinalizado(object sender, EventArgs e)
        {
            // Saves the product with its new ENLAZADO value, then reloads the grid and hides the
            // progress bar, invoking on the UI thread when called from another thread.
            _workerProducto.Update();
            if (GridConexiones.InvokeRequired)
            {
                GridConexiones.Invoke((Action)delegate
                {
                    LoadGridConexiones();
                });
            }
            else
            {
                LoadGridConexiones();
            }
            if (LpbProgreso.InvokeRequired)
            {
                LpbProgreso.Invoke((Action)delegate
                {
                    LpbProgreso.Visible = false;
                });
            }
            else
            {
                LpbProgreso.Visible = false;
            }
        }

        private void Afterbanks_ReportarProgreso(int total, int indiceActual)
        {
            // Sets the bar range to 0 through total and its value to indiceActual, for example 25
            // of 200.
            if (LpbProgreso.InvokeRequired)
            {
                LpbProgreso.Invoke((Action)delegate
                {
                    LpbProgreso.MinValue = 0;
                    LpbProgreso.MaxValue = total;
                    LpbProgreso.Value = indiceActual;
                    LpbProgreso.Refresh();
                });
            }
            else
            {
                LpbProgreso.MinValue = 0;
                LpbProgreso.MaxValue = total;
                LpbProgreso.Value = indiceActual;
                LpbProgreso.Refresh();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Handler of the button hidden in the designer: sends a consent renewal request with a
            // fixed token plus fixed redirect and callback addresses, and on success opens the
            // returned Follow address in the default browser.
            PSD2ConsentRenew pSD2ConsentRenew = new PSD2ConsentRenew
            {
                Token = "YOUR_AFTERBANKS_TOKEN",
                UrlRedirect = "https://dev.cloudapp.example/app/apiafterbanks/renew_url_redirect.php",
                YourConsentCallback = "https://dev.cloudapp.example/app/apiafterbanks/renew_consent_id_callback.php"
            };
            ApiResponse<ConsentRenewResponse> apiResponse = pSD2ConsentRenew.ConsentRenew();
            if (apiResponse.IsSuccessful)
            {
                Process.Start(apiResponse.Data.Follow);
            }
        }
    }
}
