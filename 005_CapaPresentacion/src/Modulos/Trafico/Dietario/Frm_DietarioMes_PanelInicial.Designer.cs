namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_DietarioMes_PanelInicial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietarioMes_PanelInicial));
            TxtFechaDietarioIni = new DevExpress.XtraEditors.DateEdit();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaDietarioFin = new DevExpress.XtraEditors.DateEdit();
            GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            BtAmpliarReducir = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            radioModoVisualizacion = new DevExpress.XtraEditors.RadioGroup();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioIni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioIni.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioFin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioFin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridCaracteristicas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCaracteristicas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioModoVisualizacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).BeginInit();
            SuspendLayout();
            // 
            // TxtFechaDietarioIni
            // 
            TxtFechaDietarioIni.EditValue = null;
            TxtFechaDietarioIni.Location = new System.Drawing.Point(93, 44);
            TxtFechaDietarioIni.Name = "TxtFechaDietarioIni";
            TxtFechaDietarioIni.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtFechaDietarioIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            TxtFechaDietarioIni.Properties.Appearance.Options.UseBackColor = true;
            TxtFechaDietarioIni.Properties.Appearance.Options.UseFont = true;
            TxtFechaDietarioIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaDietarioIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaDietarioIni.Size = new System.Drawing.Size(131, 26);
            TxtFechaDietarioIni.TabIndex = 2;
            // 
            // BtCancelar
            // 
            BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(434, 144);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 13;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += BtCancelar_Click;
            // 
            // BtAceptar
            // 
            BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(540, 144);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 12;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(93, 25);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(34, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Tag = "tDesde";
            labelControl1.Text = "tDesde";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(251, 25);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Tag = "tHasta";
            labelControl2.Text = "tHasta";
            // 
            // TxtFechaDietarioFin
            // 
            TxtFechaDietarioFin.EditValue = null;
            TxtFechaDietarioFin.Location = new System.Drawing.Point(251, 44);
            TxtFechaDietarioFin.Name = "TxtFechaDietarioFin";
            TxtFechaDietarioFin.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtFechaDietarioFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            TxtFechaDietarioFin.Properties.Appearance.Options.UseBackColor = true;
            TxtFechaDietarioFin.Properties.Appearance.Options.UseFont = true;
            TxtFechaDietarioFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaDietarioFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaDietarioFin.Size = new System.Drawing.Size(131, 26);
            TxtFechaDietarioFin.TabIndex = 4;
            // 
            // GridCaracteristicas
            // 
            GridCaracteristicas.Location = new System.Drawing.Point(93, 92);
            GridCaracteristicas.MainView = gvCaracteristicas;
            GridCaracteristicas.Name = "GridCaracteristicas";
            GridCaracteristicas.Size = new System.Drawing.Size(335, 242);
            GridCaracteristicas.TabIndex = 5;
            GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCaracteristicas });
            GridCaracteristicas.Visible = false;
            // 
            // gvCaracteristicas
            // 
            gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvCaracteristicas.GridControl = GridCaracteristicas;
            gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvCaracteristicas.Name = "gvCaracteristicas";
            gvCaracteristicas.OptionsBehavior.Editable = false;
            gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            // 
            // BtAmpliarReducir
            // 
            BtAmpliarReducir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAmpliarReducir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAmpliarReducir.ImageOptions.Image");
            BtAmpliarReducir.Location = new System.Drawing.Point(148, 144);
            BtAmpliarReducir.Name = "BtAmpliarReducir";
            BtAmpliarReducir.Size = new System.Drawing.Size(280, 24);
            BtAmpliarReducir.TabIndex = 11;
            BtAmpliarReducir.Tag = "tMostrarVehiculosConCaracteristicas";
            BtAmpliarReducir.Text = "tMostrarVehiculosConCaracteristicas";
            BtAmpliarReducir.Click += BtAmpliarReducir_Click;
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(pictureEdit4);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(70, 180);
            panelControl2.TabIndex = 0;
            // 
            // pictureEdit4
            // 
            pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            pictureEdit4.Location = new System.Drawing.Point(10, 12);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit4.Size = new System.Drawing.Size(50, 50);
            pictureEdit4.TabIndex = 0;
            // 
            // radioModoVisualizacion
            // 
            radioModoVisualizacion.EditValue = "Vehiculo";
            radioModoVisualizacion.Location = new System.Drawing.Point(487, 60);
            radioModoVisualizacion.Name = "radioModoVisualizacion";
            radioModoVisualizacion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioModoVisualizacion.Properties.Appearance.Options.UseBackColor = true;
            radioModoVisualizacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioModoVisualizacion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Vehiculo", "tVehiculo", true, "tVehiculo", "tVehiculo"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Conductor", "tConductor", true, "tConductor", "tConductor") });
            radioModoVisualizacion.Size = new System.Drawing.Size(103, 62);
            radioModoVisualizacion.TabIndex = 8;
            radioModoVisualizacion.SelectedIndexChanged += radioModoVisualizacion_SelectedIndexChanged;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(495, 25);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(113, 28);
            labelControl3.TabIndex = 7;
            labelControl3.Tag = "tVisualizacion";
            labelControl3.Text = "tVisualizacion";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(461, 69);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Size = new System.Drawing.Size(20, 20);
            pictureEdit1.TabIndex = 9;
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            pictureEdit2.Location = new System.Drawing.Point(461, 92);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit2.Size = new System.Drawing.Size(20, 20);
            pictureEdit2.TabIndex = 10;
            // 
            // pictureEdit3
            // 
            pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            pictureEdit3.Location = new System.Drawing.Point(454, 22);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit3.Size = new System.Drawing.Size(35, 35);
            pictureEdit3.TabIndex = 6;
            // 
            // Frm_DietarioMes_PanelInicial
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(649, 180);
            Controls.Add(pictureEdit3);
            Controls.Add(pictureEdit2);
            Controls.Add(pictureEdit1);
            Controls.Add(labelControl3);
            Controls.Add(radioModoVisualizacion);
            Controls.Add(panelControl2);
            Controls.Add(BtAmpliarReducir);
            Controls.Add(BtCancelar);
            Controls.Add(BtAceptar);
            Controls.Add(labelControl2);
            Controls.Add(TxtFechaDietarioFin);
            Controls.Add(labelControl1);
            Controls.Add(TxtFechaDietarioIni);
            Controls.Add(GridCaracteristicas);
            Name = "Frm_DietarioMes_PanelInicial";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "tTraficoPlanificacionServicios";
            Text = "tTraficoPlanificacionServicios";
            Load += Frm_DietarioMes_PanelInicial_Load;
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioIni.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioIni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioFin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaDietarioFin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridCaracteristicas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCaracteristicas).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioModoVisualizacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TxtFechaDietarioIni;
        public DevExpress.XtraEditors.DateEdit TxtFechaDietarioFin;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.XtraEditors.SimpleButton BtAmpliarReducir;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.RadioGroup radioModoVisualizacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
