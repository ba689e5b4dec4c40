namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_DiscrecionalComisionistas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalComisionistas));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarComisionista = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkPendienteLiquidar = new DevExpress.XtraEditors.CheckEdit();
            this.GridComisionistas = new DevExpress.XtraGrid.GridControl();
            this.gvComisionistas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgBarraVerde = new DevExpress.Utils.ImageCollection(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.LblCountServicios = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumaComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPendienteLiquidar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridComisionistas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComisionistas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBarraVerde)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaComisionista.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = "asdfas";
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.Controls.Add(this.labelControl24);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 18);
            this.panel1.TabIndex = 101;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(13, 1);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(153, 14);
            this.labelControl24.TabIndex = 93;
            this.labelControl24.Tag = "tPeriodoReferenciaDatos";
            this.labelControl24.Text = "tPeriodoReferenciaDatos";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(710, 425);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 102;
            this.BtAceptar.Tag = "tExcel";
            this.BtAceptar.Text = "tExcel";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = "asdfas";
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Location = new System.Drawing.Point(0, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(839, 18);
            this.panel2.TabIndex = 103;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Tag = "tServicios";
            this.labelControl1.Text = "tServicios";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 104;
            this.labelControl2.Tag = "tComisionista";
            this.labelControl2.Text = "tComisionista";
            // 
            // BtBuscarComisionista
            // 
            this.BtBuscarComisionista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarComisionista.ImageOptions.Image")));
            this.BtBuscarComisionista.Location = new System.Drawing.Point(275, 25);
            this.BtBuscarComisionista.Name = "BtBuscarComisionista";
            this.BtBuscarComisionista.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarComisionista.TabIndex = 125;
            this.BtBuscarComisionista.Text = "simpleButton1";
            this.BtBuscarComisionista.Click += new System.EventHandler(this.BtBuscarComisionista_Click);
            // 
            // TxtDesComisionista
            // 
            this.TxtDesComisionista.Activar = true;
            this.TxtDesComisionista.EnterMoveNextControl = true;
            this.TxtDesComisionista.Location = new System.Drawing.Point(134, 25);
            this.TxtDesComisionista.Name = "TxtDesComisionista";
            this.TxtDesComisionista.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesComisionista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesComisionista.Size = new System.Drawing.Size(135, 20);
            this.TxtDesComisionista.TabIndex = 124;
            // 
            // TxtCodComisionista
            // 
            this.TxtCodComisionista.Activar = true;
            this.TxtCodComisionista.EnterMoveNextControl = true;
            this.TxtCodComisionista.Location = new System.Drawing.Point(83, 25);
            this.TxtCodComisionista.Name = "TxtCodComisionista";
            this.TxtCodComisionista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodComisionista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodComisionista.Size = new System.Drawing.Size(46, 20);
            this.TxtCodComisionista.TabIndex = 123;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(319, 28);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 127;
            this.labelControl15.Tag = "tFechaSalida";
            this.labelControl15.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(396, 25);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalida.TabIndex = 126;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(511, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 129;
            this.labelControl3.Tag = "tFechaLlegada";
            this.labelControl3.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(596, 25);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaLlegada.TabIndex = 128;
            // 
            // BtConsultar
            // 
            this.BtConsultar.Location = new System.Drawing.Point(710, 23);
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(100, 24);
            this.BtConsultar.TabIndex = 130;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // ChkPendienteLiquidar
            // 
            this.ChkPendienteLiquidar.Location = new System.Drawing.Point(12, 52);
            this.ChkPendienteLiquidar.Name = "ChkPendienteLiquidar";
            this.ChkPendienteLiquidar.Properties.Caption = "tMostrarSoloPendientesLiquidar";
            this.ChkPendienteLiquidar.Size = new System.Drawing.Size(484, 19);
            this.ChkPendienteLiquidar.TabIndex = 131;
            this.ChkPendienteLiquidar.Tag = "tMostrarSoloPendientesLiquidar";
            // 
            // GridComisionistas
            // 
            this.GridComisionistas.Location = new System.Drawing.Point(0, 100);
            this.GridComisionistas.MainView = this.gvComisionistas;
            this.GridComisionistas.Name = "GridComisionistas";
            this.GridComisionistas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridComisionistas.Size = new System.Drawing.Size(810, 254);
            this.GridComisionistas.TabIndex = 132;
            this.GridComisionistas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComisionistas});
            // 
            // gvComisionistas
            // 
            this.gvComisionistas.Appearance.EvenRow.Options.UseImage = true;
            this.gvComisionistas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvComisionistas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvComisionistas.GridControl = this.GridComisionistas;
            this.gvComisionistas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvComisionistas.Name = "gvComisionistas";
            this.gvComisionistas.OptionsBehavior.Editable = false;
            this.gvComisionistas.OptionsCustomization.AllowGroup = false;
            this.gvComisionistas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComisionistas.OptionsView.ShowAutoFilterRow = true;
            this.gvComisionistas.OptionsView.ShowGroupPanel = false;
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
            // ImgBarraVerde
            // 
            this.ImgBarraVerde.ImageSize = new System.Drawing.Size(3, 16);
            this.ImgBarraVerde.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgBarraVerde.ImageStream")));
            this.ImgBarraVerde.Images.SetKeyName(0, "barraRoja.png");
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = "asdfas";
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel3.Controls.Add(this.LblCountServicios);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Location = new System.Drawing.Point(0, 369);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(839, 18);
            this.panel3.TabIndex = 133;
            // 
            // LblCountServicios
            // 
            this.LblCountServicios.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCountServicios.Appearance.Options.UseFont = true;
            this.LblCountServicios.Location = new System.Drawing.Point(744, 1);
            this.LblCountServicios.Name = "LblCountServicios";
            this.LblCountServicios.Size = new System.Drawing.Size(0, 14);
            this.LblCountServicios.TabIndex = 94;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(633, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 14);
            this.labelControl4.TabIndex = 93;
            this.labelControl4.Tag = "tTotalServicios";
            this.labelControl4.Text = "tTotalServicios";
            // 
            // TxtSumaComisionista
            // 
            this.TxtSumaComisionista.Activar = true;
            this.TxtSumaComisionista.EnterMoveNextControl = true;
            this.TxtSumaComisionista.Location = new System.Drawing.Point(744, 393);
            this.TxtSumaComisionista.Name = "TxtSumaComisionista";
            this.TxtSumaComisionista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSumaComisionista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtSumaComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtSumaComisionista.Properties.Mask.BeepOnError = true;
            this.TxtSumaComisionista.Size = new System.Drawing.Size(66, 20);
            this.TxtSumaComisionista.TabIndex = 135;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(633, 396);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 13);
            this.labelControl5.TabIndex = 134;
            this.labelControl5.Tag = "tSumaComisionista";
            this.labelControl5.Text = "tSumaComisionista";
            // 
            // Frm_DiscrecionalComisionistas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 461);
            this.Controls.Add(this.TxtSumaComisionista);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.GridComisionistas);
            this.Controls.Add(this.ChkPendienteLiquidar);
            this.Controls.Add(this.BtConsultar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.BtBuscarComisionista);
            this.Controls.Add(this.TxtDesComisionista);
            this.Controls.Add(this.TxtCodComisionista);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DiscrecionalComisionistas";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tServiciosDiscrecionalesComisionistas";
            this.Text = "tServiciosDiscrecionalesComisionistas";
            this.Load += new System.EventHandler(this.Frm_DiscrecionalComisionistas_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPendienteLiquidar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridComisionistas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComisionistas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBarraVerde)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaComisionista.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarComisionista;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesComisionista;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodComisionista;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private DevExpress.XtraEditors.CheckEdit ChkPendienteLiquidar;
        private DevExpress.XtraGrid.GridControl GridComisionistas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComisionistas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        protected DevExpress.Utils.ImageCollection ImgBarraVerde;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblCountServicios;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtSumaComisionista;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
