namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductorNotas_Masivo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductorNotas_Masivo));
            this.BtTextoPredefinidoMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotaMasiva = new DevExpress.XtraEditors.MemoEdit();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPresentacionMasiva = new DevExpress.XtraEditors.TimeEdit();
            this.BtAsignacionMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotaMasiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacionMasiva.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtTextoPredefinidoMasivo
            // 
            this.BtTextoPredefinidoMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtTextoPredefinidoMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTextoPredefinidoMasivo.Appearance.Options.UseBackColor = true;
            this.BtTextoPredefinidoMasivo.Appearance.Options.UseForeColor = true;
            this.BtTextoPredefinidoMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTextoPredefinidoMasivo.ImageOptions.Image")));
            this.BtTextoPredefinidoMasivo.Location = new System.Drawing.Point(72, 148);
            this.BtTextoPredefinidoMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTextoPredefinidoMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTextoPredefinidoMasivo.Name = "BtTextoPredefinidoMasivo";
            this.BtTextoPredefinidoMasivo.Size = new System.Drawing.Size(175, 24);
            this.BtTextoPredefinidoMasivo.TabIndex = 692;
            this.BtTextoPredefinidoMasivo.Tag = "tTextosPredefinidos";
            this.BtTextoPredefinidoMasivo.Text = "tTextosPredefinidos";
            this.BtTextoPredefinidoMasivo.Click += new System.EventHandler(this.BtTextoPredefinidoMasivo_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 691;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(72, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 690;
            this.labelControl3.Tag = "tNotas";
            this.labelControl3.Text = "tNotas";
            // 
            // TxtNotaMasiva
            // 
            this.TxtNotaMasiva.Location = new System.Drawing.Point(72, 62);
            this.TxtNotaMasiva.Name = "TxtNotaMasiva";
            this.TxtNotaMasiva.Size = new System.Drawing.Size(378, 80);
            this.TxtNotaMasiva.TabIndex = 689;
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.Appearance.Options.UseTextOptions = true;
            this.LblFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFecha.Location = new System.Drawing.Point(72, 10);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(212, 30);
            this.LblFecha.TabIndex = 688;
            this.LblFecha.Tag = "tAsignacionMasiva";
            this.LblFecha.Text = "tAsignacionMasiva";
            // 
            // TxtHoraPresentacionMasiva
            // 
            this.TxtHoraPresentacionMasiva.EditValue = new System.DateTime(2014, 7, 22, 0, 0, 0, 0);
            this.TxtHoraPresentacionMasiva.Location = new System.Drawing.Point(370, 33);
            this.TxtHoraPresentacionMasiva.Name = "TxtHoraPresentacionMasiva";
            this.TxtHoraPresentacionMasiva.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtHoraPresentacionMasiva.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtHoraPresentacionMasiva.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraPresentacionMasiva.Properties.Appearance.Options.UseFont = true;
            this.TxtHoraPresentacionMasiva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPresentacionMasiva.Size = new System.Drawing.Size(80, 26);
            this.TxtHoraPresentacionMasiva.TabIndex = 687;
            // 
            // BtAsignacionMasiva
            // 
            this.BtAsignacionMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAsignacionMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignacionMasiva.Appearance.Options.UseBackColor = true;
            this.BtAsignacionMasiva.Appearance.Options.UseForeColor = true;
            this.BtAsignacionMasiva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignacionMasiva.ImageOptions.Image")));
            this.BtAsignacionMasiva.Location = new System.Drawing.Point(275, 148);
            this.BtAsignacionMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignacionMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignacionMasiva.Name = "BtAsignacionMasiva";
            this.BtAsignacionMasiva.Size = new System.Drawing.Size(175, 24);
            this.BtAsignacionMasiva.TabIndex = 686;
            this.BtAsignacionMasiva.Tag = "tAsignacionMasiva";
            this.BtAsignacionMasiva.Text = "tAsignacionMasiva";
            this.BtAsignacionMasiva.Click += new System.EventHandler(this.BtAsignacionMasiva_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(251, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 685;
            this.labelControl1.Tag = "tTiempoAntelacion";
            this.labelControl1.Text = "tTiempoAntelacion";
            // 
            // Frm_Dietario_ConductorNotas_Masivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 190);
            this.Controls.Add(this.BtTextoPredefinidoMasivo);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtNotaMasiva);
            this.Controls.Add(this.LblFecha);
            this.Controls.Add(this.TxtHoraPresentacionMasiva);
            this.Controls.Add(this.BtAsignacionMasiva);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Dietario_ConductorNotas_Masivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAsignacionMasiva";
            this.Text = "tAsignacionMasiva";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotaMasiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacionMasiva.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtTextoPredefinidoMasivo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.MemoEdit TxtNotaMasiva;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        public DevExpress.XtraEditors.TimeEdit TxtHoraPresentacionMasiva;
        public bool Asignacion = false;
        private DevExpress.XtraEditors.SimpleButton BtAsignacionMasiva;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
