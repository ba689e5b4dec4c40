namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoImpresion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoImpresion));
            this.ChkSeleccionarTodos = new System.Windows.Forms.CheckBox();
            this.BtFacturaProforma = new DevExpress.XtraEditors.SimpleButton();
            this.BtPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkSeleccionarConfirmados = new System.Windows.Forms.CheckBox();
            this.ImgColEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCotizacion = new DevExpress.XtraEditors.SimpleButton();
            this.ChkImprimirTotales = new System.Windows.Forms.CheckBox();
            this.ChkImprimirImportes = new System.Windows.Forms.CheckBox();
            this.BtReserva = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.AutoSize = true;
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(12, 74);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(113, 17);
            this.ChkSeleccionarTodos.TabIndex = 129;
            this.ChkSeleccionarTodos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.Text = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.UseVisualStyleBackColor = true;
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // BtFacturaProforma
            // 
            this.BtFacturaProforma.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtFacturaProforma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFacturaProforma.Appearance.Options.UseBackColor = true;
            this.BtFacturaProforma.Appearance.Options.UseForeColor = true;
            this.BtFacturaProforma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturaProforma.ImageOptions.Image")));
            this.BtFacturaProforma.Location = new System.Drawing.Point(810, 12);
            this.BtFacturaProforma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFacturaProforma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFacturaProforma.Name = "BtFacturaProforma";
            this.BtFacturaProforma.Size = new System.Drawing.Size(192, 23);
            this.BtFacturaProforma.TabIndex = 128;
            this.BtFacturaProforma.Tag = "tImprimirFacturaProforma";
            this.BtFacturaProforma.Text = "tImprimirFacturaProforma";
            this.BtFacturaProforma.Visible = false;
            this.BtFacturaProforma.Click += new System.EventHandler(this.BtFacturaProforma_Click);
            // 
            // BtPresupuesto
            // 
            this.BtPresupuesto.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtPresupuesto.Location = new System.Drawing.Point(810, 13);
            this.BtPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPresupuesto.Name = "BtPresupuesto";
            this.BtPresupuesto.Size = new System.Drawing.Size(192, 23);
            this.BtPresupuesto.TabIndex = 127;
            this.BtPresupuesto.Tag = "tImprimirPresupuesto";
            this.BtPresupuesto.Text = "tImprimirPresupuesto";
            this.BtPresupuesto.Visible = false;
            this.BtPresupuesto.Click += new System.EventHandler(this.BtPresupuesto_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 97);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1014, 403);
            this.GridServicios.TabIndex = 126;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 13);
            this.label1.TabIndex = 130;
            this.label1.Tag = "tSeleccioneLosItinerariosAIncluirEnLaImpresion";
            this.label1.Text = "tSeleccioneLosItinerariosAIncluirEnLaImpresion";
            // 
            // ChkSeleccionarConfirmados
            // 
            this.ChkSeleccionarConfirmados.AutoSize = true;
            this.ChkSeleccionarConfirmados.Location = new System.Drawing.Point(164, 74);
            this.ChkSeleccionarConfirmados.Name = "ChkSeleccionarConfirmados";
            this.ChkSeleccionarConfirmados.Size = new System.Drawing.Size(189, 17);
            this.ChkSeleccionarConfirmados.TabIndex = 131;
            this.ChkSeleccionarConfirmados.Tag = "tSeleccionarTodosLosConfirmados";
            this.ChkSeleccionarConfirmados.Text = "tSeleccionarTodosLosConfirmados";
            this.ChkSeleccionarConfirmados.UseVisualStyleBackColor = true;
            this.ChkSeleccionarConfirmados.CheckedChanged += new System.EventHandler(this.ChkSeleccionarConfirmados_CheckedChanged);
            // 
            // ImgColEstados
            // 
            this.ImgColEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColEstados.ImageStream")));
            this.ImgColEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColEstados.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 670;
            // 
            // BtCotizacion
            // 
            this.BtCotizacion.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtCotizacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCotizacion.Appearance.Options.UseBackColor = true;
            this.BtCotizacion.Appearance.Options.UseForeColor = true;
            this.BtCotizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCotizacion.ImageOptions.Image")));
            this.BtCotizacion.Location = new System.Drawing.Point(810, 13);
            this.BtCotizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCotizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCotizacion.Name = "BtCotizacion";
            this.BtCotizacion.Size = new System.Drawing.Size(192, 23);
            this.BtCotizacion.TabIndex = 671;
            this.BtCotizacion.Tag = "tImprimirCotizacion";
            this.BtCotizacion.Text = "tImprimirCotizacion";
            this.BtCotizacion.Visible = false;
            this.BtCotizacion.Click += new System.EventHandler(this.BtCotizacion_Click);
            // 
            // ChkImprimirTotales
            // 
            this.ChkImprimirTotales.AutoSize = true;
            this.ChkImprimirTotales.Location = new System.Drawing.Point(899, 74);
            this.ChkImprimirTotales.Name = "ChkImprimirTotales";
            this.ChkImprimirTotales.Size = new System.Drawing.Size(103, 17);
            this.ChkImprimirTotales.TabIndex = 711;
            this.ChkImprimirTotales.Tag = "tImprimirTotales";
            this.ChkImprimirTotales.Text = "tImprimirTotales";
            this.ChkImprimirTotales.UseVisualStyleBackColor = true;
            this.ChkImprimirTotales.Visible = false;
            // 
            // ChkImprimirImportes
            // 
            this.ChkImprimirImportes.AutoSize = true;
            this.ChkImprimirImportes.Checked = true;
            this.ChkImprimirImportes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkImprimirImportes.Location = new System.Drawing.Point(721, 74);
            this.ChkImprimirImportes.Name = "ChkImprimirImportes";
            this.ChkImprimirImportes.Size = new System.Drawing.Size(148, 17);
            this.ChkImprimirImportes.TabIndex = 710;
            this.ChkImprimirImportes.Tag = "tImprimirImportesServicio";
            this.ChkImprimirImportes.Text = "tImprimirImportesServicio";
            this.ChkImprimirImportes.UseVisualStyleBackColor = true;
            this.ChkImprimirImportes.Visible = false;
            // 
            // BtReserva
            // 
            this.BtReserva.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtReserva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtReserva.Appearance.Options.UseBackColor = true;
            this.BtReserva.Appearance.Options.UseForeColor = true;
            this.BtReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtReserva.ImageOptions.Image")));
            this.BtReserva.Location = new System.Drawing.Point(810, 12);
            this.BtReserva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtReserva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtReserva.Name = "BtReserva";
            this.BtReserva.Size = new System.Drawing.Size(192, 23);
            this.BtReserva.TabIndex = 712;
            this.BtReserva.Tag = "tImprimirReserva";
            this.BtReserva.Text = "tImprimirReserva";
            this.BtReserva.Visible = false;
            this.BtReserva.Click += new System.EventHandler(this.BtReserva_Click);
            // 
            // Frm_PresupuestoImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 500);
            this.Controls.Add(this.BtReserva);
            this.Controls.Add(this.ChkImprimirTotales);
            this.Controls.Add(this.ChkImprimirImportes);
            this.Controls.Add(this.BtCotizacion);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ChkSeleccionarConfirmados);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ChkSeleccionarTodos);
            this.Controls.Add(this.BtFacturaProforma);
            this.Controls.Add(this.BtPresupuesto);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_PresupuestoImpresion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImpresionDePresupuesto";
            this.Text = "tImpresionDePresupuesto";
            this.Load += new System.EventHandler(this.Frm_PresupuestoImpresion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ChkSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtFacturaProforma;
        private DevExpress.XtraEditors.SimpleButton BtPresupuesto;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ChkSeleccionarConfirmados;
        private DevExpress.Utils.ImageCollection ImgColEstados;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCotizacion;
        private System.Windows.Forms.CheckBox ChkImprimirImportes;
        public System.Windows.Forms.CheckBox ChkImprimirTotales;
        private DevExpress.XtraEditors.SimpleButton BtReserva;
    }
}
