namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_SincronizacionOutlook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SincronizacionOutlook));
            this.rdNivelDetalle = new DevExpress.XtraEditors.RadioGroup();
            this.BtSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblExplicacion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rdNivelDetalle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdNivelDetalle
            // 
            this.rdNivelDetalle.Location = new System.Drawing.Point(193, 105);
            this.rdNivelDetalle.Name = "rdNivelDetalle";
            this.rdNivelDetalle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AMPLIO", "tAmplio"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("BASICO", "tBasico")});
            this.rdNivelDetalle.Size = new System.Drawing.Size(183, 27);
            this.rdNivelDetalle.TabIndex = 0;
            // 
            // BtSincronizar
            // 
            this.BtSincronizar.Image = ((System.Drawing.Image)(resources.GetObject("BtSincronizar.Image")));
            this.BtSincronizar.Location = new System.Drawing.Point(389, 105);
            this.BtSincronizar.Name = "BtSincronizar";
            this.BtSincronizar.Size = new System.Drawing.Size(128, 27);
            this.BtSincronizar.TabIndex = 1;
            this.BtSincronizar.Tag = "tSincronizar";
            this.BtSincronizar.Text = "tSincronizar";
            this.BtSincronizar.Click += new System.EventHandler(this.BtSincronizar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-1, -1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(153, 145);
            this.labelControl1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(193, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(87, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tNivelDeDetalle";
            this.labelControl2.Text = "tNivelDeDetalle";
            // 
            // LblExplicacion
            // 
            this.LblExplicacion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LblExplicacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblExplicacion.Location = new System.Drawing.Point(162, 32);
            this.LblExplicacion.Name = "LblExplicacion";
            this.LblExplicacion.Size = new System.Drawing.Size(342, 48);
            this.LblExplicacion.TabIndex = 4;
            this.LblExplicacion.Text = "TEXTO_EXPLICATIVO";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl38.Location = new System.Drawing.Point(158, 5);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(245, 19);
            this.labelControl38.TabIndex = 602;
            this.labelControl38.Tag = "tConexionConLaAgendaDeOutlook";
            this.labelControl38.Text = "tConexionConLaAgendaDeOutlook";
            this.labelControl38.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(163, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 24);
            this.labelControl3.TabIndex = 603;
            // 
            // Frm_SincronizacionOutlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 141);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.LblExplicacion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtSincronizar);
            this.Controls.Add(this.rdNivelDetalle);
            this.Name = "Frm_SincronizacionOutlook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tConexionConLaAgendaDeOutlook";
            this.Text = "tConexionConLaAgendaDeOutlook";
            ((System.ComponentModel.ISupportInitialize)(this.rdNivelDetalle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup rdNivelDetalle;
        private DevExpress.XtraEditors.SimpleButton BtSincronizar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl LblExplicacion;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
