namespace Capa_Presentacion.Reports
{
    partial class Frm_PruebaComponentPro_PdfViewer
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.pdfViewer1 = new ComponentPro.Windows.UI.PdfViewer();
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.EnableKeyMap = false;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.RootElement.ScreenTip = null;
            this.pdfViewer1.Size = new System.Drawing.Size(649, 484);
            this.pdfViewer1.TabIndex = 0;
            this.pdfViewer1.Text = "pdfViewer1";
            this.pdfViewer1.ThumbnailsScaleFactor = 0.15F;
            // 
            // Frm_PruebaComponentPro_PdfViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 484);
            this.Controls.Add(this.pdfViewer1);
            this.KeyPreview = true;
            this.Name = "Frm_PruebaComponentPro_PdfViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Para imprimir [F9]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_PruebaComponentPro_PdfViewer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentPro.Windows.UI.PdfViewer pdfViewer1;
    }
}
