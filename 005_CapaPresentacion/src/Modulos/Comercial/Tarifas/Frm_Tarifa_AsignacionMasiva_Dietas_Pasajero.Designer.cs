namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero));
            this.LblX1 = new DevExpress.XtraEditors.LabelControl();
            this.LblX10 = new DevExpress.XtraEditors.LabelControl();
            this.LblY10 = new DevExpress.XtraEditors.LabelControl();
            this.LblX9 = new DevExpress.XtraEditors.LabelControl();
            this.LblY9 = new DevExpress.XtraEditors.LabelControl();
            this.LblX8 = new DevExpress.XtraEditors.LabelControl();
            this.LblY8 = new DevExpress.XtraEditors.LabelControl();
            this.LblX7 = new DevExpress.XtraEditors.LabelControl();
            this.LblY7 = new DevExpress.XtraEditors.LabelControl();
            this.LblX6 = new DevExpress.XtraEditors.LabelControl();
            this.LblY6 = new DevExpress.XtraEditors.LabelControl();
            this.LblX5 = new DevExpress.XtraEditors.LabelControl();
            this.LblY5 = new DevExpress.XtraEditors.LabelControl();
            this.LblX4 = new DevExpress.XtraEditors.LabelControl();
            this.LblY4 = new DevExpress.XtraEditors.LabelControl();
            this.LblX3 = new DevExpress.XtraEditors.LabelControl();
            this.LblY3 = new DevExpress.XtraEditors.LabelControl();
            this.LblX2 = new DevExpress.XtraEditors.LabelControl();
            this.LblY2 = new DevExpress.XtraEditors.LabelControl();
            this.LblY1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboTarifa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAsignar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            this.SuspendLayout();
            // 
            // LblX1
            // 
            this.LblX1.Location = new System.Drawing.Point(553, 64);
            this.LblX1.Name = "LblX1";
            this.LblX1.Size = new System.Drawing.Size(12, 13);
            this.LblX1.TabIndex = 757;
            this.LblX1.Text = "01";
            // 
            // LblX10
            // 
            this.LblX10.Location = new System.Drawing.Point(1003, 64);
            this.LblX10.Name = "LblX10";
            this.LblX10.Size = new System.Drawing.Size(12, 13);
            this.LblX10.TabIndex = 755;
            this.LblX10.Text = "10";
            // 
            // LblY10
            // 
            this.LblY10.Location = new System.Drawing.Point(515, 321);
            this.LblY10.Name = "LblY10";
            this.LblY10.Size = new System.Drawing.Size(12, 13);
            this.LblY10.TabIndex = 756;
            this.LblY10.Text = "91";
            // 
            // LblX9
            // 
            this.LblX9.Location = new System.Drawing.Point(953, 64);
            this.LblX9.Name = "LblX9";
            this.LblX9.Size = new System.Drawing.Size(12, 13);
            this.LblX9.TabIndex = 753;
            this.LblX9.Text = "09";
            // 
            // LblY9
            // 
            this.LblY9.Location = new System.Drawing.Point(515, 295);
            this.LblY9.Name = "LblY9";
            this.LblY9.Size = new System.Drawing.Size(12, 13);
            this.LblY9.TabIndex = 754;
            this.LblY9.Text = "81";
            // 
            // LblX8
            // 
            this.LblX8.Location = new System.Drawing.Point(903, 64);
            this.LblX8.Name = "LblX8";
            this.LblX8.Size = new System.Drawing.Size(12, 13);
            this.LblX8.TabIndex = 751;
            this.LblX8.Text = "08";
            // 
            // LblY8
            // 
            this.LblY8.Location = new System.Drawing.Point(515, 269);
            this.LblY8.Name = "LblY8";
            this.LblY8.Size = new System.Drawing.Size(12, 13);
            this.LblY8.TabIndex = 752;
            this.LblY8.Text = "71";
            // 
            // LblX7
            // 
            this.LblX7.Location = new System.Drawing.Point(853, 64);
            this.LblX7.Name = "LblX7";
            this.LblX7.Size = new System.Drawing.Size(12, 13);
            this.LblX7.TabIndex = 749;
            this.LblX7.Text = "07";
            // 
            // LblY7
            // 
            this.LblY7.Location = new System.Drawing.Point(515, 243);
            this.LblY7.Name = "LblY7";
            this.LblY7.Size = new System.Drawing.Size(12, 13);
            this.LblY7.TabIndex = 750;
            this.LblY7.Text = "61";
            // 
            // LblX6
            // 
            this.LblX6.Location = new System.Drawing.Point(803, 64);
            this.LblX6.Name = "LblX6";
            this.LblX6.Size = new System.Drawing.Size(12, 13);
            this.LblX6.TabIndex = 748;
            this.LblX6.Text = "06";
            // 
            // LblY6
            // 
            this.LblY6.Location = new System.Drawing.Point(515, 217);
            this.LblY6.Name = "LblY6";
            this.LblY6.Size = new System.Drawing.Size(12, 13);
            this.LblY6.TabIndex = 747;
            this.LblY6.Text = "51";
            // 
            // LblX5
            // 
            this.LblX5.Location = new System.Drawing.Point(753, 64);
            this.LblX5.Name = "LblX5";
            this.LblX5.Size = new System.Drawing.Size(12, 13);
            this.LblX5.TabIndex = 745;
            this.LblX5.Text = "05";
            // 
            // LblY5
            // 
            this.LblY5.Location = new System.Drawing.Point(515, 191);
            this.LblY5.Name = "LblY5";
            this.LblY5.Size = new System.Drawing.Size(12, 13);
            this.LblY5.TabIndex = 746;
            this.LblY5.Text = "41";
            // 
            // LblX4
            // 
            this.LblX4.Location = new System.Drawing.Point(703, 64);
            this.LblX4.Name = "LblX4";
            this.LblX4.Size = new System.Drawing.Size(12, 13);
            this.LblX4.TabIndex = 743;
            this.LblX4.Text = "04";
            // 
            // LblY4
            // 
            this.LblY4.Location = new System.Drawing.Point(515, 165);
            this.LblY4.Name = "LblY4";
            this.LblY4.Size = new System.Drawing.Size(12, 13);
            this.LblY4.TabIndex = 744;
            this.LblY4.Text = "31";
            // 
            // LblX3
            // 
            this.LblX3.Location = new System.Drawing.Point(653, 64);
            this.LblX3.Name = "LblX3";
            this.LblX3.Size = new System.Drawing.Size(12, 13);
            this.LblX3.TabIndex = 741;
            this.LblX3.Text = "03";
            // 
            // LblY3
            // 
            this.LblY3.Location = new System.Drawing.Point(515, 139);
            this.LblY3.Name = "LblY3";
            this.LblY3.Size = new System.Drawing.Size(12, 13);
            this.LblY3.TabIndex = 742;
            this.LblY3.Text = "21";
            // 
            // LblX2
            // 
            this.LblX2.Location = new System.Drawing.Point(603, 64);
            this.LblX2.Name = "LblX2";
            this.LblX2.Size = new System.Drawing.Size(12, 13);
            this.LblX2.TabIndex = 739;
            this.LblX2.Text = "02";
            // 
            // LblY2
            // 
            this.LblY2.Location = new System.Drawing.Point(515, 113);
            this.LblY2.Name = "LblY2";
            this.LblY2.Size = new System.Drawing.Size(12, 13);
            this.LblY2.TabIndex = 740;
            this.LblY2.Text = "11";
            // 
            // LblY1
            // 
            this.LblY1.Location = new System.Drawing.Point(515, 87);
            this.LblY1.Name = "LblY1";
            this.LblY1.Size = new System.Drawing.Size(12, 13);
            this.LblY1.TabIndex = 738;
            this.LblY1.Text = "01";
            // 
            // BtnBuscarConcepto
            // 
            this.BtnBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtnBuscarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarConcepto.ImageOptions.Image")));
            this.BtnBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnBuscarConcepto.Location = new System.Drawing.Point(1023, 32);
            this.BtnBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarConcepto.Name = "BtnBuscarConcepto";
            this.BtnBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarConcepto.TabIndex = 760;
            this.BtnBuscarConcepto.Text = "simpleButton1";
            this.BtnBuscarConcepto.Click += new System.EventHandler(this.BtnBuscarConcepto_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(515, 35);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 759;
            this.labelControl12.Tag = "tConcepto";
            this.labelControl12.Text = "tConcepto";
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(718, 32);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(302, 20);
            this.TxtDescConcepto.TabIndex = 761;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(613, 32);
            this.TxtCodConcepto.Name = "TxtCodConcepto";
            this.TxtCodConcepto.Properties.AllowFocused = false;
            this.TxtCodConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConcepto.Size = new System.Drawing.Size(99, 20);
            this.TxtCodConcepto.TabIndex = 758;
            this.TxtCodConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConcepto_KeyDown);
            this.TxtCodConcepto.Leave += new System.EventHandler(this.TxtCodConcepto_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(515, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 762;
            this.labelControl1.Tag = "tTarifa";
            this.labelControl1.Text = "tTarifa";
            // 
            // CboTarifa
            // 
            this.CboTarifa.Location = new System.Drawing.Point(613, 9);
            this.CboTarifa.Name = "CboTarifa";
            this.CboTarifa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTarifa.Size = new System.Drawing.Size(407, 20);
            this.CboTarifa.TabIndex = 763;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(0, 2);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(495, 619);
            this.GridServicios.TabIndex = 764;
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
            // BtAsignar
            // 
            this.BtAsignar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignar.Appearance.Options.UseBackColor = true;
            this.BtAsignar.Appearance.Options.UseForeColor = true;
            this.BtAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignar.ImageOptions.Image")));
            this.BtAsignar.Location = new System.Drawing.Point(538, 351);
            this.BtAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAsignar.Name = "BtAsignar";
            this.BtAsignar.Size = new System.Drawing.Size(482, 24);
            this.BtAsignar.TabIndex = 765;
            this.BtAsignar.Tag = "tAsignar";
            this.BtAsignar.Text = "tAsignar";
            this.BtAsignar.Click += new System.EventHandler(this.BtAsignar_Click);
            // 
            // Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 624);
            this.Controls.Add(this.BtAsignar);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.CboTarifa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtnBuscarConcepto);
            this.Controls.Add(this.TxtDescConcepto);
            this.Controls.Add(this.TxtCodConcepto);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.LblX1);
            this.Controls.Add(this.LblX10);
            this.Controls.Add(this.LblY10);
            this.Controls.Add(this.LblX9);
            this.Controls.Add(this.LblY9);
            this.Controls.Add(this.LblX8);
            this.Controls.Add(this.LblY8);
            this.Controls.Add(this.LblX7);
            this.Controls.Add(this.LblY7);
            this.Controls.Add(this.LblX6);
            this.Controls.Add(this.LblY6);
            this.Controls.Add(this.LblX5);
            this.Controls.Add(this.LblY5);
            this.Controls.Add(this.LblX4);
            this.Controls.Add(this.LblY4);
            this.Controls.Add(this.LblX3);
            this.Controls.Add(this.LblY3);
            this.Controls.Add(this.LblX2);
            this.Controls.Add(this.LblY2);
            this.Controls.Add(this.LblY1);
            this.Name = "Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDietasPorPasajero";
            this.Text = "tDietasPorPasajero";
            this.Load += new System.EventHandler(this.Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LblX1;
        private DevExpress.XtraEditors.LabelControl LblX10;
        private DevExpress.XtraEditors.LabelControl LblY10;
        private DevExpress.XtraEditors.LabelControl LblX9;
        private DevExpress.XtraEditors.LabelControl LblY9;
        private DevExpress.XtraEditors.LabelControl LblX8;
        private DevExpress.XtraEditors.LabelControl LblY8;
        private DevExpress.XtraEditors.LabelControl LblX7;
        private DevExpress.XtraEditors.LabelControl LblY7;
        private DevExpress.XtraEditors.LabelControl LblX6;
        private DevExpress.XtraEditors.LabelControl LblY6;
        private DevExpress.XtraEditors.LabelControl LblX5;
        private DevExpress.XtraEditors.LabelControl LblY5;
        private DevExpress.XtraEditors.LabelControl LblX4;
        private DevExpress.XtraEditors.LabelControl LblY4;
        private DevExpress.XtraEditors.LabelControl LblX3;
        private DevExpress.XtraEditors.LabelControl LblY3;
        private DevExpress.XtraEditors.LabelControl LblX2;
        private DevExpress.XtraEditors.LabelControl LblY2;
        private DevExpress.XtraEditors.LabelControl LblY1;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTarifa;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtAsignar;
    }
}
