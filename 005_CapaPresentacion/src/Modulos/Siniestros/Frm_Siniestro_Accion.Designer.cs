namespace Capa_Presentacion.Modulos.Siniestros
{
    partial class Frm_Siniestro_Accion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Siniestro_Accion));
            this.TxtFechaPrevista = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAccionPrevista = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAccionRealizada = new DevExpress.XtraEditors.MemoEdit();
            this.TxtFechaReal = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrevista.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrevista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionPrevista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionRealizada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaReal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaPrevista
            // 
            this.TxtFechaPrevista.EditValue = null;
            this.TxtFechaPrevista.Location = new System.Drawing.Point(532, 5);
            this.TxtFechaPrevista.Name = "TxtFechaPrevista";
            this.TxtFechaPrevista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPrevista.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPrevista.Size = new System.Drawing.Size(114, 20);
            this.TxtFechaPrevista.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(430, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tFechaPrevista";
            this.labelControl2.Text = "tFechaPrevista";
            // 
            // TxtAccionPrevista
            // 
            this.TxtAccionPrevista.Location = new System.Drawing.Point(80, 31);
            this.TxtAccionPrevista.Name = "TxtAccionPrevista";
            this.TxtAccionPrevista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAccionPrevista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAccionPrevista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAccionPrevista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAccionPrevista.Size = new System.Drawing.Size(566, 176);
            this.TxtAccionPrevista.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(83, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tAccionPrevista";
            this.labelControl3.Text = "tAccionPrevista";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(83, 220);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tAccionRealizada";
            this.labelControl1.Text = "tAccionRealizada";
            // 
            // TxtAccionRealizada
            // 
            this.TxtAccionRealizada.Location = new System.Drawing.Point(80, 239);
            this.TxtAccionRealizada.Name = "TxtAccionRealizada";
            this.TxtAccionRealizada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAccionRealizada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAccionRealizada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAccionRealizada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAccionRealizada.Size = new System.Drawing.Size(566, 176);
            this.TxtAccionRealizada.TabIndex = 5;
            // 
            // TxtFechaReal
            // 
            this.TxtFechaReal.EditValue = null;
            this.TxtFechaReal.Location = new System.Drawing.Point(532, 213);
            this.TxtFechaReal.Name = "TxtFechaReal";
            this.TxtFechaReal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaReal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaReal.Size = new System.Drawing.Size(114, 20);
            this.TxtFechaReal.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(430, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tFechaReal";
            this.labelControl4.Text = "tFechaReal";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(546, 421);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 111;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(440, 421);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 112;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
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
            this.pictureEdit1.TabIndex = 673;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(407, 5);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.AllowFocused = false;
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit4.TabIndex = 674;
            // 
            // Frm_Siniestro_Accion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 450);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtAccionRealizada);
            this.Controls.Add(this.TxtFechaReal);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtAccionPrevista);
            this.Controls.Add(this.TxtFechaPrevista);
            this.Controls.Add(this.labelControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Siniestro_Accion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAcciones";
            this.Text = "tAcciones";
            this.Load += new System.EventHandler(this.Frm_Siniestro_Accion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrevista.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrevista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionPrevista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionRealizada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaReal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFechaPrevista;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit TxtAccionPrevista;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit TxtAccionRealizada;
        private DevExpress.XtraEditors.DateEdit TxtFechaReal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
    }
}
