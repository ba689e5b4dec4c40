namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    partial class Frm_Importacion_GoVacation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Importacion_GoVacation));
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtSeleccionarExcelUbicaciones = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoExcel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(197, 18);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 9;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(692, 15);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 1;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblProgressBar.Location = new System.Drawing.Point(484, 117);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LblProgressBar.TabIndex = 6;
            this.LblProgressBar.Text = "XXX";
            this.LblProgressBar.Visible = false;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(692, 64);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 3;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(327, 66);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoXML.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(197, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(197, 134);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(622, 23);
            this.ProgressBar.TabIndex = 5;
            this.ProgressBar.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(2, -1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(185, 115);
            this.labelControl2.TabIndex = 4;
            // 
            // BtSeleccionarExcelUbicaciones
            // 
            this.BtSeleccionarExcelUbicaciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarExcelUbicaciones.ImageOptions.Image")));
            this.BtSeleccionarExcelUbicaciones.Location = new System.Drawing.Point(692, 38);
            this.BtSeleccionarExcelUbicaciones.Name = "BtSeleccionarExcelUbicaciones";
            this.BtSeleccionarExcelUbicaciones.Size = new System.Drawing.Size(127, 23);
            this.BtSeleccionarExcelUbicaciones.TabIndex = 2;
            this.BtSeleccionarExcelUbicaciones.Tag = "Excel";
            this.BtSeleccionarExcelUbicaciones.Text = "Excel";
            this.BtSeleccionarExcelUbicaciones.Click += new System.EventHandler(this.BtSeleccionarExcelUbicaciones_Click);
            // 
            // TxtRutaArchivoExcel
            // 
            this.TxtRutaArchivoExcel.Location = new System.Drawing.Point(327, 40);
            this.TxtRutaArchivoExcel.Name = "TxtRutaArchivoExcel";
            this.TxtRutaArchivoExcel.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoExcel.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(197, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Tag = "tSeleccioneElArchivo";
            this.labelControl3.Text = "tSeleccioneElArchivo";
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(409, 15);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDesCliente.TabIndex = 12;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(327, 15);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 0;
            this.TxtCodCliente.EditValueChanged += new System.EventHandler(this.TxtCodCliente_EditValueChanged);
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(197, 95);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 780;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(327, 92);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 779;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // Frm_Importacion_GoVacation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 169);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.BtSeleccionarExcelUbicaciones);
            this.Controls.Add(this.TxtRutaArchivoExcel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Importacion_GoVacation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importación Go Vacation";
            this.Load += new System.EventHandler(this.Frm_Importacion_GoVacation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarExcelUbicaciones;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoExcel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
    }
}
