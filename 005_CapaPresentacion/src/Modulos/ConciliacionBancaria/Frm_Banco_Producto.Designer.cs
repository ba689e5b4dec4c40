using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Frm_Banco_Producto
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Banco_Producto));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            this.PnlLateral = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LblColorSaldo = new DevExpress.XtraEditors.LabelControl();
            this.PbConciliados = new Capa_Presentacion.UserControls.Uc_LabelProgressBar();
            this.LblNumMovimientosConciliados = new DevExpress.XtraEditors.LabelControl();
            this.LblNumMovimientosPendientes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaSincronizacion = new DevExpress.XtraEditors.LabelControl();
            this.LblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridMovimientos = new DevExpress.XtraGrid.GridControl();
            this.gvMovimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgBotones = new DevExpress.Utils.ImageCollection(this.components);
            this.UcFlujoDeCaja = new Capa_Presentacion.Modulos.ConciliacionBancaria.Uc_GraficoFlujoDeCajaSaldo();
            this.ImgBanco = new DevExpress.XtraEditors.LabelControl();
            this.LblDescripcionProducto = new DevExpress.XtraEditors.LabelControl();
            this.BtConciliacion = new DevExpress.XtraEditors.SimpleButton();
            this.LblIban = new DevExpress.XtraEditors.LabelControl();
            this.LblCopiarIban = new DevExpress.XtraEditors.LabelControl();
            this.LblCopiado = new DevExpress.XtraEditors.LabelControl();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.tm = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.ImgProductoCaducado = new DevExpress.XtraEditors.LabelControl();
            this.PnlLateral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotones)).BeginInit();
            this.PnlSuperior.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlLateral
            // 
            this.PnlLateral.Controls.Add(this.labelControl3);
            this.PnlLateral.Controls.Add(this.labelControl9);
            this.PnlLateral.Controls.Add(this.LblColorSaldo);
            this.PnlLateral.Controls.Add(this.PbConciliados);
            this.PnlLateral.Controls.Add(this.LblNumMovimientosConciliados);
            this.PnlLateral.Controls.Add(this.LblNumMovimientosPendientes);
            this.PnlLateral.Controls.Add(this.labelControl8);
            this.PnlLateral.Controls.Add(this.labelControl7);
            this.PnlLateral.Controls.Add(this.labelControl5);
            this.PnlLateral.Controls.Add(this.labelControl6);
            this.PnlLateral.Controls.Add(this.LblFechaSincronizacion);
            this.PnlLateral.Controls.Add(this.LblSaldo);
            this.PnlLateral.Controls.Add(this.labelControl1);
            this.PnlLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlLateral.Location = new System.Drawing.Point(0, 82);
            this.PnlLateral.Name = "PnlLateral";
            this.PnlLateral.Size = new System.Drawing.Size(287, 628);
            this.PnlLateral.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(138, 217);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(1, 55);
            this.labelControl3.TabIndex = 43;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(22, 227);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Paint += new System.Windows.Forms.PaintEventHandler(this.labelControl9_Paint);
            // 
            // LblColorSaldo
            // 
            this.LblColorSaldo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblColorSaldo.Appearance.Options.UseBackColor = true;
            this.LblColorSaldo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorSaldo.Location = new System.Drawing.Point(178, 227);
            this.LblColorSaldo.Name = "LblColorSaldo";
            this.LblColorSaldo.Size = new System.Drawing.Size(16, 16);
            this.LblColorSaldo.TabIndex = 41;
            this.LblColorSaldo.Paint += new System.Windows.Forms.PaintEventHandler(this.LblColorSaldo_Paint);
            // 
            // PbConciliados
            // 
            this.PbConciliados.Location = new System.Drawing.Point(15, 277);
            this.PbConciliados.MaxValue = 99;
            this.PbConciliados.MinValue = 0;
            this.PbConciliados.MostrarProgreso = false;
            this.PbConciliados.MostrarProgresoComoProcentaje = false;
            this.PbConciliados.Name = "PbConciliados";
            this.PbConciliados.Size = new System.Drawing.Size(250, 23);
            this.PbConciliados.TabIndex = 40;
            this.PbConciliados.Value = 65;
            // 
            // LblNumMovimientosConciliados
            // 
            this.LblNumMovimientosConciliados.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.LblNumMovimientosConciliados.Appearance.Options.UseFont = true;
            this.LblNumMovimientosConciliados.Location = new System.Drawing.Point(178, 248);
            this.LblNumMovimientosConciliados.Name = "LblNumMovimientosConciliados";
            this.LblNumMovimientosConciliados.Size = new System.Drawing.Size(24, 23);
            this.LblNumMovimientosConciliados.TabIndex = 39;
            this.LblNumMovimientosConciliados.Text = "68";
            // 
            // LblNumMovimientosPendientes
            // 
            this.LblNumMovimientosPendientes.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.LblNumMovimientosPendientes.Appearance.Options.UseFont = true;
            this.LblNumMovimientosPendientes.Location = new System.Drawing.Point(22, 248);
            this.LblNumMovimientosPendientes.Name = "LblNumMovimientosPendientes";
            this.LblNumMovimientosPendientes.Size = new System.Drawing.Size(24, 23);
            this.LblNumMovimientosPendientes.TabIndex = 38;
            this.LblNumMovimientosPendientes.Text = "68";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(200, 228);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 14);
            this.labelControl8.TabIndex = 37;
            this.labelControl8.Tag = "tConciliados";
            this.labelControl8.Text = "tConciliados";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(44, 228);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(66, 14);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Tag = "tPendientes";
            this.labelControl7.Text = "tPendientes";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(22, 192);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(91, 14);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Tag = "tUltimos12Meses";
            this.labelControl5.Text = "tUltimos12Meses";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(22, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(97, 18);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Tag = "tConciliacion";
            this.labelControl6.Text = "tConciliacion";
            // 
            // LblFechaSincronizacion
            // 
            this.LblFechaSincronizacion.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaSincronizacion.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblFechaSincronizacion.Appearance.Options.UseFont = true;
            this.LblFechaSincronizacion.Appearance.Options.UseForeColor = true;
            this.LblFechaSincronizacion.Location = new System.Drawing.Point(22, 46);
            this.LblFechaSincronizacion.Name = "LblFechaSincronizacion";
            this.LblFechaSincronizacion.Size = new System.Drawing.Size(243, 14);
            this.LblFechaSincronizacion.TabIndex = 33;
            this.LblFechaSincronizacion.Text = "Fecha de sincronizacion: XX/XX/XXXX HH:MM";
            // 
            // LblSaldo
            // 
            this.LblSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSaldo.Appearance.Options.UseFont = true;
            this.LblSaldo.Location = new System.Drawing.Point(22, 75);
            this.LblSaldo.Name = "LblSaldo";
            this.LblSaldo.Size = new System.Drawing.Size(196, 37);
            this.LblSaldo.TabIndex = 25;
            this.LblSaldo.Text = "XX.XXX,XX €";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 18);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Tag = "tSaldo";
            this.labelControl1.Text = "tSaldo";
            // 
            // GridMovimientos
            // 
            this.GridMovimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMovimientos.Location = new System.Drawing.Point(287, 382);
            this.GridMovimientos.MainView = this.gvMovimientos;
            this.GridMovimientos.Name = "GridMovimientos";
            this.GridMovimientos.Size = new System.Drawing.Size(1003, 328);
            this.GridMovimientos.TabIndex = 3;
            this.GridMovimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMovimientos});
            // 
            // gvMovimientos
            // 
            this.gvMovimientos.Appearance.EvenRow.Options.UseImage = true;
            this.gvMovimientos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvMovimientos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMovimientos.GridControl = this.GridMovimientos;
            this.gvMovimientos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMovimientos.Name = "gvMovimientos";
            this.gvMovimientos.OptionsBehavior.Editable = false;
            this.gvMovimientos.OptionsCustomization.AllowGroup = false;
            this.gvMovimientos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMovimientos.OptionsView.ShowAutoFilterRow = true;
            this.gvMovimientos.OptionsView.ShowGroupPanel = false;
            // 
            // ImgBotones
            // 
            this.ImgBotones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgBotones.ImageStream")));
            this.ImgBotones.Images.SetKeyName(0, "file_16px.png");
            this.ImgBotones.Images.SetKeyName(1, "cancel_16px.png");
            this.ImgBotones.Images.SetKeyName(2, "green_flag_16px.png");
            this.ImgBotones.Images.SetKeyName(3, "flag_filled_16px.png");
            this.ImgBotones.Images.SetKeyName(4, "check_file_16px.png");
            // 
            // UcFlujoDeCaja
            // 
            this.UcFlujoDeCaja.DataTableGraficoGastos = null;
            this.UcFlujoDeCaja.DataTableGraficoIngresos = null;
            this.UcFlujoDeCaja.DataTableGraficoSaldos = null;
            this.UcFlujoDeCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.UcFlujoDeCaja.Gastos = 0M;
            this.UcFlujoDeCaja.GraficoGastosArgumentDataMember = null;
            this.UcFlujoDeCaja.GraficoGastosValueDataMember = null;
            this.UcFlujoDeCaja.GraficoIngresosArgumentDataMember = null;
            this.UcFlujoDeCaja.GraficoIngresosValueDataMember = null;
            this.UcFlujoDeCaja.GraficoSaldosArgumentDataMember = null;
            this.UcFlujoDeCaja.GraficoSaldosValueDataMember = null;
            this.UcFlujoDeCaja.Ingresos = 0M;
            this.UcFlujoDeCaja.Location = new System.Drawing.Point(287, 82);
            this.UcFlujoDeCaja.Name = "UcFlujoDeCaja";
            this.UcFlujoDeCaja.Saldo = 0M;
            this.UcFlujoDeCaja.Size = new System.Drawing.Size(1003, 300);
            this.UcFlujoDeCaja.TabIndex = 4;
            // 
            // ImgBanco
            // 
            this.ImgBanco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgBanco.Location = new System.Drawing.Point(12, 1);
            this.ImgBanco.Name = "ImgBanco";
            this.ImgBanco.Size = new System.Drawing.Size(80, 80);
            this.ImgBanco.TabIndex = 1;
            // 
            // LblDescripcionProducto
            // 
            this.LblDescripcionProducto.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDescripcionProducto.Appearance.Options.UseFont = true;
            this.LblDescripcionProducto.Location = new System.Drawing.Point(138, 19);
            this.LblDescripcionProducto.Name = "LblDescripcionProducto";
            this.LblDescripcionProducto.Size = new System.Drawing.Size(14, 23);
            this.LblDescripcionProducto.TabIndex = 25;
            this.LblDescripcionProducto.Tag = "--";
            this.LblDescripcionProducto.Text = "--";
            // 
            // BtConciliacion
            // 
            this.BtConciliacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConciliacion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConciliacion.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtConciliacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConciliacion.Appearance.Options.UseBackColor = true;
            this.BtConciliacion.Appearance.Options.UseFont = true;
            this.BtConciliacion.Appearance.Options.UseForeColor = true;
            this.BtConciliacion.Location = new System.Drawing.Point(1148, 12);
            this.BtConciliacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConciliacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConciliacion.Name = "BtConciliacion";
            this.BtConciliacion.Size = new System.Drawing.Size(130, 29);
            this.BtConciliacion.TabIndex = 26;
            this.BtConciliacion.Tag = "tConciliacion";
            this.BtConciliacion.Text = "tConciliacion";
            this.BtConciliacion.Click += new System.EventHandler(this.BtConciliacion_Click);
            // 
            // LblIban
            // 
            this.LblIban.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIban.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblIban.Appearance.Options.UseFont = true;
            this.LblIban.Appearance.Options.UseForeColor = true;
            this.LblIban.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblIban.Location = new System.Drawing.Point(138, 48);
            this.LblIban.Name = "LblIban";
            this.LblIban.Size = new System.Drawing.Size(168, 14);
            this.LblIban.TabIndex = 27;
            this.LblIban.Text = "ES0000000000000000000000";
            this.LblIban.Click += new System.EventHandler(this.LblIban_Click);
            // 
            // LblCopiarIban
            // 
            this.LblCopiarIban.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCopiarIban.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblCopiarIban.Appearance.Options.UseFont = true;
            this.LblCopiarIban.Appearance.Options.UseForeColor = true;
            this.LblCopiarIban.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCopiarIban.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblCopiarIban.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblCopiarIban.ImageOptions.Image")));
            this.LblCopiarIban.Location = new System.Drawing.Point(325, 47);
            this.LblCopiarIban.Name = "LblCopiarIban";
            this.LblCopiarIban.Size = new System.Drawing.Size(16, 16);
            this.LblCopiarIban.TabIndex = 28;
            this.LblCopiarIban.Click += new System.EventHandler(this.LblCopiarIban_Click);
            // 
            // LblCopiado
            // 
            this.LblCopiado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCopiado.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblCopiado.Appearance.Options.UseFont = true;
            this.LblCopiado.Appearance.Options.UseForeColor = true;
            this.LblCopiado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCopiado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblCopiado.ImageOptions.Image")));
            this.LblCopiado.Location = new System.Drawing.Point(342, 47);
            this.LblCopiado.Name = "LblCopiado";
            this.LblCopiado.Size = new System.Drawing.Size(16, 16);
            this.LblCopiado.TabIndex = 29;
            this.LblCopiado.Visible = false;
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.ImgProductoCaducado);
            this.PnlSuperior.Controls.Add(this.LblCopiado);
            this.PnlSuperior.Controls.Add(this.LblCopiarIban);
            this.PnlSuperior.Controls.Add(this.LblIban);
            this.PnlSuperior.Controls.Add(this.BtConciliacion);
            this.PnlSuperior.Controls.Add(this.LblDescripcionProducto);
            this.PnlSuperior.Controls.Add(this.ImgBanco);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1290, 82);
            this.PnlSuperior.TabIndex = 1;
            // 
            // tm
            // 
            this.tm.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = "";
            transition1.BarWaitingIndicatorProperties.Description = "";
            transition1.Control = null;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            this.tm.Transitions.Add(transition1);
            // 
            // ImgProductoCaducado
            // 
            this.ImgProductoCaducado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImgProductoCaducado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgProductoCaducado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgProductoCaducado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImgProductoCaducado.ImageOptions.Image")));
            this.ImgProductoCaducado.Location = new System.Drawing.Point(98, 25);
            this.ImgProductoCaducado.Name = "ImgProductoCaducado";
            this.ImgProductoCaducado.Size = new System.Drawing.Size(32, 32);
            this.ImgProductoCaducado.TabIndex = 30;
            this.ImgProductoCaducado.Visible = false;
            // 
            // Frm_Banco_Producto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 710);
            this.Controls.Add(this.GridMovimientos);
            this.Controls.Add(this.UcFlujoDeCaja);
            this.Controls.Add(this.PnlLateral);
            this.Controls.Add(this.PnlSuperior);
            this.Name = "Frm_Banco_Producto";
            this.Tag = "tProducto";
            this.Text = "tProducto";
            this.Shown += new System.EventHandler(this.Frm_Banco_Producto_Shown);
            this.PnlLateral.ResumeLayout(false);
            this.PnlLateral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotones)).EndInit();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlLateral;
        private DevExpress.XtraEditors.LabelControl LblSaldo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridMovimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMovimientos;
        protected DevExpress.Utils.ImageCollection ImgBotones;
        private Uc_GraficoFlujoDeCajaSaldo UcFlujoDeCaja;
        private DevExpress.XtraEditors.LabelControl LblFechaSincronizacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LblNumMovimientosConciliados;
        private DevExpress.XtraEditors.LabelControl LblNumMovimientosPendientes;
        private Capa_Presentacion.UserControls.Uc_LabelProgressBar PbConciliados;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl LblColorSaldo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl ImgBanco;
        private DevExpress.XtraEditors.LabelControl LblDescripcionProducto;
        protected internal DevExpress.XtraEditors.SimpleButton BtConciliacion;
        private DevExpress.XtraEditors.LabelControl LblIban;
        private DevExpress.XtraEditors.LabelControl LblCopiarIban;
        private DevExpress.XtraEditors.LabelControl LblCopiado;
        private Panel PnlSuperior;
        private DevExpress.Utils.Animation.TransitionManager tm;
        public DevExpress.XtraEditors.LabelControl ImgProductoCaducado;
    }
}
