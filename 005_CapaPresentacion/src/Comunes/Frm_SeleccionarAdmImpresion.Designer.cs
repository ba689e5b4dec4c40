namespace Capa_Presentacion.Comunes
{
    partial class Frm_SeleccionarAdmImpresion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionarAdmImpresion));
            this.GridAdministradores = new DevExpress.XtraGrid.GridControl();
            this.gvConsultaAdministrador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridAdministradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaAdministrador)).BeginInit();
            this.SuspendLayout();
            // 
            // GridAdministradores
            // 
            this.GridAdministradores.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridAdministradores.Location = new System.Drawing.Point(0, 0);
            this.GridAdministradores.MainView = this.gvConsultaAdministrador;
            this.GridAdministradores.Name = "GridAdministradores";
            this.GridAdministradores.Size = new System.Drawing.Size(549, 195);
            this.GridAdministradores.TabIndex = 4;
            this.GridAdministradores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsultaAdministrador});
            this.GridAdministradores.DoubleClick += new System.EventHandler(this.GridAdministradores_DoubleClick);
            // 
            // gvConsultaAdministrador
            // 
            this.gvConsultaAdministrador.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsultaAdministrador.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsultaAdministrador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsultaAdministrador.GridControl = this.GridAdministradores;
            this.gvConsultaAdministrador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsultaAdministrador.Name = "gvConsultaAdministrador";
            this.gvConsultaAdministrador.OptionsBehavior.Editable = false;
            this.gvConsultaAdministrador.OptionsCustomization.AllowGroup = false;
            this.gvConsultaAdministrador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsultaAdministrador.OptionsView.ShowAutoFilterRow = true;
            this.gvConsultaAdministrador.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(439, 207);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 21;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(337, 207);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 22;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_SeleccionarAdmImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 241);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.GridAdministradores);
            this.Name = "Frm_SeleccionarAdmImpresion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAdministradores";
            this.Text = "tAdministradores";
            this.Load += new System.EventHandler(this.Frm_SeleccionarAdmImpresion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridAdministradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaAdministrador)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridAdministradores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsultaAdministrador;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
    }
}
