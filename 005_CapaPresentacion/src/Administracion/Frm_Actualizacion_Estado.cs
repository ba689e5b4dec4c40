/*
 * Shows which version each recently active user runs, and how many are updated or pending. It also
 * asks a web endpoint, in the background, for each company's active version. `CargarDatos` is the
 * single reload path, reached from Load, Enter or leaving the version box, the button and the
 * 30-second timer. It queries rows, rebuilds the grid columns and counts `ESTADO`, then calls
 * `CargarDatosImplicados`. That method starts a `BackgroundWorker` whose completion handler reads
 * the grid's `DataSource`. It recounts only rows of companies whose reported version is at least
 * the typed one. `dtVersion` marks which worker's result is current.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FormClosingEventArgs = System.Windows.Forms.FormClosingEventArgs;
using FormClosingEventHandler = System.Windows.Forms.FormClosingEventHandler;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Point = System.Drawing.Point;
using ProgressBar = System.Windows.Forms.ProgressBar;

namespace Capa_Presentacion.Administracion
{
    public class Frm_Actualizacion_Estado : XtraForm
    {
        private GridControl GridVersiones;
        private GridView gvVersiones;
        private LabelControl labelControl1;
        private TextEdit TxtVersion;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl LblActualizados;
        private LabelControl LblPendientes;
        protected ImageCollection ImgColumnas;
        private LabelControl LblPorcentajeActualizados;
        private LabelControl LblPorcentajePendientes;
        private LabelControl labelControl4;
        private SimpleButton BtActualizar;
        private Panel panel1;
        /// <summary>
        /// Fires every 30 seconds to reload. `TimerProgressBar` ticks each second to fill
        /// `pbAutoRefresh` as a countdown to the next reload.
        /// </summary>
        private readonly Timer TimerAutoRefresh = new Timer();
        private readonly Timer TimerProgressBar = new Timer();
        private ProgressBar pbAutoRefresh;
        private CheckEdit ChkAutoRefresh;
        private LabelControl LblPorcentajePendientesImplicados;
        private LabelControl LblPorcentajeActualizadosImplicados;
        private LabelControl LblPendientesImplicados;
        private LabelControl LblActualizadosImplicados;
        private PictureEdit ImgLoadingPendientes;
        private PictureEdit ImgLoadingActualizados;
        /// <summary>
        /// Replaced on every `CargarDatosImplicados` call. `Bw_RunWorkerCompleted` compares it by
        /// reference to discard results from earlier workers.
        /// </summary>
        private DataTable dtVersion = new DataTable();
        private LabelControl LblCompanysActualizacionActiva;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private PictureEdit ImgLoadingCompanysActivas;
        private TextEdit TxtNumDias;
        private LabelControl labelControl7;
        private System.ComponentModel.IContainer components = null;

        public Frm_Actualizacion_Estado()
        {
            InitializeComponent();

            Utilidades.EstiloFocus(this);

            gvVersiones.CustomUnboundColumnData += gvVersiones_CustomUnboundColumnData;

            TimerAutoRefresh.Interval = 30000;
            TimerAutoRefresh.Tick += TimerAutoRefresh_Tick;

            TimerProgressBar.Interval = 1000;
            TimerProgressBar.Tick += TimerProgressBar_Tick;

            pbAutoRefresh.Minimum = 0;
            // 30000 / 1000 - 1 = 29, so the bar steps through 0..29. That is thirty one-second
            // ticks, so it wraps back to 0 about when the refresh timer fires.
            pbAutoRefresh.Maximum = (TimerAutoRefresh.Interval / 1000) - 1;
            pbAutoRefresh.Value = 0;

            // Both timers start here, before Load, matching the checkbox's designer default of
            // checked.
            IniciarTimers();
        }

        private void Frm_Actualizacion_Estado_Load(object sender, EventArgs e)
        {
            // Assigning the text does not trigger a reload by itself, so `CargarDatos` is called
            // explicitly.
            TxtVersion.Text = Globals.Version;

            CargarDatos();
        }

        private void CargarDatos()
        {
            // A blank version or day count leaves the grid and labels showing the previous data.
            if (TxtVersion.Text.Length == 0) return;

            if (TxtNumDias.Text.Length == 0) return;

            // TxtNumDias must hold an integer. Other text skips the reload like blank input.
            int numDias;
            if (!int.TryParse(TxtNumDias.Text, out numDias)) return;

            DataTable dt = new ConsultaAuth().ConsultaEstadoActualizacion(TxtVersion.Text,numDias);

            // Columns are cleared and rebuilt on every reload. `IMG_ESTADO` cells are supplied by
            // `gvVersiones_CustomUnboundColumnData` from the `ESTADO` value of the same row.
            gvVersiones.Columns.Clear();
            Utilidades.AnadirColumna(gvVersiones, "ESTADO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvVersiones, "COMPANY", "Company", 10, 200);
            Utilidades.AnadirColumna(gvVersiones, "USUARIO", "Usuario", 20, 200);
            Utilidades.AnadirColumnaFechaYHora(gvVersiones, "FECHA_HORA", "Último acceso", 21, 100);
            Utilidades.AnadirColumna(gvVersiones, "VERSION", "Version", 30, 50);
            Utilidades.AnadirColumnaImagen(gvVersiones, "IMG_ESTADO", "Actualizado", 40, 26);
            Utilidades.SetContainsFilter(gvVersiones);

            int actualizados = 0;
            int pendientes = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Only the exact text "ACTUALIZADO" counts as updated. Any other value, including
                // a null cell (converted to an empty string), counts as pending.
                if (Convert.ToString(row["ESTADO"]) == "ACTUALIZADO")
                    actualizados++;
                else
                    pendientes++;
            }

            LblActualizados.Text = actualizados.ToString();
            LblPendientes.Text = pendientes.ToString();

            // Integer division truncates. With 2 updated of 3 rows, 200 / 3 = 66 gives "(66%)" and
            // pending gives "(33%)", so the two can sum below 100. An empty result shows "0%"
            // without parentheses.
            LblPorcentajeActualizados.Text = dt.Rows.Count == 0 ? "0%" : "(" + Convert.ToInt32((actualizados * 100)/dt.Rows.Count).ToString() + "%)";
            LblPorcentajePendientes.Text = dt.Rows.Count == 0 ? "0%" : "(" + Convert.ToInt32((pendientes * 100) / dt.Rows.Count).ToString() + "%)";
            
            // Set before `CargarDatosImplicados` runs, because the worker's completion handler
            // reads this table to compute the implicated counts.
            GridVersiones.DataSource = dt;

            CargarDatosImplicados();
        }

        private void gvVersiones_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                // Image 0 is keyed check.png and image 1 delete.png in `InitializeComponent`. Any
                // state other than "ACTUALIZADO" gets image 1.
                object estado = gvVersiones.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if(estado.ToString() == "ACTUALIZADO")
                    e.Value = ImgColumnas.Images[0];
                else
                    e.Value = ImgColumnas.Images[1];
            }
        }

        private void TxtVersion_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtVersion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads immediately. `TxtNumDias` has no equivalent handler, so a new day
            // count applies only on the next button click, timer tick or version-box event.
            if (e.KeyCode == Keys.Return)
                CargarDatos();
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void Frm_Actualizacion_Estado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops both timers so no tick reloads data after the form starts closing.
            PararTimers();
        }

        private void PararTimers()
        {
            if (TimerAutoRefresh.Enabled)
                TimerAutoRefresh.Stop();

            if (TimerProgressBar.Enabled)
                TimerProgressBar.Stop();

            pbAutoRefresh.Value = 0;
        }

        private void IniciarTimers()
        {
            TimerAutoRefresh.Start();
            TimerProgressBar.Start();
        }

        private void TimerAutoRefresh_Tick(object sender, EventArgs e)
        {
            // When auto refresh is off, the timer stops here, but this tick still performs one
            // reload.
            if(!ChkAutoRefresh.Checked && TimerAutoRefresh.Enabled)
            {
                TimerAutoRefresh.Stop();
            }
            CargarDatos();
        }

        private void TimerProgressBar_Tick(object sender, EventArgs e)
        {
            // Counts up one step per second and wraps from `Maximum` back to 0.
            pbAutoRefresh.Value = pbAutoRefresh.Value == pbAutoRefresh.Maximum ? 0 : pbAutoRefresh.Value + 1;
            pbAutoRefresh.Refresh();
        }

        private void ChkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stops both timers and resets the bar to 0. Checking starts both again
            // from a fresh interval, so bar and reload stay aligned.
            if (ChkAutoRefresh.Checked)
                IniciarTimers();
            else
                PararTimers();
        }

        private void Frm_Actualizacion_Estado_Shown(object sender, EventArgs e)
        {
        }

        private void CargarDatosImplicados()
        {
            // Labels are blanked and loading images shown until the worker finishes. The images
            // are hidden again only at the end of a completion that gets past all its early
            // returns.
            LblActualizadosImplicados.Text = string.Empty;
            LblPorcentajeActualizadosImplicados.Text = string.Empty;
            LblPendientesImplicados.Text = string.Empty;
            LblPorcentajePendientesImplicados.Text = string.Empty;
            LblCompanysActualizacionActiva.Text = string.Empty;

            ImgLoadingActualizados.Visible = true;
            ImgLoadingPendientes.Visible = true;
            ImgLoadingCompanysActivas.Visible = true;

            // A new table per call lets a worker started earlier be recognized as stale when it
            // completes.
            dtVersion = new DataTable();
            dtVersion.Columns.Add("COMPANY", typeof(string));
            dtVersion.Columns.Add("VERSION", typeof(string));

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            // Each call starts another worker, while any earlier worker keeps running to its end.
            bw.RunWorkerAsync(dtVersion);
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A worker from an older load no longer owns dtVersion, so its result is ignored.
                if (e.Result as DataTable != dtVersion)
                    return;

                // This is whatever `CargarDatos` last bound, which may be newer than the grid at
                // the time the worker started.
                DataTable dt = GridVersiones.DataSource as DataTable;

                if (dt.Rows.Count == 0)
                    return;

                // `VERSION` is a string column, so the filter compares text, not numbers. For
                // example, "2.10" sorts before "2.9". Single quotes are doubled so the typed
                // version cannot break the filter expression.
                DataRow[] filas = dtVersion.Select(string.Format("VERSION >= '{0}'", TxtVersion.Text.Replace("'", "''")));

                string WHERE = string.Empty;
                // Builds a quoted list. Companies A and B yield "'A','B',", and the trailing comma
                // is trimmed next.
                foreach (DataRow row in filas)
                    WHERE += string.Format("'{0}',", Convert.ToString(row["COMPANY"]).Replace("'", "''"));

                WHERE = WHERE.TrimEnd(',');

                DataRow[] filasImplicados;

                // With no matching companies the list would be empty, and "IN ()" is not a valid
                // filter, so the select is skipped.
                if (filas.Length == 0)
                    filasImplicados = new DataRow[0];
                else
                    filasImplicados = dt.Select(string.Format("COMPANY IN ({0})", WHERE));

                int actualizados = 0;
                int pendientes = 0;
                foreach (DataRow row in filasImplicados)
                {
                    if (Convert.ToString(row["ESTADO"]) == "ACTUALIZADO")
                        actualizados++;
                    else
                        pendientes++;
                }

                LblActualizadosImplicados.Text = actualizados.ToString();
                LblPendientesImplicados.Text = pendientes.ToString();

                LblPorcentajeActualizadosImplicados.Text = filasImplicados.Length == 0 ? "0%" : "(" + Convert.ToInt32((actualizados * 100) / filasImplicados.Length).ToString() + "%)";
                LblPorcentajePendientesImplicados.Text = filasImplicados.Length == 0 ? "0%" : "(" + Convert.ToInt32((pendientes * 100) / filasImplicados.Length).ToString() + "%)";

                // Matching companies over all companies queried. For example, "3 / 10".
                LblCompanysActualizacionActiva.Text = string.Format("{0} / {1}", filas.Length, dtVersion.Rows.Count);

                ImgLoadingActualizados.Visible = false;
                ImgLoadingPendientes.Visible = false;
                ImgLoadingCompanysActivas.Visible = false;
            }
            catch(Exception)
            {
            }
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. It sends one request per company, one after another, and
            // fills only the table passed to it without touching any control.
            DataTable destino = (DataTable)e.Argument;
            e.Result = destino;
            // Company codes come from the `COD_EMP` column of this query. One HTTP request is made
            // per row.
            DataTable dt = new ConsultaAuth().ConsultaGrid();

            foreach (DataRow row in dt.Rows)
            {
                string COMPANY = Convert.ToString(row["COD_EMP"]);
                // If the request throws, the empty catch leaves this default in place and the
                // company is still added with it.
                string VERSION = "11.11.1111";
                string WEBSITE = "http://updates.example/version/volcano_version.php?COMPANY=" + COMPANY;

                try
                {
                    // The full response body is stored as the version, without trimming.
                    using (WebClient wc = new WebClient())
                        VERSION = wc.DownloadString(WEBSITE);
                }
                catch (Exception)
                {
                }

                DataRow nuevo = destino.NewRow();
                nuevo["COMPANY"] = COMPANY;
                nuevo["VERSION"] = VERSION;
                destino.Rows.Add(nuevo);
            }
        }

        private void TxtNumDias_EditValueChanged(object sender, EventArgs e)
        {
            // Only updates the explanatory label and does not reload. The displayed text is
            // whatever was typed, even if it is not a number.
            labelControl4.Text = TxtNumDias.Text.Length == 0 ? 
                string.Empty :
                string.Format("Se muestran usuarios que han entrado en los últimos {0} días",TxtNumDias.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // `components` owns `ImgColumnas`, created with it in `InitializeComponent`.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Sample label texts such as "316" and "(100%)" are overwritten by the
        /// first reload. `TxtNumDias` starts at "5" and auto refresh starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Actualizacion_Estado));
            this.GridVersiones = new DevExpress.XtraGrid.GridControl();
            this.gvVersiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblActualizados = new DevExpress.XtraEditors.LabelControl();
            this.LblPendientes = new DevExpress.XtraEditors.LabelControl();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.LblPorcentajeActualizados = new DevExpress.XtraEditors.LabelControl();
            this.LblPorcentajePendientes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TxtNumDias = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgLoadingCompanysActivas = new DevExpress.XtraEditors.PictureEdit();
            this.LblCompanysActualizacionActiva = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgLoadingPendientes = new DevExpress.XtraEditors.PictureEdit();
            this.ImgLoadingActualizados = new DevExpress.XtraEditors.PictureEdit();
            this.LblPorcentajePendientesImplicados = new DevExpress.XtraEditors.LabelControl();
            this.LblPorcentajeActualizadosImplicados = new DevExpress.XtraEditors.LabelControl();
            this.LblPendientesImplicados = new DevExpress.XtraEditors.LabelControl();
            this.LblActualizadosImplicados = new DevExpress.XtraEditors.LabelControl();
            this.pbAutoRefresh = new System.Windows.Forms.ProgressBar();
            this.ChkAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVersiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingCompanysActivas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingPendientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingActualizados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAutoRefresh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVersiones
            // 
            this.GridVersiones.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GridVersiones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridVersiones.Location = new System.Drawing.Point(0, 58);
            this.GridVersiones.MainView = this.gvVersiones;
            this.GridVersiones.Name = "GridVersiones";
            this.GridVersiones.Size = new System.Drawing.Size(1004, 576);
            this.GridVersiones.TabIndex = 20;
            this.GridVersiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersiones});
            // 
            // gvVersiones
            // 
            this.gvVersiones.Appearance.EvenRow.Options.UseImage = true;
            this.gvVersiones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVersiones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVersiones.GridControl = this.GridVersiones;
            this.gvVersiones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVersiones.Name = "gvVersiones";
            this.gvVersiones.OptionsBehavior.Editable = false;
            this.gvVersiones.OptionsCustomization.AllowGroup = false;
            this.gvVersiones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVersiones.OptionsView.ShowAutoFilterRow = true;
            this.gvVersiones.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Versión:";
            // 
            // TxtVersion
            // 
            this.TxtVersion.Location = new System.Drawing.Point(66, 11);
            this.TxtVersion.Name = "TxtVersion";
            this.TxtVersion.Size = new System.Drawing.Size(104, 20);
            this.TxtVersion.TabIndex = 22;
            this.TxtVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtVersion_KeyDown);
            this.TxtVersion.Leave += new System.EventHandler(this.TxtVersion_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(510, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Actualizados:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(685, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Pendientes:";
            // 
            // LblActualizados
            // 
            this.LblActualizados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblActualizados.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblActualizados.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.LblActualizados.Appearance.Options.UseFont = true;
            this.LblActualizados.Appearance.Options.UseForeColor = true;
            this.LblActualizados.Location = new System.Drawing.Point(580, 10);
            this.LblActualizados.Name = "LblActualizados";
            this.LblActualizados.Size = new System.Drawing.Size(30, 19);
            this.LblActualizados.TabIndex = 25;
            this.LblActualizados.Text = "316";
            // 
            // LblPendientes
            // 
            this.LblPendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPendientes.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblPendientes.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblPendientes.Appearance.Options.UseFont = true;
            this.LblPendientes.Appearance.Options.UseForeColor = true;
            this.LblPendientes.Location = new System.Drawing.Point(748, 10);
            this.LblPendientes.Name = "LblPendientes";
            this.LblPendientes.Size = new System.Drawing.Size(30, 19);
            this.LblPendientes.TabIndex = 26;
            this.LblPendientes.Text = "316";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "check.png");
            this.ImgColumnas.Images.SetKeyName(1, "delete.png");
            // 
            // LblPorcentajeActualizados
            // 
            this.LblPorcentajeActualizados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorcentajeActualizados.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.LblPorcentajeActualizados.Appearance.Options.UseForeColor = true;
            this.LblPorcentajeActualizados.Location = new System.Drawing.Point(626, 14);
            this.LblPorcentajeActualizados.Name = "LblPorcentajeActualizados";
            this.LblPorcentajeActualizados.Size = new System.Drawing.Size(37, 13);
            this.LblPorcentajeActualizados.TabIndex = 27;
            this.LblPorcentajeActualizados.Text = "(100%)";
            // 
            // LblPorcentajePendientes
            // 
            this.LblPorcentajePendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorcentajePendientes.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblPorcentajePendientes.Appearance.Options.UseForeColor = true;
            this.LblPorcentajePendientes.Location = new System.Drawing.Point(791, 14);
            this.LblPorcentajePendientes.Name = "LblPorcentajePendientes";
            this.LblPorcentajePendientes.Size = new System.Drawing.Size(37, 13);
            this.LblPorcentajePendientes.TabIndex = 28;
            this.LblPorcentajePendientes.Text = "(100%)";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(222, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(264, 12);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "Se muestran usuarios que han entrado en los últimos 5 días";
            // 
            // BtActualizar
            // 
            this.BtActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizar.Appearance.Options.UseBackColor = true;
            this.BtActualizar.Appearance.Options.UseForeColor = true;
            this.BtActualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizar.ImageOptions.Image")));
            this.BtActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtActualizar.Location = new System.Drawing.Point(972, 0);
            this.BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizar.Margin = new System.Windows.Forms.Padding(0);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(32, 35);
            this.BtActualizar.TabIndex = 562;
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TxtNumDias);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.ImgLoadingCompanysActivas);
            this.panel1.Controls.Add(this.LblCompanysActualizacionActiva);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.ImgLoadingPendientes);
            this.panel1.Controls.Add(this.ImgLoadingActualizados);
            this.panel1.Controls.Add(this.LblPorcentajePendientesImplicados);
            this.panel1.Controls.Add(this.LblPorcentajeActualizadosImplicados);
            this.panel1.Controls.Add(this.LblPendientesImplicados);
            this.panel1.Controls.Add(this.LblActualizadosImplicados);
            this.panel1.Controls.Add(this.pbAutoRefresh);
            this.panel1.Controls.Add(this.ChkAutoRefresh);
            this.panel1.Controls.Add(this.BtActualizar);
            this.panel1.Controls.Add(this.TxtVersion);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.LblPorcentajePendientes);
            this.panel1.Controls.Add(this.LblActualizados);
            this.panel1.Controls.Add(this.LblPorcentajeActualizados);
            this.panel1.Controls.Add(this.LblPendientes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1004, 58);
            this.panel1.TabIndex = 563;
            // 
            // TxtNumDias
            // 
            this.TxtNumDias.EditValue = "5";
            this.TxtNumDias.Location = new System.Drawing.Point(66, 32);
            this.TxtNumDias.Name = "TxtNumDias";
            this.TxtNumDias.Size = new System.Drawing.Size(104, 20);
            this.TxtNumDias.TabIndex = 576;
            this.TxtNumDias.EditValueChanged += new System.EventHandler(this.TxtNumDias_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 575;
            this.labelControl7.Text = "Núm. Días:";
            // 
            // ImgLoadingCompanysActivas
            // 
            this.ImgLoadingCompanysActivas.EditValue = resources.GetObject("ImgLoadingCompanysActivas.EditValue");
            this.ImgLoadingCompanysActivas.Location = new System.Drawing.Point(370, 28);
            this.ImgLoadingCompanysActivas.Name = "ImgLoadingCompanysActivas";
            this.ImgLoadingCompanysActivas.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgLoadingCompanysActivas.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgLoadingCompanysActivas.Size = new System.Drawing.Size(30, 30);
            this.ImgLoadingCompanysActivas.TabIndex = 574;
            // 
            // LblCompanysActualizacionActiva
            // 
            this.LblCompanysActualizacionActiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCompanysActualizacionActiva.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblCompanysActualizacionActiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.LblCompanysActualizacionActiva.Appearance.Options.UseFont = true;
            this.LblCompanysActualizacionActiva.Appearance.Options.UseForeColor = true;
            this.LblCompanysActualizacionActiva.Location = new System.Drawing.Point(370, 36);
            this.LblCompanysActualizacionActiva.Name = "LblCompanysActualizacionActiva";
            this.LblCompanysActualizacionActiva.Size = new System.Drawing.Size(30, 19);
            this.LblCompanysActualizacionActiva.TabIndex = 573;
            this.LblCompanysActualizacionActiva.Text = "316";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(183, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(160, 12);
            this.labelControl6.TabIndex = 572;
            this.labelControl6.Text = "Companys con actualización activa:";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(450, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(115, 12);
            this.labelControl5.TabIndex = 571;
            this.labelControl5.Text = "Núm. equipos implicados:";
            // 
            // ImgLoadingPendientes
            // 
            this.ImgLoadingPendientes.EditValue = resources.GetObject("ImgLoadingPendientes.EditValue");
            this.ImgLoadingPendientes.Location = new System.Drawing.Point(767, 28);
            this.ImgLoadingPendientes.Name = "ImgLoadingPendientes";
            this.ImgLoadingPendientes.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgLoadingPendientes.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgLoadingPendientes.Size = new System.Drawing.Size(30, 30);
            this.ImgLoadingPendientes.TabIndex = 570;
            // 
            // ImgLoadingActualizados
            // 
            this.ImgLoadingActualizados.EditValue = resources.GetObject("ImgLoadingActualizados.EditValue");
            this.ImgLoadingActualizados.Location = new System.Drawing.Point(590, 28);
            this.ImgLoadingActualizados.Name = "ImgLoadingActualizados";
            this.ImgLoadingActualizados.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgLoadingActualizados.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgLoadingActualizados.Size = new System.Drawing.Size(30, 30);
            this.ImgLoadingActualizados.TabIndex = 569;
            // 
            // LblPorcentajePendientesImplicados
            // 
            this.LblPorcentajePendientesImplicados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorcentajePendientesImplicados.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblPorcentajePendientesImplicados.Appearance.Options.UseForeColor = true;
            this.LblPorcentajePendientesImplicados.Location = new System.Drawing.Point(791, 39);
            this.LblPorcentajePendientesImplicados.Name = "LblPorcentajePendientesImplicados";
            this.LblPorcentajePendientesImplicados.Size = new System.Drawing.Size(37, 13);
            this.LblPorcentajePendientesImplicados.TabIndex = 568;
            this.LblPorcentajePendientesImplicados.Text = "(100%)";
            // 
            // LblPorcentajeActualizadosImplicados
            // 
            this.LblPorcentajeActualizadosImplicados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorcentajeActualizadosImplicados.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.LblPorcentajeActualizadosImplicados.Appearance.Options.UseForeColor = true;
            this.LblPorcentajeActualizadosImplicados.Location = new System.Drawing.Point(626, 40);
            this.LblPorcentajeActualizadosImplicados.Name = "LblPorcentajeActualizadosImplicados";
            this.LblPorcentajeActualizadosImplicados.Size = new System.Drawing.Size(37, 13);
            this.LblPorcentajeActualizadosImplicados.TabIndex = 567;
            this.LblPorcentajeActualizadosImplicados.Text = "(100%)";
            // 
            // LblPendientesImplicados
            // 
            this.LblPendientesImplicados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPendientesImplicados.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblPendientesImplicados.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblPendientesImplicados.Appearance.Options.UseFont = true;
            this.LblPendientesImplicados.Appearance.Options.UseForeColor = true;
            this.LblPendientesImplicados.Location = new System.Drawing.Point(748, 36);
            this.LblPendientesImplicados.Name = "LblPendientesImplicados";
            this.LblPendientesImplicados.Size = new System.Drawing.Size(30, 19);
            this.LblPendientesImplicados.TabIndex = 566;
            this.LblPendientesImplicados.Text = "316";
            // 
            // LblActualizadosImplicados
            // 
            this.LblActualizadosImplicados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblActualizadosImplicados.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblActualizadosImplicados.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.LblActualizadosImplicados.Appearance.Options.UseFont = true;
            this.LblActualizadosImplicados.Appearance.Options.UseForeColor = true;
            this.LblActualizadosImplicados.Location = new System.Drawing.Point(580, 35);
            this.LblActualizadosImplicados.Name = "LblActualizadosImplicados";
            this.LblActualizadosImplicados.Size = new System.Drawing.Size(30, 19);
            this.LblActualizadosImplicados.TabIndex = 565;
            this.LblActualizadosImplicados.Text = "316";
            // 
            // pbAutoRefresh
            // 
            this.pbAutoRefresh.Location = new System.Drawing.Point(872, 21);
            this.pbAutoRefresh.Name = "pbAutoRefresh";
            this.pbAutoRefresh.Size = new System.Drawing.Size(97, 6);
            this.pbAutoRefresh.TabIndex = 564;
            // 
            // ChkAutoRefresh
            // 
            this.ChkAutoRefresh.EditValue = true;
            this.ChkAutoRefresh.Location = new System.Drawing.Point(872, 3);
            this.ChkAutoRefresh.Name = "ChkAutoRefresh";
            this.ChkAutoRefresh.Properties.Caption = "Auto refresh";
            this.ChkAutoRefresh.Size = new System.Drawing.Size(97, 19);
            this.ChkAutoRefresh.TabIndex = 563;
            this.ChkAutoRefresh.CheckedChanged += new System.EventHandler(this.ChkAutoRefresh_CheckedChanged);
            // 
            // Frm_Actualizacion_Estado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 634);
            this.Controls.Add(this.GridVersiones);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Actualizacion_Estado";
            this.ShowIcon = false;
            this.Text = "Versión de los usuarios de Volcano";
            this.FormClosing += new FormClosingEventHandler(this.Frm_Actualizacion_Estado_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Actualizacion_Estado_Load);
            this.Shown += new System.EventHandler(this.Frm_Actualizacion_Estado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridVersiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingCompanysActivas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingPendientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoadingActualizados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAutoRefresh.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
