using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System.IO.Compression;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// This form has no controls and no logic. Its constructor only runs the designer setup, which
    /// sets the font scaling mode and the window title.
    /// </summary>
    public class Frm_FacturacionProceso : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_FacturacionProceso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_FacturacionProceso";
        }
        #endregion
    }
}
