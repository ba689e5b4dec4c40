namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_EnvioMasivo_VistaPrevia
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnvioMasivo_VistaPrevia));
            this.wbVistaPrevia = new System.Windows.Forms.WebBrowser();
            this.BtConductorAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LblAdjunto = new DevExpress.XtraEditors.LabelControl();
            this.LblAdjuntoXml = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // wbVistaPrevia
            // 
            this.wbVistaPrevia.Location = new System.Drawing.Point(12, 12);
            this.wbVistaPrevia.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbVistaPrevia.Name = "wbVistaPrevia";
            this.wbVistaPrevia.Size = new System.Drawing.Size(747, 508);
            this.wbVistaPrevia.TabIndex = 0;
            this.wbVistaPrevia.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbVistaPrevia_PreviewKeyDown);
            // 
            // BtConductorAceptar
            // 
            this.BtConductorAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtConductorAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConductorAceptar.Appearance.Options.UseBackColor = true;
            this.BtConductorAceptar.Appearance.Options.UseForeColor = true;
            this.BtConductorAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorAceptar.ImageOptions.Image")));
            this.BtConductorAceptar.Location = new System.Drawing.Point(659, 526);
            this.BtConductorAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductorAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductorAceptar.Name = "BtConductorAceptar";
            this.BtConductorAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtConductorAceptar.TabIndex = 557;
            this.BtConductorAceptar.Tag = "tAceptar";
            this.BtConductorAceptar.Text = "tAceptar";
            this.BtConductorAceptar.Click += new System.EventHandler(this.BtConductorAceptar_Click);
            // 
            // LblAdjunto
            // 
            this.LblAdjunto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point);
            this.LblAdjunto.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.LblAdjunto.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblAdjunto.Appearance.Image")));
            this.LblAdjunto.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAdjunto.Appearance.Options.UseFont = true;
            this.LblAdjunto.Appearance.Options.UseForeColor = true;
            this.LblAdjunto.Appearance.Options.UseImage = true;
            this.LblAdjunto.Appearance.Options.UseImageAlign = true;
            this.LblAdjunto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LblAdjunto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblAdjunto.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblAdjunto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblAdjunto.ImageOptions.Image")));
            this.LblAdjunto.Location = new System.Drawing.Point(12, 526);
            this.LblAdjunto.Name = "LblAdjunto";
            this.LblAdjunto.Size = new System.Drawing.Size(143, 28);
            this.LblAdjunto.TabIndex = 558;
            this.LblAdjunto.Text = "XXXXX XX XXX X XXXXXX";
            this.LblAdjunto.Visible = false;
            this.LblAdjunto.Click += new System.EventHandler(this.LblAdjunto_Click);
            // 
            // LblAdjuntoXml
            // 
            this.LblAdjuntoXml.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point);
            this.LblAdjuntoXml.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.LblAdjuntoXml.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblAdjuntoXml.Appearance.Image")));
            this.LblAdjuntoXml.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAdjuntoXml.Appearance.Options.UseFont = true;
            this.LblAdjuntoXml.Appearance.Options.UseForeColor = true;
            this.LblAdjuntoXml.Appearance.Options.UseImage = true;
            this.LblAdjuntoXml.Appearance.Options.UseImageAlign = true;
            this.LblAdjuntoXml.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LblAdjuntoXml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblAdjuntoXml.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblAdjuntoXml.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblAdjuntoXml.ImageOptions.Image")));
            this.LblAdjuntoXml.Location = new System.Drawing.Point(205, 526);
            this.LblAdjuntoXml.Name = "LblAdjuntoXml";
            this.LblAdjuntoXml.Size = new System.Drawing.Size(143, 28);
            this.LblAdjuntoXml.TabIndex = 559;
            this.LblAdjuntoXml.Text = "XXXXX XX XXX X XXXXXX";
            this.LblAdjuntoXml.Visible = false;
            this.LblAdjuntoXml.Click += new System.EventHandler(this.LblAdjuntoXml_Click);
            // 
            // Frm_EnvioMasivo_VistaPrevia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 562);
            this.Controls.Add(this.LblAdjuntoXml);
            this.Controls.Add(this.LblAdjunto);
            this.Controls.Add(this.BtConductorAceptar);
            this.Controls.Add(this.wbVistaPrevia);
            this.KeyPreview = true;
            this.Name = "Frm_EnvioMasivo_VistaPrevia";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tVistaPrevia";
            this.Text = "tVistaPrevia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_EnvioMasivo_VistaPrevia_FormClosed);
            this.Load += new System.EventHandler(this.Frm_EnvioMasivo_VistaPrevia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_EnvioMasivo_VistaPrevia_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.WebBrowser wbVistaPrevia;
        private DevExpress.XtraEditors.SimpleButton BtConductorAceptar;
        private DevExpress.XtraEditors.LabelControl LblAdjunto;
        private DevExpress.XtraEditors.LabelControl LblAdjuntoXml;
    }
}
