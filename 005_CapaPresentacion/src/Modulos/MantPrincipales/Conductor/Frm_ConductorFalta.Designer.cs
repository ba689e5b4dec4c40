namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorFalta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorFalta));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.tTipo = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboGravedad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tGravedad = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.tNotas = new DevExpress.XtraEditors.LabelControl();
            this.TxtMedidasCorrectivas = new DevExpress.XtraEditors.MemoEdit();
            this.tMedidasCorrectivas = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarFaltaTipo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescTipo = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodTipo = new DevExpress.XtraEditors.TextEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesConductor = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodConductor = new DevExpress.XtraEditors.TextEdit();
            this.tPersonal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGravedad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMedidasCorrectivas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(357, 350);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(459, 350);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // tTipo
            // 
            this.tTipo.Location = new System.Drawing.Point(73, 45);
            this.tTipo.Name = "tTipo";
            this.tTipo.Size = new System.Drawing.Size(24, 13);
            this.tTipo.TabIndex = 691;
            this.tTipo.Tag = "tTipo";
            this.tTipo.Text = "tTipo";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(177, 69);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(73, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 693;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // CboGravedad
            // 
            this.CboGravedad.Location = new System.Drawing.Point(177, 95);
            this.CboGravedad.Name = "CboGravedad";
            this.CboGravedad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGravedad.Size = new System.Drawing.Size(100, 20);
            this.CboGravedad.TabIndex = 3;
            this.CboGravedad.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // tGravedad
            // 
            this.tGravedad.Location = new System.Drawing.Point(73, 98);
            this.tGravedad.Name = "tGravedad";
            this.tGravedad.Size = new System.Drawing.Size(51, 13);
            this.tGravedad.TabIndex = 695;
            this.tGravedad.Tag = "tGravedad";
            this.tGravedad.Text = "tGravedad";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(177, 121);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(358, 96);
            this.TxtNotas.TabIndex = 4;
            // 
            // tNotas
            // 
            this.tNotas.Location = new System.Drawing.Point(73, 123);
            this.tNotas.Name = "tNotas";
            this.tNotas.Size = new System.Drawing.Size(32, 13);
            this.tNotas.TabIndex = 697;
            this.tNotas.Tag = "tNotas";
            this.tNotas.Text = "tNotas";
            // 
            // TxtMedidasCorrectivas
            // 
            this.TxtMedidasCorrectivas.Location = new System.Drawing.Point(177, 223);
            this.TxtMedidasCorrectivas.Name = "TxtMedidasCorrectivas";
            this.TxtMedidasCorrectivas.Properties.MaxLength = 255;
            this.TxtMedidasCorrectivas.Size = new System.Drawing.Size(358, 96);
            this.TxtMedidasCorrectivas.TabIndex = 5;
            // 
            // tMedidasCorrectivas
            // 
            this.tMedidasCorrectivas.Location = new System.Drawing.Point(73, 224);
            this.tMedidasCorrectivas.Name = "tMedidasCorrectivas";
            this.tMedidasCorrectivas.Size = new System.Drawing.Size(98, 13);
            this.tMedidasCorrectivas.TabIndex = 699;
            this.tMedidasCorrectivas.Tag = "tMedidasCorrectivas";
            this.tMedidasCorrectivas.Text = "tMedidasCorrectivas";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 701;
            // 
            // BtBuscarFaltaTipo
            // 
            this.BtBuscarFaltaTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarFaltaTipo.Appearance.Options.UseBackColor = true;
            this.BtBuscarFaltaTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarFaltaTipo.ImageOptions.Image")));
            this.BtBuscarFaltaTipo.Location = new System.Drawing.Point(541, 42);
            this.BtBuscarFaltaTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarFaltaTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFaltaTipo.Name = "BtBuscarFaltaTipo";
            this.BtBuscarFaltaTipo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarFaltaTipo.TabIndex = 1;
            this.BtBuscarFaltaTipo.Text = "simpleButton1";
            this.BtBuscarFaltaTipo.Click += new System.EventHandler(this.BtBuscarFaltaTipo_Click);
            // 
            // TxtDescTipo
            // 
            this.TxtDescTipo.Location = new System.Drawing.Point(242, 42);
            this.TxtDescTipo.Name = "TxtDescTipo";
            this.TxtDescTipo.Size = new System.Drawing.Size(293, 20);
            this.TxtDescTipo.TabIndex = 703;
            // 
            // TxtCodTipo
            // 
            this.TxtCodTipo.Location = new System.Drawing.Point(177, 42);
            this.TxtCodTipo.Name = "TxtCodTipo";
            this.TxtCodTipo.Size = new System.Drawing.Size(59, 20);
            this.TxtCodTipo.TabIndex = 0;
            this.TxtCodTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipo_KeyDown);
            this.TxtCodTipo.Leave += new System.EventHandler(this.TxtCodTipo_Leave);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Location = new System.Drawing.Point(242, 16);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Size = new System.Drawing.Size(293, 20);
            this.TxtDesConductor.TabIndex = 706;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Location = new System.Drawing.Point(177, 16);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Size = new System.Drawing.Size(59, 20);
            this.TxtCodConductor.TabIndex = 704;
            // 
            // tPersonal
            // 
            this.tPersonal.Location = new System.Drawing.Point(73, 19);
            this.tPersonal.Name = "tPersonal";
            this.tPersonal.Size = new System.Drawing.Size(45, 13);
            this.tPersonal.TabIndex = 705;
            this.tPersonal.Tag = "tPersonal";
            this.tPersonal.Text = "tPersonal";
            // 
            // Frm_ConductorFalta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 384);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.tPersonal);
            this.Controls.Add(this.BtBuscarFaltaTipo);
            this.Controls.Add(this.TxtDescTipo);
            this.Controls.Add(this.TxtCodTipo);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtMedidasCorrectivas);
            this.Controls.Add(this.tMedidasCorrectivas);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.tNotas);
            this.Controls.Add(this.CboGravedad);
            this.Controls.Add(this.tGravedad);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tTipo);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_ConductorFalta";
            this.Tag = "tFalta";
            this.Text = "tFalta";
            this.Load += new System.EventHandler(this.Frm_ConductorFalta_Load);
            this.Shown += new System.EventHandler(this.Frm_ConductorFalta_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGravedad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMedidasCorrectivas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl tTipo;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGravedad;
        private DevExpress.XtraEditors.LabelControl tGravedad;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl tNotas;
        private DevExpress.XtraEditors.MemoEdit TxtMedidasCorrectivas;
        private DevExpress.XtraEditors.LabelControl tMedidasCorrectivas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFaltaTipo;
        private DevExpress.XtraEditors.TextEdit TxtDescTipo;
        private DevExpress.XtraEditors.TextEdit TxtCodTipo;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.TextEdit TxtDesConductor;
        private DevExpress.XtraEditors.TextEdit TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl tPersonal;
    }
}
