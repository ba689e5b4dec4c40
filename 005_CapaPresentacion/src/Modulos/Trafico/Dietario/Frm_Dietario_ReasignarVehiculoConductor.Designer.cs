namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ReasignarVehiculoConductor
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ReasignarVehiculoConductor));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblDescripcionServicio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblConductorOld = new DevExpress.XtraEditors.LabelControl();
            this.LblConductorNew = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtConservarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtAsignarNuevoConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkNoVolverAPreguntar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 64);
            this.labelControl1.TabIndex = 0;
            // 
            // LblDescripcionServicio
            // 
            this.LblDescripcionServicio.Location = new System.Drawing.Point(110, 12);
            this.LblDescripcionServicio.Name = "LblDescripcionServicio";
            this.LblDescripcionServicio.Size = new System.Drawing.Size(60, 13);
            this.LblDescripcionServicio.TabIndex = 1;
            this.LblDescripcionServicio.Text = "XXXXXXXXXX";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(110, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(144, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tYaTieneAsignadoElConductor";
            this.labelControl2.Text = "tYaTieneAsignadoElConductor";
            // 
            // LblConductorOld
            // 
            this.LblConductorOld.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblConductorOld.Appearance.Options.UseFont = true;
            this.LblConductorOld.Location = new System.Drawing.Point(110, 62);
            this.LblConductorOld.Name = "LblConductorOld";
            this.LblConductorOld.Size = new System.Drawing.Size(71, 13);
            this.LblConductorOld.TabIndex = 3;
            this.LblConductorOld.Text = "XXXXXXXXXX";
            // 
            // LblConductorNew
            // 
            this.LblConductorNew.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblConductorNew.Appearance.Options.UseFont = true;
            this.LblConductorNew.Location = new System.Drawing.Point(110, 123);
            this.LblConductorNew.Name = "LblConductorNew";
            this.LblConductorNew.Size = new System.Drawing.Size(71, 13);
            this.LblConductorNew.TabIndex = 5;
            this.LblConductorNew.Text = "XXXXXXXXXX";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(110, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(159, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Tag = "tDeseaAsignarElNuevoConductor";
            this.labelControl4.Text = "tDeseaAsignarElNuevoConductor";
            // 
            // BtConservarConductor
            // 
            this.BtConservarConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtConservarConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConservarConductor.Appearance.Options.UseBackColor = true;
            this.BtConservarConductor.Appearance.Options.UseForeColor = true;
            this.BtConservarConductor.Location = new System.Drawing.Point(82, 163);
            this.BtConservarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConservarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConservarConductor.Name = "BtConservarConductor";
            this.BtConservarConductor.Size = new System.Drawing.Size(242, 28);
            this.BtConservarConductor.TabIndex = 6;
            this.BtConservarConductor.Tag = "tConservarConductor";
            this.BtConservarConductor.Text = "tConservarConductor";
            this.BtConservarConductor.Click += new System.EventHandler(this.BtConservarConductor_Click);
            // 
            // BtAsignarNuevoConductor
            // 
            this.BtAsignarNuevoConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtAsignarNuevoConductor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtAsignarNuevoConductor.Appearance.Options.UseBackColor = true;
            this.BtAsignarNuevoConductor.Appearance.Options.UseForeColor = true;
            this.BtAsignarNuevoConductor.Location = new System.Drawing.Point(330, 163);
            this.BtAsignarNuevoConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignarNuevoConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignarNuevoConductor.Name = "BtAsignarNuevoConductor";
            this.BtAsignarNuevoConductor.Size = new System.Drawing.Size(242, 28);
            this.BtAsignarNuevoConductor.TabIndex = 7;
            this.BtAsignarNuevoConductor.Tag = "tAsignarNuevoConductor";
            this.BtAsignarNuevoConductor.Text = "tAsignarNuevoConductor";
            this.BtAsignarNuevoConductor.Click += new System.EventHandler(this.BtAsignarNuevoConductor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(82, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 28);
            this.labelControl3.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(82, 116);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 28);
            this.labelControl5.TabIndex = 9;
            // 
            // ChkNoVolverAPreguntar
            // 
            this.ChkNoVolverAPreguntar.Location = new System.Drawing.Point(80, 197);
            this.ChkNoVolverAPreguntar.Name = "ChkNoVolverAPreguntar";
            this.ChkNoVolverAPreguntar.Properties.Caption = "tNoVolverAPreguntarDuranteEstaPlanificacion";
            this.ChkNoVolverAPreguntar.Size = new System.Drawing.Size(384, 19);
            this.ChkNoVolverAPreguntar.TabIndex = 10;
            this.ChkNoVolverAPreguntar.TabStop = false;
            this.ChkNoVolverAPreguntar.Tag = "tNoVolverAPreguntarDuranteEstaPlanificacion";
            // 
            // Frm_Dietario_ReasignarVehiculoConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 243);
            this.ControlBox = false;
            this.Controls.Add(this.ChkNoVolverAPreguntar);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtAsignarNuevoConductor);
            this.Controls.Add(this.BtConservarConductor);
            this.Controls.Add(this.LblConductorNew);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.LblConductorOld);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblDescripcionServicio);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_ReasignarVehiculoConductor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAtencion";
            this.Text = "tAtencion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dietario_ReasignarVehiculoConductor_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Dietario_ReasignarVehiculoConductor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblDescripcionServicio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl LblConductorOld;
        private DevExpress.XtraEditors.LabelControl LblConductorNew;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtConservarConductor;
        private DevExpress.XtraEditors.SimpleButton BtAsignarNuevoConductor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.CheckEdit ChkNoVolverAPreguntar;
    }
}
