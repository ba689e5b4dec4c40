namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_Lavados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_Lavados));
            this.BtTipoJornadaPartida = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtRowAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.GridLavados = new DevExpress.XtraGrid.GridControl();
            this.gvLavados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLavados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLavados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtTipoJornadaPartida
            // 
            this.BtTipoJornadaPartida.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 176, 240);
            this.BtTipoJornadaPartida.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtTipoJornadaPartida.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTipoJornadaPartida.Appearance.Options.UseBackColor = true;
            this.BtTipoJornadaPartida.Appearance.Options.UseFont = true;
            this.BtTipoJornadaPartida.Appearance.Options.UseForeColor = true;
            this.BtTipoJornadaPartida.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoJornadaPartida.Image")));
            this.BtTipoJornadaPartida.Location = new System.Drawing.Point(823, 133);
            this.BtTipoJornadaPartida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipoJornadaPartida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipoJornadaPartida.Name = "BtTipoJornadaPartida";
            this.BtTipoJornadaPartida.Size = new System.Drawing.Size(175, 63);
            this.BtTipoJornadaPartida.TabIndex = 723;
            this.BtTipoJornadaPartida.Tag = "tBuscar";
            this.BtTipoJornadaPartida.Text = "tBuscar";
            this.BtTipoJornadaPartida.Click += new System.EventHandler(this.BtTipoJornadaPartida_Click);
            // 
            // TxtVehiculo
            // 
            this.TxtVehiculo.Activar = true;
            this.TxtVehiculo.EnterMoveNextControl = true;
            this.TxtVehiculo.Location = new System.Drawing.Point(489, 132);
            this.TxtVehiculo.Name = "TxtVehiculo";
            this.TxtVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculo.Properties.Appearance.Options.UseFont = true;
            this.TxtVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculo.Properties.Mask.BeepOnError = true;
            this.TxtVehiculo.Properties.Mask.EditMask = "n0";
            this.TxtVehiculo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtVehiculo.Size = new System.Drawing.Size(328, 64);
            this.TxtVehiculo.TabIndex = 721;
            this.TxtVehiculo.EditValueChanged += new System.EventHandler(this.TxtVehiculo_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl2.Location = new System.Drawing.Point(489, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(105, 37);
            this.labelControl2.TabIndex = 722;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl11.Location = new System.Drawing.Point(71, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 37);
            this.labelControl11.TabIndex = 720;
            this.labelControl11.Tag = "tFecha";
            this.labelControl11.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(71, 132);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(325, 64);
            this.TxtFecha.TabIndex = 719;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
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
            this.BtRowAnterior.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowAnterior.Location = new System.Drawing.Point(915, 204);
            this.BtRowAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior.Name = "BtRowAnterior";
            this.BtRowAnterior.Size = new System.Drawing.Size(83, 75);
            this.BtRowAnterior.TabIndex = 726;
            this.BtRowAnterior.Click += new System.EventHandler(this.BtRowAnterior_Click);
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
            this.BtRowSiguiente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowSiguiente.Location = new System.Drawing.Point(915, 584);
            this.BtRowSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente.Name = "BtRowSiguiente";
            this.BtRowSiguiente.Size = new System.Drawing.Size(83, 75);
            this.BtRowSiguiente.TabIndex = 725;
            this.BtRowSiguiente.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // GridLavados
            // 
            this.GridLavados.Location = new System.Drawing.Point(71, 204);
            this.GridLavados.MainView = this.gvLavados;
            this.GridLavados.Name = "GridLavados";
            this.GridLavados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridLavados.Size = new System.Drawing.Size(838, 455);
            this.GridLavados.TabIndex = 724;
            this.GridLavados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLavados});
            // 
            // gvLavados
            // 
            this.gvLavados.Appearance.EvenRow.Options.UseImage = true;
            this.gvLavados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvLavados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLavados.GridControl = this.GridLavados;
            this.gvLavados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvLavados.Name = "gvLavados";
            this.gvLavados.OptionsBehavior.Editable = false;
            this.gvLavados.OptionsCustomization.AllowGroup = false;
            this.gvLavados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLavados.OptionsView.ShowAutoFilterRow = true;
            this.gvLavados.OptionsView.ShowGroupPanel = false;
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
            this.BtVolver.TabIndex = 727;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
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
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 728;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "check.png");
            this.ImgColumnas.Images.SetKeyName(1, "delete.png");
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
            this.PanelControlHorario.TabIndex = 752;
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
            this.labelControl7.Size = new System.Drawing.Size(190, 21);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "tLavadoVehiculosExplicacion";
            this.labelControl7.Text = "tLavadoVehiculosExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(98, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tLavados";
            this.labelControl8.Text = "tLavados";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 137);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 52);
            this.labelControl3.TabIndex = 753;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(15, 215);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 52);
            this.labelControl6.TabIndex = 754;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(430, 137);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 766;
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
            // Frm_Touch_Lavados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.BtRowAnterior);
            this.Controls.Add(this.BtRowSiguiente);
            this.Controls.Add(this.GridLavados);
            this.Controls.Add(this.BtTipoJornadaPartida);
            this.Controls.Add(this.TxtVehiculo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_Touch_Lavados";
            this.Tag = "tLavados";
            this.Text = "tLavados";
            this.Load += new System.EventHandler(this.Frm_Touch_Lavados_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_Lavados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLavados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLavados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtTipoJornadaPartida;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtRowAnterior;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente;
        private DevExpress.XtraGrid.GridControl GridLavados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLavados;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
