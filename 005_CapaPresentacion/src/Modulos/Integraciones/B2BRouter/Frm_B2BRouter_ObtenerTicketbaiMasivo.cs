/*
 * Lists the active company's invoices that need TicketBAI and fetches the TicketBAI QR for each
 * one on a background worker; the list can be narrowed to one invoice or one remittance. On Shown,
 * CargarDatos fills the grid with every row marked "loading". The button, or
 * IniciarProcesoAlAbrir, starts the worker: DoWork walks the grid's DataTable and sends each
 * result through ReportProgress. ProgressChanged, on the UI thread, marks the row "ok" or "ko",
 * writes to the log box and collects error lines. RunWorkerCompleted closes the form if every row
 * is ok; otherwise it shows the collected errors and reloads.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio.b2brouter;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.Utiles.Utilidades;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Integraciones.B2BRouter
{
    public class Frm_B2BRouter_ObtenerTicketbaiMasivo : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtObtenerCodigosTicketbai;
        private System.Windows.Forms.ProgressBar PbTicketbai;
        private DevExpress.XtraEditors.LabelControl LblProgressTicketbai;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.MemoEdit TxtLogFacturas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Optional filters read by CargarDatos; when one is empty, no filter on that column is
        /// added.
        /// </summary>
        public string CodFactura { get; set; }
        public string CodRemesa { get; set; }
        /// <summary>
        /// When true, the Shown handler starts the retrieval right after the grid loads, with no
        /// click needed.
        /// </summary>
        public bool IniciarProcesoAlAbrir { get; set; }
        public BackgroundWorker BackgroundTicketbai { get; set; }
        /// <summary>
        /// Error lines from one run. ObtenerTicketbaiBackground clears them before each start, and
        /// RunWorkerCompleted passes them, trimmed, to the error form.
        /// </summary>
        string erroresTicketbai = string.Empty;

        public Frm_B2BRouter_ObtenerTicketbaiMasivo()
        {
            InitializeComponent();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);
            BloquearTxt(TxtLogFacturas);
            int col = 0;
            // ESTADO holds a state key ("loading", "ok" or "ko"), and the unbound IMAGEN column
            // turns that key into an icon.
            AnadirColumna(gvFacturas, "ESTADO", "", col++, 0, false);
            AnadirColumnaImagen(gvFacturas, "IMAGEN", Traducir("tEstado"), col++, 20);
            AnadirColumna(gvFacturas, "COD_FACTURA", Traducir("tCodigo"), col++, 50);
            AnadirColumnaFecha(gvFacturas, "FECHA", Traducir("tFecha"), col++, 50);
            AnadirColumna(gvFacturas, "COD_CLIENTE", Traducir("tCliente"), col++, 50);
            AnadirColumna(gvFacturas, "CLI_NOMBRE", Traducir("tNombre"), col++, 150);
            AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Traducir("tBase"), col++, 50);
            AnadirColumnaImporte(gvFacturas, "TOTAL", Traducir("tTotal"), col++, 50);
            // Supplies the IMAGEN values, which have no column in the DataTable.
            gvFacturas.CustomUnboundColumnData += GvFacturas_CustomUnboundColumnData;
            gvFacturas.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            // Background Worker Ticketbai
            BackgroundTicketbai = new BackgroundWorker();
            // ReportProgress and CancelAsync only work on a BackgroundWorker that has these two
            // flags set.
            BackgroundTicketbai.WorkerReportsProgress = true;
            BackgroundTicketbai.WorkerSupportsCancellation = true;
            BackgroundTicketbai.DoWork += BackgroundTicketbai_DoWork;
            BackgroundTicketbai.ProgressChanged += BackgroundTicketbai_ProgressChanged;
            BackgroundTicketbai.RunWorkerCompleted += BackgroundTicketbai_RunWorkerCompleted;
        }

        private void GvFacturas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMAGEN")
            {
                string estado = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                // "ok" and "ko" come from ImgEstados, and any other key, including "loading", from
                // ImgList. Both collections name their images by key in different index orders, so
                // the lookup must go by key.
                DevExpress.Utils.ImageCollection img = estado == "ok" || estado == "ko" ? ImgEstados : ImgList;
                e.Value = img.Images[estado];
            }
        }

        private void Frm_B2BRouter_ObtenerTicketbaiMasivo_Shown(object sender, EventArgs e)
        {
            this.CenterToScreen();
            CargarDatos();
            if (IniciarProcesoAlAbrir) ObtenerTicketbaiBackground();
        }
        /// <summary>
        /// Rebuilds the table from scratch, so every call resets all states to "loading". Rows come
        /// sorted by COD_FACTURA ascending, with rows 0 to int.MaxValue requested, and DoWork
        /// processes them in that order.
        /// </summary>
        private void CargarDatos()
        {
            MostrarWaitingForm();
            MostrarControlesBackgroundWorker(false);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(CodFactura)) AsignarFiltro(dic, AsignarFiltrosTipo.Texto, "COD_FACTURA", CodFactura);
            if (!string.IsNullOrEmpty(CodRemesa)) AsignarFiltro(dic, AsignarFiltrosTipo.Texto, "COD_REMESA", CodRemesa);
            AsignarFiltro(dic, AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            AsignarFiltro(dic, AsignarFiltrosTipo.Texto, "REQUIERE_TICKETBAI", 1);
            DataTable dt = new ConsultaFacturaCabecera().ConsultaGrid(dic, "COD_FACTURA", "ASC", 0, int.MaxValue);
            dt.Columns.Add("ESTADO", typeof(string));
            foreach (DataRow item in dt.Rows)
            {
                item["ESTADO"] = "loading";
            }
            // Marks the filled-in ESTADO values as the rows' unchanged state before binding.
            dt.AcceptChanges();
            GridFacturas.DataSource = dt;
            CerrarWaitingForm();
        }
        private void PbTicketbai_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the counter label shown or hidden together with the progress bar.
            LblProgressTicketbai.Visible = PbTicketbai.Visible;
        }
        private void BtObtenerCodigosTicketbai_Click(object sender, EventArgs e)
        {
            ObtenerTicketbaiBackground();
        }
        private void ObtenerTicketbaiBackground()
        {
            // RunWorkerAsync throws if the worker is already running, so a second start while busy
            // does nothing.
            if (!BackgroundTicketbai.IsBusy)
            {
                TxtLogFacturas.Text = string.Empty;
                erroresTicketbai = string.Empty;
                LblProgressTicketbai.Text = string.Empty;
                MostrarControlesBackgroundWorker(true);
                BackgroundTicketbai.RunWorkerAsync();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // While a run is active this button stops it instead of closing the form. Cancellation
            // is checked only between invoices, so the invoice in progress finishes first.
            if (BackgroundTicketbai.IsBusy)
            {
                BackgroundTicketbai.CancelAsync();
            }
            else
            {
                this.Close();
            }
        }
        private void MostrarControlesBackgroundWorker(bool mostrar)
        {
            gvFacturas.Columns["IMAGEN"].Visible = mostrar;
            PbTicketbai.Visible = mostrar;
            LblProgressTicketbai.Visible = mostrar;
        }
        private void BackgroundTicketbai_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt = GridFacturas.DataSource as DataTable;
            dt.AcceptChanges();
            // Any row not "ok" counts as a failure, including rows still "loading". That happens
            // if DoWork ends early, for example by an exception.
            DataRow[] errores = dt.Select("ESTADO <> 'ok'");
            if (e.Cancelled)
            {
                // On cancel, reloading puts every row back to "loading", so the next run starts
                // again from the first invoice.
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
                MostrarControlesBackgroundWorker(false);
                CargarDatos();
            }
            else
            {
                if (errores.Length == 0)
                {
                    // Closes only when every row came back "ok".
                    this.Close();
                }
                else
                {
                    Frm_B2BRouter_ErrorTicketbai form = new Frm_B2BRouter_ErrorTicketbai(erroresTicketbai.Trim());
                    form.ShowDialog();
                    MostrarControlesBackgroundWorker(false);
                    CargarDatos();
                }
            }
        }
        private void BackgroundTicketbai_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the anonymous object built in DoWork, read here by member name through
            // dynamic.
            dynamic data = e.UserState;
            PbTicketbai.Minimum = 0;
            // The index starts at 1, so the last report fills the bar. For example, invoice 3 of
            // 10 gives value 3 and the label "3 / 10".
            PbTicketbai.Maximum = data.total;
            PbTicketbai.Value = data.index;
            LblProgressTicketbai.Text = $"{data.index} / {data.total}";
            int rowHandle = gvFacturas.LocateByValue("COD_FACTURA", data.codFactura);
            // Updates every row with this code, not just the first one found.
            foreach (DataRow fila in ((DataTable)GridFacturas.DataSource).Rows)
            {
                if (Convert.ToString(fila["COD_FACTURA"]) == (string)data.codFactura) fila["ESTADO"] = data.correcto ? "ok" : "ko";
            }
            if (data.correcto)
            {
                TxtLogFacturas.Text += $"[{DateTime.Now.ToString("HH:mm:ss")}] {data.codFactura} - OK" + Environment.NewLine;
            }
            else
            {
                // Writes one log line per error string. A failed invoice with no error strings
                // turns "ko" but adds nothing to the log.
                foreach (string error in data.errores)
                {
                    string error2 = $"[{DateTime.Now.ToString("HH:mm:ss")}] {data.codFactura} - ERROR: {error}" + Environment.NewLine;
                    TxtLogFacturas.Text += error2;
                    erroresTicketbai += error2;
                }
            }
            // Moves the caret to the end and scrolls, so the newest line stays visible.
            TxtLogFacturas.SelectionStart = TxtLogFacturas.Text.Length;
            TxtLogFacturas.MaskBox.MaskBoxScrollToCaret();

            // Redraws the grid so the unbound IMAGEN cell reads the new ESTADO.
            GridFacturas.Refresh();
            gvFacturas.FocusedRowHandle = rowHandle;
            gvFacturas.Focus();
        }
        /// <summary>
        /// Runs on a worker thread and only reads the table. Every change to rows or controls goes
        /// through ReportProgress to the UI thread.
        /// </summary>
        private void BackgroundTicketbai_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = GridFacturas.DataSource as DataTable;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // CANCELAR PROCESO
                if (BackgroundTicketbai.CancellationPending)
                {
                    // Setting Cancel makes RunWorkerCompleted see e.Cancelled as true.
                    e.Cancel = true;
                    return;
                }
                DataRow row = dt.Rows[i];
                string id = Convert.ToString(row["COD_FACTURA"]);
                int codEmpresa = Convert.ToInt32(row["COD_EMPRESA"]);
                string serie = Convert.ToString(row["SERIE"]);
                // Fetches the QR for one invoice and returns whether it succeeded plus the list of
                // error messages.
                var (correcto, errores) = b2brouter.RecuperarQrTicketbai(id, codEmpresa, serie);
                // Reports after every invoice, whether it succeeded or failed. The percentage
                // argument is 0 because the bar is driven by index and total instead.
                BackgroundTicketbai.ReportProgress(0, new { index = i + 1, total = dt.Rows.Count, codFactura = id, correcto = correcto, errores = errores });
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the two image collections.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The image collections are keyed "loading", "ko" and "ok", which match
        /// the ESTADO values set in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_B2BRouter_ObtenerTicketbaiMasivo));
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtObtenerCodigosTicketbai = new DevExpress.XtraEditors.SimpleButton();
            this.PbTicketbai = new System.Windows.Forms.ProgressBar();
            this.LblProgressTicketbai = new DevExpress.XtraEditors.LabelControl();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtLogFacturas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogFacturas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturas
            // 
            this.GridFacturas.Location = new System.Drawing.Point(12, 89);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturas.Size = new System.Drawing.Size(1176, 401);
            this.GridFacturas.TabIndex = 6;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(811, 579);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 47;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 19);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(118, 64);
            this.pictureEdit2.TabIndex = 48;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(136, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(97, 64);
            this.pictureEdit1.TabIndex = 49;
            // 
            // BtObtenerCodigosTicketbai
            // 
            this.BtObtenerCodigosTicketbai.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtObtenerCodigosTicketbai.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtObtenerCodigosTicketbai.Appearance.Options.UseBackColor = true;
            this.BtObtenerCodigosTicketbai.Appearance.Options.UseForeColor = true;
            this.BtObtenerCodigosTicketbai.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtObtenerCodigosTicketbai.ImageOptions.Image")));
            this.BtObtenerCodigosTicketbai.Location = new System.Drawing.Point(917, 579);
            this.BtObtenerCodigosTicketbai.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtObtenerCodigosTicketbai.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtObtenerCodigosTicketbai.Margin = new System.Windows.Forms.Padding(1);
            this.BtObtenerCodigosTicketbai.Name = "BtObtenerCodigosTicketbai";
            this.BtObtenerCodigosTicketbai.Size = new System.Drawing.Size(271, 24);
            this.BtObtenerCodigosTicketbai.TabIndex = 687;
            this.BtObtenerCodigosTicketbai.Tag = "Obtener TicketBAI de las facturas listadas";
            this.BtObtenerCodigosTicketbai.Text = "Obtener TicketBAI de las facturas listadas";
            this.BtObtenerCodigosTicketbai.Click += new System.EventHandler(this.BtObtenerCodigosTicketbai_Click);
            // 
            // PbTicketbai
            // 
            this.PbTicketbai.Location = new System.Drawing.Point(12, 580);
            this.PbTicketbai.Name = "PbTicketbai";
            this.PbTicketbai.Size = new System.Drawing.Size(708, 23);
            this.PbTicketbai.TabIndex = 688;
            this.PbTicketbai.Visible = false;
            this.PbTicketbai.VisibleChanged += new System.EventHandler(this.PbTicketbai_VisibleChanged);
            // 
            // LblProgressTicketbai
            // 
            this.LblProgressTicketbai.Location = new System.Drawing.Point(726, 584);
            this.LblProgressTicketbai.Name = "LblProgressTicketbai";
            this.LblProgressTicketbai.Size = new System.Drawing.Size(34, 13);
            this.LblProgressTicketbai.TabIndex = 689;
            this.LblProgressTicketbai.Tag = "";
            this.LblProgressTicketbai.Text = "XX / XX";
            this.LblProgressTicketbai.Visible = false;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "loading");
            this.ImgEstados.Images.SetKeyName(1, "ko");
            this.ImgEstados.Images.SetKeyName(2, "ok");
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "ko");
            this.ImgList.Images.SetKeyName(1, "ok");
            this.ImgList.Images.SetKeyName(2, "loading");
            // 
            // TxtLogFacturas
            // 
            this.TxtLogFacturas.Location = new System.Drawing.Point(12, 519);
            this.TxtLogFacturas.Name = "TxtLogFacturas";
            this.TxtLogFacturas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLogFacturas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLogFacturas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLogFacturas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLogFacturas.Size = new System.Drawing.Size(1176, 56);
            this.TxtLogFacturas.TabIndex = 690;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 503);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 691;
            this.labelControl1.Tag = "";
            this.labelControl1.Text = "Resultados:";
            // 
            // Frm_B2BRouter_ObtenerTicketbaiMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 613);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtLogFacturas);
            this.Controls.Add(this.LblProgressTicketbai);
            this.Controls.Add(this.PbTicketbai);
            this.Controls.Add(this.BtObtenerCodigosTicketbai);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.GridFacturas);
            this.Name = "Frm_B2BRouter_ObtenerTicketbaiMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obtener Ticketbai";
            this.Shown += new System.EventHandler(this.Frm_B2BRouter_ObtenerTicketbaiMasivo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogFacturas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
