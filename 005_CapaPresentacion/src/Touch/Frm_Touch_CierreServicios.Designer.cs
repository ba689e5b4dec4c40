namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_CierreServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreServicios));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtFechaJornada = new DevExpress.XtraEditors.DateEdit();
            this.BtDiaMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtDiaMas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtTipoJornadaPartida = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.BtRowSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(12, 164);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridServicios.Size = new System.Drawing.Size(903, 495);
            this.GridServicios.TabIndex = 76;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.Click += new System.EventHandler(this.GridServicios_Click);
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
            // TxtFechaJornada
            // 
            this.TxtFechaJornada.EditValue = null;
            this.TxtFechaJornada.Location = new System.Drawing.Point(66, 93);
            this.TxtFechaJornada.Name = "TxtFechaJornada";
            this.TxtFechaJornada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFechaJornada.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaJornada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaJornada.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaJornada.Size = new System.Drawing.Size(338, 64);
            this.TxtFechaJornada.TabIndex = 101;
            this.TxtFechaJornada.EditValueChanged += new System.EventHandler(this.TxtFechaJornada_EditValueChanged);
            // 
            // BtDiaMenos
            // 
            this.BtDiaMenos.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 9, 27);
            this.BtDiaMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMenos.Appearance.Options.UseBackColor = true;
            this.BtDiaMenos.Appearance.Options.UseFont = true;
            this.BtDiaMenos.Appearance.Options.UseForeColor = true;
            this.BtDiaMenos.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMenos.Image")));
            this.BtDiaMenos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtDiaMenos.Location = new System.Drawing.Point(410, 92);
            this.BtDiaMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMenos.Name = "BtDiaMenos";
            this.BtDiaMenos.Size = new System.Drawing.Size(82, 66);
            this.BtDiaMenos.TabIndex = 681;
            this.BtDiaMenos.Click += new System.EventHandler(this.BtDiaMenos_Click);
            // 
            // BtDiaMas
            // 
            this.BtDiaMas.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 9, 27);
            this.BtDiaMas.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMas.Appearance.Options.UseBackColor = true;
            this.BtDiaMas.Appearance.Options.UseFont = true;
            this.BtDiaMas.Appearance.Options.UseForeColor = true;
            this.BtDiaMas.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMas.Image")));
            this.BtDiaMas.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtDiaMas.Location = new System.Drawing.Point(498, 92);
            this.BtDiaMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMas.Name = "BtDiaMas";
            this.BtDiaMas.Size = new System.Drawing.Size(82, 66);
            this.BtDiaMas.TabIndex = 682;
            this.BtDiaMas.Click += new System.EventHandler(this.BtDiaMas_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 52);
            this.labelControl2.TabIndex = 683;
            // 
            // BtTipoJornadaPartida
            // 
            this.BtTipoJornadaPartida.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.BtTipoJornadaPartida.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTipoJornadaPartida.Appearance.Options.UseFont = true;
            this.BtTipoJornadaPartida.Appearance.Options.UseForeColor = true;
            this.BtTipoJornadaPartida.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoJornadaPartida.Image")));
            this.BtTipoJornadaPartida.Location = new System.Drawing.Point(625, 92);
            this.BtTipoJornadaPartida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipoJornadaPartida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipoJornadaPartida.Name = "BtTipoJornadaPartida";
            this.BtTipoJornadaPartida.Size = new System.Drawing.Size(188, 65);
            this.BtTipoJornadaPartida.TabIndex = 687;
            this.BtTipoJornadaPartida.Tag = "tBuscar";
            this.BtTipoJornadaPartida.Text = "tBuscar";
            this.BtTipoJornadaPartida.Visible = false;
            this.BtTipoJornadaPartida.Click += new System.EventHandler(this.BtTipoJornadaPartida_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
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
            this.BtVolver.TabIndex = 10;
            this.BtVolver.Tag = "tVolver";
            this.BtVolver.Text = "tVolver";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "check.png");
            this.Imagenes.Images.SetKeyName(4, "delete.png");
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "graph.png");
            this.imageCollection1.Images.SetKeyName(1, "inbox_into.png");
            this.imageCollection1.Images.SetKeyName(2, "check.png");
            this.imageCollection1.Images.SetKeyName(3, "delete.png");
            this.imageCollection1.Images.SetKeyName(4, "lock.png");
            // 
            // BtRowSiguiente
            // 
            this.BtRowSiguiente.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 176, 240);
            this.BtRowSiguiente.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowSiguiente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowSiguiente.Appearance.Options.UseBackColor = true;
            this.BtRowSiguiente.Appearance.Options.UseFont = true;
            this.BtRowSiguiente.Appearance.Options.UseForeColor = true;
            this.BtRowSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("BtRowSiguiente.Image")));
            this.BtRowSiguiente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowSiguiente.Location = new System.Drawing.Point(921, 593);
            this.BtRowSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente.Name = "BtRowSiguiente";
            this.BtRowSiguiente.Size = new System.Drawing.Size(82, 66);
            this.BtRowSiguiente.TabIndex = 688;
            this.BtRowSiguiente.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // BtRowAnterior
            // 
            this.BtRowAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 176, 240);
            this.BtRowAnterior.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowAnterior.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowAnterior.Appearance.Options.UseBackColor = true;
            this.BtRowAnterior.Appearance.Options.UseFont = true;
            this.BtRowAnterior.Appearance.Options.UseForeColor = true;
            this.BtRowAnterior.Image = ((System.Drawing.Image)(resources.GetObject("BtRowAnterior.Image")));
            this.BtRowAnterior.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowAnterior.Location = new System.Drawing.Point(921, 164);
            this.BtRowAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior.Name = "BtRowAnterior";
            this.BtRowAnterior.Size = new System.Drawing.Size(82, 66);
            this.BtRowAnterior.TabIndex = 689;
            this.BtRowAnterior.Click += new System.EventHandler(this.BtRowAnterior_Click);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 9, 27);
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 731;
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
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Location = new System.Drawing.Point(118, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(173, 21);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "tCierreServiciosExplicacion";
            this.labelControl7.Text = "tCierreServiciosExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(206, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tCierreDeServicios";
            this.labelControl8.Text = "tCierreDeServicios";
            // 
            // Frm_Touch_CierreServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.ControlBox = false;
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtRowAnterior);
            this.Controls.Add(this.BtRowSiguiente);
            this.Controls.Add(this.BtTipoJornadaPartida);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtDiaMas);
            this.Controls.Add(this.BtDiaMenos);
            this.Controls.Add(this.TxtFechaJornada);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_Touch_CierreServicios";
            this.Tag = "tVolcanoTouch";
            this.Text = "tVolcanoTouch";
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreServicios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.DateEdit TxtFechaJornada;
        private DevExpress.XtraEditors.SimpleButton BtDiaMenos;
        private DevExpress.XtraEditors.SimpleButton BtDiaMas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtTipoJornadaPartida;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente;
        private DevExpress.XtraEditors.SimpleButton BtRowAnterior;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
