namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_EntradaSalida_Filtro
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_EntradaSalida_Filtro));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboTipoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChkCerrado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtAplicarFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCerrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(286, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Tag = "tConductor";
            this.labelControl7.Text = "tConductor";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Tag = "tCliente";
            this.labelControl6.Text = "tCliente";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Tag = "tVuelo";
            this.labelControl4.Text = "tVuelo";
            // 
            // TxtConductor
            // 
            this.TxtConductor.Activar = true;
            this.TxtConductor.EnterMoveNextControl = true;
            this.TxtConductor.Location = new System.Drawing.Point(357, 12);
            this.TxtConductor.Name = "TxtConductor";
            this.TxtConductor.Properties.AllowFocused = false;
            this.TxtConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor.Size = new System.Drawing.Size(200, 20);
            this.TxtConductor.TabIndex = 14;
            // 
            // TxtCliente
            // 
            this.TxtCliente.Activar = true;
            this.TxtCliente.EnterMoveNextControl = true;
            this.TxtCliente.Location = new System.Drawing.Point(76, 12);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Properties.AllowFocused = false;
            this.TxtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliente.Size = new System.Drawing.Size(200, 20);
            this.TxtCliente.TabIndex = 13;
            // 
            // TxtVuelo
            // 
            this.TxtVuelo.Activar = true;
            this.TxtVuelo.EnterMoveNextControl = true;
            this.TxtVuelo.Location = new System.Drawing.Point(76, 64);
            this.TxtVuelo.Name = "TxtVuelo";
            this.TxtVuelo.Properties.AllowFocused = false;
            this.TxtVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVuelo.Size = new System.Drawing.Size(200, 20);
            this.TxtVuelo.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Tag = "tReferencia";
            this.labelControl1.Text = "tReferencia";
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(76, 38);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.AllowFocused = false;
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Size = new System.Drawing.Size(200, 20);
            this.TxtReferencia.TabIndex = 18;
            // 
            // CboTipoServicio
            // 
            this.CboTipoServicio.Location = new System.Drawing.Point(357, 38);
            this.CboTipoServicio.Name = "CboTipoServicio";
            this.CboTipoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicio.Size = new System.Drawing.Size(200, 20);
            this.CboTipoServicio.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(286, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Tag = "tTipo";
            this.labelControl2.Text = "tTipo";
            // 
            // ChkCerrado
            // 
            this.ChkCerrado.Location = new System.Drawing.Point(355, 65);
            this.ChkCerrado.Name = "ChkCerrado";
            this.ChkCerrado.Properties.Caption = "tCerrado";
            this.ChkCerrado.Size = new System.Drawing.Size(202, 19);
            this.ChkCerrado.TabIndex = 22;
            this.ChkCerrado.Tag = "tCerrado";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(628, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Tag = "tPeriodo";
            this.labelControl3.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(582, 38);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaIni.Size = new System.Drawing.Size(155, 20);
            this.TxtFechaIni.TabIndex = 24;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(582, 64);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaFin.Size = new System.Drawing.Size(155, 20);
            this.TxtFechaFin.TabIndex = 25;
            // 
            // BtAplicarFiltro
            // 
            this.BtAplicarFiltro.Image = ((System.Drawing.Image)(resources.GetObject("BtAplicarFiltro.Image")));
            this.BtAplicarFiltro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAplicarFiltro.Location = new System.Drawing.Point(759, 12);
            this.BtAplicarFiltro.Name = "BtAplicarFiltro";
            this.BtAplicarFiltro.Size = new System.Drawing.Size(153, 78);
            this.BtAplicarFiltro.TabIndex = 26;
            this.BtAplicarFiltro.Tag = "tFiltrar";
            this.BtAplicarFiltro.Text = "tFiltrar";
            this.BtAplicarFiltro.Click += new System.EventHandler(this.BtAplicarFiltro_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 96);
            this.GridServicios.LookAndFeel.SkinName = "Office 2013";
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(924, 478);
            this.GridServicios.TabIndex = 27;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ColumnAutoWidth = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "notebook2.png");
            this.ImgListTotal.Images.SetKeyName(10, "arrow_right.png");
            // 
            // Frm_Dietario_EntradaSalida_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 574);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.BtAplicarFiltro);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ChkCerrado);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboTipoServicio);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtConductor);
            this.Controls.Add(this.TxtCliente);
            this.Controls.Add(this.TxtVuelo);
            this.Name = "Frm_Dietario_EntradaSalida_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDietario";
            this.Text = "tDietario";
            this.Load += new System.EventHandler(this.Frm_Dietario_EntradaSalida_Filtro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCerrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private UserControls.Uc_TextBox TxtConductor;
        private UserControls.Uc_TextBox TxtCliente;
        private UserControls.Uc_TextBox TxtVuelo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkCerrado;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAplicarFiltro;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
    }
}
