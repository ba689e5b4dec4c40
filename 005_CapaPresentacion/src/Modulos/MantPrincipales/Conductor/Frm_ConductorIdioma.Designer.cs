namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorIdioma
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorIdioma));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.CmbComprension = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbHablado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbEscrito = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbComprension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHablado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEscrito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Location = new System.Drawing.Point(220, 128);
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(322, 128);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(1, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Tag = "tComprension";
            this.labelControl2.Text = "tComprension";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(1, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Tag = "tIdioma";
            this.labelControl1.Text = "tIdioma";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(398, 5);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 1;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // CmbComprension
            // 
            this.CmbComprension.Location = new System.Drawing.Point(119, 35);
            this.CmbComprension.Name = "CmbComprension";
            this.CmbComprension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbComprension.Size = new System.Drawing.Size(303, 20);
            this.CmbComprension.TabIndex = 2;
            // 
            // CmbHablado
            // 
            this.CmbHablado.Location = new System.Drawing.Point(119, 61);
            this.CmbHablado.Name = "CmbHablado";
            this.CmbHablado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbHablado.Size = new System.Drawing.Size(303, 20);
            this.CmbHablado.TabIndex = 3;
            // 
            // CmbEscrito
            // 
            this.CmbEscrito.Location = new System.Drawing.Point(119, 87);
            this.CmbEscrito.Name = "CmbEscrito";
            this.CmbEscrito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEscrito.Size = new System.Drawing.Size(303, 20);
            this.CmbEscrito.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(2, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 165;
            this.labelControl3.Tag = "tHablado";
            this.labelControl3.Text = "tHablado";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(1, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 167;
            this.labelControl5.Tag = "tEscrito";
            this.labelControl5.Text = "tEscrito";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(178, 5);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(214, 20);
            this.TxtPaisDesc.TabIndex = 103;
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(119, 5);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(54, 20);
            this.TxtPais.TabIndex = 0;
            this.TxtPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPais_KeyDown);
            this.TxtPais.Leave += new System.EventHandler(this.TxtPais_Leave);
            // 
            // Frm_ConductorIdioma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 155);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbEscrito);
            this.Controls.Add(this.CmbHablado);
            this.Controls.Add(this.CmbComprension);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConductorIdioma";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tConocimientosIdiomas";
            this.Text = "tConocimientosIdiomas";
            this.Load += new System.EventHandler(this.Frm_ConductorIdioma_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbComprension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHablado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEscrito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPaisDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbComprension;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbHablado;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEscrito;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection imgList;
    }
}
