namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Cliente_Placa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridPlacas = new DevExpress.XtraGrid.GridControl();
            this.gvPlacas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridPlacas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPlacas
            // 
            this.GridPlacas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPlacas.Location = new System.Drawing.Point(0, 0);
            this.GridPlacas.MainView = this.gvPlacas;
            this.GridPlacas.Name = "GridPlacas";
            this.GridPlacas.Size = new System.Drawing.Size(413, 343);
            this.GridPlacas.TabIndex = 8;
            this.GridPlacas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlacas});
            // 
            // gvPlacas
            // 
            this.gvPlacas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPlacas.GridControl = this.GridPlacas;
            this.gvPlacas.Name = "gvPlacas";
            this.gvPlacas.OptionsBehavior.Editable = false;
            this.gvPlacas.OptionsCustomization.AllowGroup = false;
            this.gvPlacas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPlacas.OptionsView.ShowAutoFilterRow = true;
            this.gvPlacas.OptionsView.ShowGroupPanel = false;
            this.gvPlacas.DoubleClick += new System.EventHandler(this.gvPlacas_DoubleClick);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Location = new System.Drawing.Point(195, 349);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 31;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(301, 349);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 30;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Cliente_Placa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 385);
            this.ControlBox = false;
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridPlacas);
            this.Name = "Frm_Cliente_Placa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPlaca";
            this.Text = "tPlaca";
            this.Load += new System.EventHandler(this.Frm_Cliente_Placa_Load);
            this.Shown += new System.EventHandler(this.Frm_Cliente_Placa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridPlacas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraGrid.GridControl GridPlacas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlacas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
