namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_Encuesta_Envio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_Envio));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarEncuesta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ImgAcciones = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtManyana = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(81, 11);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtBuscarEncuesta
            // 
            this.BtBuscarEncuesta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEncuesta.Appearance.Options.UseBackColor = true;
            this.BtBuscarEncuesta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEncuesta.ImageOptions.Image")));
            this.BtBuscarEncuesta.Location = new System.Drawing.Point(713, 12);
            this.BtBuscarEncuesta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEncuesta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEncuesta.Name = "BtBuscarEncuesta";
            this.BtBuscarEncuesta.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarEncuesta.TabIndex = 5;
            this.BtBuscarEncuesta.TabStop = false;
            this.BtBuscarEncuesta.Text = "simpleButton1";
            this.BtBuscarEncuesta.Visible = false;
            this.BtBuscarEncuesta.Click += new System.EventHandler(this.BtBuscarEncuesta_Click);
            // 
            // TxtDesEncuesta
            // 
            this.TxtDesEncuesta.Activar = true;
            this.TxtDesEncuesta.EnterMoveNextControl = true;
            this.TxtDesEncuesta.Location = new System.Drawing.Point(487, 12);
            this.TxtDesEncuesta.Name = "TxtDesEncuesta";
            this.TxtDesEncuesta.Properties.AllowFocused = false;
            this.TxtDesEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesEncuesta.Size = new System.Drawing.Size(220, 20);
            this.TxtDesEncuesta.TabIndex = 6;
            this.TxtDesEncuesta.Visible = false;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(322, 15);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 13);
            this.labelControl29.TabIndex = 7;
            this.labelControl29.Tag = "tEncuesta";
            this.labelControl29.Text = "tEncuesta";
            this.labelControl29.Visible = false;
            // 
            // TxtCodEncuesta
            // 
            this.TxtCodEncuesta.Activar = true;
            this.TxtCodEncuesta.EnterMoveNextControl = true;
            this.TxtCodEncuesta.Location = new System.Drawing.Point(406, 12);
            this.TxtCodEncuesta.Name = "TxtCodEncuesta";
            this.TxtCodEncuesta.Properties.AllowFocused = false;
            this.TxtCodEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEncuesta.Size = new System.Drawing.Size(75, 20);
            this.TxtCodEncuesta.TabIndex = 1;
            this.TxtCodEncuesta.Visible = false;
            this.TxtCodEncuesta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEncuesta_KeyDown);
            this.TxtCodEncuesta.Leave += new System.EventHandler(this.TxtCodEncuesta_Leave);
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(12, 38);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(994, 478);
            this.GridServicios.TabIndex = 3;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServicios_CustomUnboundColumnData);
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Location = new System.Drawing.Point(857, 12);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(149, 20);
            this.CboCuentaCorreo.TabIndex = 2;
            this.CboCuentaCorreo.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(905, 520);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(796, 15);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Tag = "tCuenta";
            this.labelControl10.Text = "tCuenta";
            this.labelControl10.Visible = false;
            // 
            // ImgAcciones
            // 
            this.ImgAcciones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAcciones.ImageStream")));
            this.ImgAcciones.Images.SetKeyName(0, "20_icons8_received_16px_1.png");
            this.ImgAcciones.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // BtAyer
            // 
            this.BtAyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(56, 10);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 22);
            this.BtAyer.TabIndex = 23;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtManyana
            // 
            this.BtManyana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtManyana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManyana.Appearance.Options.UseBackColor = true;
            this.BtManyana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManyana.ImageOptions.Image")));
            this.BtManyana.Location = new System.Drawing.Point(185, 10);
            this.BtManyana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManyana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManyana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManyana.Name = "BtManyana";
            this.BtManyana.Size = new System.Drawing.Size(22, 22);
            this.BtManyana.TabIndex = 24;
            this.BtManyana.Click += new System.EventHandler(this.BtManyana_Click);
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            // 
            // Frm_Encuesta_Envio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 554);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.BtManyana);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CboCuentaCorreo);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.BtBuscarEncuesta);
            this.Controls.Add(this.TxtDesEncuesta);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodEncuesta);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Encuesta_Envio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEnvioDeEncuestasDeSatisfaccion";
            this.Text = "tEnvioDeEncuestasDeSatisfaccion";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Envio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEncuesta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesEncuesta;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEncuesta;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.Utils.ImageCollection ImgAcciones;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtManyana;
        public DevExpress.Utils.ImageCollection ImgEstados;
    }
}
