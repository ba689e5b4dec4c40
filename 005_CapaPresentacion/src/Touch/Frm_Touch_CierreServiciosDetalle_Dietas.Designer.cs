namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_CierreServiciosDetalle_Dietas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreServiciosDetalle_Dietas));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 689;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 663);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 690;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // BtRowAnterior
            // 
            this.BtRowAnterior.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtRowAnterior.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowAnterior.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowAnterior.Appearance.Options.UseBackColor = true;
            this.BtRowAnterior.Appearance.Options.UseFont = true;
            this.BtRowAnterior.Appearance.Options.UseForeColor = true;
            this.BtRowAnterior.Image = ((System.Drawing.Image)(resources.GetObject("BtRowAnterior.Image")));
            this.BtRowAnterior.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowAnterior.Location = new System.Drawing.Point(146, 597);
            this.BtRowAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior.Name = "BtRowAnterior";
            this.BtRowAnterior.Size = new System.Drawing.Size(46, 41);
            this.BtRowAnterior.TabIndex = 693;
            this.BtRowAnterior.Visible = false;
            this.BtRowAnterior.Click += new System.EventHandler(this.BtRowAnterior_Click);
            // 
            // BtRowSiguiente
            // 
            this.BtRowSiguiente.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtRowSiguiente.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowSiguiente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowSiguiente.Appearance.Options.UseBackColor = true;
            this.BtRowSiguiente.Appearance.Options.UseFont = true;
            this.BtRowSiguiente.Appearance.Options.UseForeColor = true;
            this.BtRowSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("BtRowSiguiente.Image")));
            this.BtRowSiguiente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowSiguiente.Location = new System.Drawing.Point(198, 597);
            this.BtRowSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente.Name = "BtRowSiguiente";
            this.BtRowSiguiente.Size = new System.Drawing.Size(46, 41);
            this.BtRowSiguiente.TabIndex = 692;
            this.BtRowSiguiente.Visible = false;
            this.BtRowSiguiente.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // GridDietas
            // 
            this.GridDietas.Location = new System.Drawing.Point(12, 89);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridDietas.Size = new System.Drawing.Size(984, 488);
            this.GridDietas.TabIndex = 691;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtNuevo
            // 
            this.BtNuevo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtNuevo.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtNuevo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtNuevo.Appearance.Options.UseBackColor = true;
            this.BtNuevo.Appearance.Options.UseFont = true;
            this.BtNuevo.Appearance.Options.UseForeColor = true;
            this.BtNuevo.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevo.Image")));
            this.BtNuevo.Location = new System.Drawing.Point(806, 581);
            this.BtNuevo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevo.Margin = new System.Windows.Forms.Padding(1);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(190, 57);
            this.BtNuevo.TabIndex = 694;
            this.BtNuevo.Tag = "tNuevo";
            this.BtNuevo.Text = "tNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseFont = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.Image")));
            this.BtModificar.Location = new System.Drawing.Point(267, 581);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(190, 57);
            this.BtModificar.TabIndex = 695;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Visible = false;
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtEliminar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminar.Appearance.Options.UseBackColor = true;
            this.BtEliminar.Appearance.Options.UseFont = true;
            this.BtEliminar.Appearance.Options.UseForeColor = true;
            this.BtEliminar.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(609, 581);
            this.BtEliminar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(190, 57);
            this.BtEliminar.TabIndex = 696;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 754;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(77, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 45);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "w";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tDietas";
            this.labelControl8.Text = "tDietas";
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // Frm_Touch_CierreServiciosDetalle_Dietas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.BtModificar);
            this.Controls.Add(this.BtNuevo);
            this.Controls.Add(this.BtRowAnterior);
            this.Controls.Add(this.BtRowSiguiente);
            this.Controls.Add(this.GridDietas);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Name = "Frm_Touch_CierreServiciosDetalle_Dietas";
            this.Text = "Frm_Touch_CierreServiciosDetalle_Dietas";
            this.Load += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Dietas_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Dietas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtRowAnterior;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtNuevo;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
