namespace Capa_Presentacion.Administracion
{
    partial class Frm_SentenciasSql_Grid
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Frm_SentenciaSql_Grid";
            this.Tag = "tSQL";
            this.Text = "tSQL";
            this.Load += new System.EventHandler(this.Frm_SentenciasSql_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_SentenciasSql_Grid_KeyDown);
        }

        #endregion
    }
}
