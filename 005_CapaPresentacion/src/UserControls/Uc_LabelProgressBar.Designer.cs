namespace Capa_Presentacion.UserControls
{
    partial class Uc_LabelProgressBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.LblProgreso = new DevExpress.XtraEditors.LabelControl();
            this.Barra = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.Barra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LblProgreso
            // 
            this.LblProgreso.Appearance.Options.UseTextOptions = true;
            this.LblProgreso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblProgreso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblProgreso.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblProgreso.Location = new System.Drawing.Point(922, 0);
            this.LblProgreso.Name = "LblProgreso";
            this.LblProgreso.Size = new System.Drawing.Size(73, 23);
            this.LblProgreso.TabIndex = 0;
            // 
            // Barra
            // 
            this.Barra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Barra.Location = new System.Drawing.Point(0, 0);
            this.Barra.Name = "Barra";
            this.Barra.Size = new System.Drawing.Size(922, 23);
            this.Barra.TabIndex = 1;
            // 
            // Uc_LabelProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Barra);
            this.Controls.Add(this.LblProgreso);
            this.Name = "Uc_LabelProgressBar";
            this.Size = new System.Drawing.Size(995, 23);
            ((System.ComponentModel.ISupportInitialize)(this.Barra.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LblProgreso;
        private DevExpress.XtraEditors.ProgressBarControl Barra;
    }
}
