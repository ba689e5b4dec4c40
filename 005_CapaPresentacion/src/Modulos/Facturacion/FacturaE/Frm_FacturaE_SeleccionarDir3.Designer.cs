namespace Capa_Presentacion.Modulos.Facturacion.FacturaE
{
    partial class Frm_FacturaE_SeleccionarDir3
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturaE_SeleccionarDir3));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbOficinaContable = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbOrganoGestor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbUnidadTramitadora = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.BtVolcanoFinder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOficinaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoGestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadTramitadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(222, 215);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 12;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(324, 215);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 710;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 711;
            this.labelControl1.Text = "Oficina Contable";
            // 
            // CmbOficinaContable
            // 
            this.CmbOficinaContable.Location = new System.Drawing.Point(12, 94);
            this.CmbOficinaContable.Name = "CmbOficinaContable";
            this.CmbOficinaContable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOficinaContable.Size = new System.Drawing.Size(412, 20);
            this.CmbOficinaContable.TabIndex = 712;
            this.CmbOficinaContable.SelectedIndexChanged += new System.EventHandler(this.CmbOficinaContable_SelectedIndexChanged);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "bullet_go.png");
            this.Imagenes.Images.SetKeyName(1, "tags.png");
            // 
            // CmbOrganoGestor
            // 
            this.CmbOrganoGestor.Location = new System.Drawing.Point(12, 138);
            this.CmbOrganoGestor.Name = "CmbOrganoGestor";
            this.CmbOrganoGestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOrganoGestor.Size = new System.Drawing.Size(412, 20);
            this.CmbOrganoGestor.TabIndex = 714;
            this.CmbOrganoGestor.SelectedIndexChanged += new System.EventHandler(this.CmbOrganoGestor_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 713;
            this.labelControl2.Text = "Órgano Gestor";
            // 
            // CmbUnidadTramitadora
            // 
            this.CmbUnidadTramitadora.Location = new System.Drawing.Point(12, 181);
            this.CmbUnidadTramitadora.Name = "CmbUnidadTramitadora";
            this.CmbUnidadTramitadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUnidadTramitadora.Size = new System.Drawing.Size(412, 20);
            this.CmbUnidadTramitadora.TabIndex = 716;
            this.CmbUnidadTramitadora.SelectedIndexChanged += new System.EventHandler(this.CmbUnidadTramitadora_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 164);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.TabIndex = 715;
            this.labelControl3.Text = "Unidad Tramitadora";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(75, 25);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 717;
            // 
            // LblNombreCliente
            // 
            this.LblNombreCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.LblNombreCliente.Appearance.Options.UseFont = true;
            this.LblNombreCliente.Location = new System.Drawing.Point(97, 27);
            this.LblNombreCliente.Name = "LblNombreCliente";
            this.LblNombreCliente.Size = new System.Drawing.Size(92, 17);
            this.LblNombreCliente.TabIndex = 718;
            this.LblNombreCliente.Text = "Cliente nombre";
            // 
            // BtVolcanoFinder
            // 
            this.BtVolcanoFinder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVolcanoFinder.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolcanoFinder.Appearance.Options.UseBackColor = true;
            this.BtVolcanoFinder.Appearance.Options.UseForeColor = true;
            this.BtVolcanoFinder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVolcanoFinder.ImageOptions.Image")));
            this.BtVolcanoFinder.Location = new System.Drawing.Point(12, 215);
            this.BtVolcanoFinder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolcanoFinder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolcanoFinder.Name = "BtVolcanoFinder";
            this.BtVolcanoFinder.Size = new System.Drawing.Size(144, 24);
            this.BtVolcanoFinder.TabIndex = 719;
            this.BtVolcanoFinder.Tag = "tMasInformacion";
            this.BtVolcanoFinder.Text = "tMasInformacion";
            this.BtVolcanoFinder.Click += new System.EventHandler(this.BtVolcanoFinder_Click);
            // 
            // Frm_FacturaE_SeleccionarDir3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 249);
            this.Controls.Add(this.BtVolcanoFinder);
            this.Controls.Add(this.LblNombreCliente);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.CmbUnidadTramitadora);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbOrganoGestor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CmbOficinaContable);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_FacturaE_SeleccionarDir3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturaE";
            this.Text = "tFacturaE";
            this.Load += new System.EventHandler(this.Frm_FacturaE_SeleccionarDir3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOficinaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoGestor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadTramitadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbOficinaContable;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbOrganoGestor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbUnidadTramitadora;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblNombreCliente;
        private DevExpress.XtraEditors.SimpleButton BtVolcanoFinder;
    }
}
