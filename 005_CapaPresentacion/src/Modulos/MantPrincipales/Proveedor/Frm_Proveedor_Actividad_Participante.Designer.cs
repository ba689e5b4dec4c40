namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_Proveedor_Actividad_Participante
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Proveedor_Actividad_Participante));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridParticipantes = new DevExpress.XtraGrid.GridControl();
            this.gvParticipantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridParticipantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipantes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(8, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 39);
            this.labelControl7.TabIndex = 706;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(296, 243);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 705;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridParticipantes
            // 
            this.GridParticipantes.Location = new System.Drawing.Point(61, 7);
            this.GridParticipantes.MainView = this.gvParticipantes;
            this.GridParticipantes.Name = "GridParticipantes";
            this.GridParticipantes.Size = new System.Drawing.Size(335, 232);
            this.GridParticipantes.TabIndex = 704;
            this.GridParticipantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParticipantes});
            // 
            // gvParticipantes
            // 
            this.gvParticipantes.Appearance.EvenRow.Options.UseImage = true;
            this.gvParticipantes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvParticipantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvParticipantes.GridControl = this.GridParticipantes;
            this.gvParticipantes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvParticipantes.Name = "gvParticipantes";
            this.gvParticipantes.OptionsBehavior.Editable = false;
            this.gvParticipantes.OptionsCustomization.AllowGroup = false;
            this.gvParticipantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParticipantes.OptionsView.ShowAutoFilterRow = true;
            this.gvParticipantes.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_Proveedor_Actividad_Participante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 275);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridParticipantes);
            this.Name = "Frm_Proveedor_Actividad_Participante";
            this.Tag = "tParticipante";
            this.Text = "tParticipante";
            ((System.ComponentModel.ISupportInitialize)(this.GridParticipantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipantes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridParticipantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParticipantes;
    }
}
