namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional));
            this.labelControl44.Size = new System.Drawing.Size(74, 13);
            this.labelControl44.TabIndex = 4;
            this.labelControl44.Tag = "tVehiculoNuevo";
            this.labelControl44.Text = "tVehiculoNuevo";
            this.TxtCodVehiculoNuevo.Activar = true;
            this.TxtCodVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtCodVehiculoNuevo.Location = new System.Drawing.Point(198, 38);
            this.TxtCodVehiculoNuevo.Name = "TxtCodVehiculoNuevo";
            this.TxtCodVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtCodVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoNuevo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoNuevo.TabIndex = 5;
            this.TxtDescVehiculoAnterior.Activar = true;
            this.TxtDescVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtDescVehiculoAnterior.Location = new System.Drawing.Point(304, 12);
            this.TxtDescVehiculoAnterior.Name = "TxtDescVehiculoAnterior";
            this.TxtDescVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtDescVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoAnterior.Size = new System.Drawing.Size(333, 20);
            this.TxtDescVehiculoAnterior.TabIndex = 3;
            this.labelControl43.Location = new System.Drawing.Point(71, 15);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(82, 13);
            this.labelControl43.TabIndex = 1;
            this.labelControl43.Tag = "tVehiculoAnterior";
            this.labelControl43.Text = "tVehiculoAnterior";
            this.TxtCodVehiculoAnterior.Activar = true;
            this.TxtCodVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtCodVehiculoAnterior.Location = new System.Drawing.Point(198, 12);
            this.TxtCodVehiculoAnterior.Name = "TxtCodVehiculoAnterior";
            this.TxtCodVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtCodVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoAnterior.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoAnterior.TabIndex = 2;
            // 
            // TabVersionesAnteriores
            // 
            this.TabVersionesAnteriores.Controls.Add(this.GridVersionesAnteriores);
            this.TabVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVersionesAnteriores.ImageOptions.Image")));
            this.TabVersionesAnteriores.Name = "TabVersionesAnteriores";
            this.TabVersionesAnteriores.Size = new System.Drawing.Size(1136, 270);
            this.TabVersionesAnteriores.Tag = "tVersionesAnteriores";
            this.TabVersionesAnteriores.Text = "tVersionesAnteriores";
            // 
            // GridVersionesAnteriores
            // 
            this.GridVersionesAnteriores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVersionesAnteriores.Location = new System.Drawing.Point(0, 0);
            this.GridVersionesAnteriores.MainView = this.gvVersionesAnteriores;
            this.GridVersionesAnteriores.Name = "GridVersionesAnteriores";
            this.GridVersionesAnteriores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit9,
            this.repositoryItemPictureEdit9});
            this.GridVersionesAnteriores.Size = new System.Drawing.Size(1136, 270);
            this.GridVersionesAnteriores.TabIndex = 84;
            this.GridVersionesAnteriores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersionesAnteriores});
            this.GridVersionesAnteriores.DoubleClick += new System.EventHandler(this.GridVersionesAnteriores_DoubleClick);
            // 
            // gvVersionesAnteriores
            // 
            this.gvVersionesAnteriores.Appearance.EvenRow.Options.UseImage = true;
            this.gvVersionesAnteriores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVersionesAnteriores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvVersionesAnteriores.GridControl = this.GridVersionesAnteriores;
            this.gvVersionesAnteriores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVersionesAnteriores.Name = "gvVersionesAnteriores";
            this.gvVersionesAnteriores.OptionsBehavior.Editable = false;
            this.gvVersionesAnteriores.OptionsCustomization.AllowGroup = false;
            this.gvVersionesAnteriores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVersionesAnteriores.OptionsView.ShowAutoFilterRow = true;
            this.gvVersionesAnteriores.OptionsView.ShowGroupPanel = false;
            this.gvVersionesAnteriores.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvVersionesAnteriores_CustomUnboundColumnData);
            // 
            // repositoryItemImageEdit9
            // 
            this.repositoryItemImageEdit9.AutoHeight = false;
            this.repositoryItemImageEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit9.Name = "repositoryItemImageEdit9";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // TabMierda
            // 
            this.TabMierda.Controls.Add(this.BtEnviarOrden2);
            this.TabMierda.Controls.Add(this.BtTraspasarAParadas);
            this.TabMierda.Controls.Add(this.BtSincronizar);
            this.TabMierda.Name = "TabMierda";
            this.TabMierda.PageVisible = false;
            this.TabMierda.Size = new System.Drawing.Size(1136, 270);
            this.TabMierda.Text = "xtraTabPage1";
            // 
            // BtEnviarOrden2
            // 
            this.BtEnviarOrden2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnviarOrden2.ImageOptions.Image")));
            this.BtEnviarOrden2.Location = new System.Drawing.Point(532, 125);
            this.BtEnviarOrden2.Name = "BtEnviarOrden2";
            this.BtEnviarOrden2.Size = new System.Drawing.Size(218, 23);
            this.BtEnviarOrden2.TabIndex = 1;
            this.BtEnviarOrden2.Text = "Enviar Orden WEBFLEET";
            this.BtEnviarOrden2.Visible = false;
            this.BtEnviarOrden2.Click += new System.EventHandler(this.BtEnviarOrden2_Click);
            // 
            // BtTraspasarAParadas
            // 
            this.BtTraspasarAParadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarAParadas.ImageOptions.Image")));
            this.BtTraspasarAParadas.Location = new System.Drawing.Point(601, 199);
            this.BtTraspasarAParadas.Name = "BtTraspasarAParadas";
            this.BtTraspasarAParadas.Size = new System.Drawing.Size(218, 23);
            this.BtTraspasarAParadas.TabIndex = 2;
            this.BtTraspasarAParadas.Tag = "tTrasladarAParadas";
            this.BtTraspasarAParadas.Text = "tTrasladarAParadas";
            this.BtTraspasarAParadas.Visible = false;
            this.BtTraspasarAParadas.Click += new System.EventHandler(this.BtTraspasarAParadas_Click);
            // 
            // BtSincronizar
            // 
            this.BtSincronizar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtSincronizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSincronizar.Appearance.Options.UseBackColor = true;
            this.BtSincronizar.Appearance.Options.UseForeColor = true;
            this.BtSincronizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSincronizar.ImageOptions.Image")));
            this.BtSincronizar.Location = new System.Drawing.Point(283, 124);
            this.BtSincronizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSincronizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSincronizar.Name = "BtSincronizar";
            this.BtSincronizar.Size = new System.Drawing.Size(166, 24);
            this.BtSincronizar.TabIndex = 0;
            this.BtSincronizar.Tag = "tSincronizarConOutlook";
            this.BtSincronizar.Text = "tSincronizarConOutlook";
            this.BtSincronizar.Visible = false;
            this.BtSincronizar.Click += new System.EventHandler(this.BtSincronizar_Click);
            // 
            // TabMTS
            // 
            this.TabMTS.Controls.Add(this.GridMTS);
            this.TabMTS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMTS.ImageOptions.Image")));
            this.TabMTS.Name = "TabMTS";
            this.TabMTS.Size = new System.Drawing.Size(1136, 270);
            this.TabMTS.Text = "MTS";
            // 
            // GridMTS
            // 
            this.GridMTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMTS.Location = new System.Drawing.Point(0, 0);
            this.GridMTS.MainView = this.gvMTS;
            this.GridMTS.Name = "GridMTS";
            this.GridMTS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit11,
            this.repositoryItemPictureEdit11});
            this.GridMTS.Size = new System.Drawing.Size(1136, 270);
            this.GridMTS.TabIndex = 84;
            this.GridMTS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMTS});
            // 
            // gvMTS
            // 
            this.gvMTS.Appearance.EvenRow.Options.UseImage = true;
            this.gvMTS.Appearance.SelectedRow.Options.UseImage = true;
            this.gvMTS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvMTS.GridControl = this.GridMTS;
            this.gvMTS.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMTS.Name = "gvMTS";
            this.gvMTS.OptionsBehavior.Editable = false;
            this.gvMTS.OptionsCustomization.AllowGroup = false;
            this.gvMTS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMTS.OptionsView.ShowAutoFilterRow = true;
            this.gvMTS.OptionsView.ShowGroupPanel = false;
            this.gvMTS.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvMTS_CustomDrawGroupRow);
            // 
            // repositoryItemImageEdit11
            // 
            this.repositoryItemImageEdit11.AutoHeight = false;
            this.repositoryItemImageEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit11.Name = "repositoryItemImageEdit11";
            // 
            // repositoryItemPictureEdit11
            // 
            this.repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // TabActividad
            // 
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(1136, 270);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // 
            // BtActividadModificar
            // 
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(920, 241);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 102;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // 
            // BtActividadEliminar
            // 
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(814, 241);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 101;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // 
            // BtActividadNuevo
            // 
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(1026, 241);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 100;
            this.BtActividadNuevo.Tag = "tNuevo";
            this.BtActividadNuevo.Text = "tNuevo";
            this.BtActividadNuevo.Click += new System.EventHandler(this.BtActividadNuevo_Click);
            // 
            // GridActividad
            // 
            this.GridActividad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridActividad.Location = new System.Drawing.Point(0, 0);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit10,
            this.repositoryItemPictureEdit10});
            this.GridActividad.Size = new System.Drawing.Size(1136, 235);
            this.GridActividad.TabIndex = 85;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
            // 
            // repositoryItemImageEdit10
            // 
            this.repositoryItemImageEdit10.AutoHeight = false;
            this.repositoryItemImageEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit10.Name = "repositoryItemImageEdit10";
            // 
            // repositoryItemPictureEdit10
            // 
            this.repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // TabRVTC
            // 
            this.TabRVTC.Controls.Add(this.GridRVTC);
            this.TabRVTC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRVTC.ImageOptions.Image")));
            this.TabRVTC.Name = "TabRVTC";
            this.TabRVTC.PageVisible = false;
            this.TabRVTC.Size = new System.Drawing.Size(1136, 270);
            this.TabRVTC.Tag = "";
            this.TabRVTC.Text = "RVTC";
            // 
            // GridRVTC
            // 
            this.GridRVTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRVTC.Location = new System.Drawing.Point(0, 0);
            this.GridRVTC.MainView = this.gvRVTC;
            this.GridRVTC.Name = "GridRVTC";
            this.GridRVTC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit12,
            this.repositoryItemPictureEdit12});
            this.GridRVTC.Size = new System.Drawing.Size(1136, 270);
            this.GridRVTC.TabIndex = 86;
            this.GridRVTC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRVTC});
            // 
            // gvRVTC
            // 
            this.gvRVTC.Appearance.EvenRow.Options.UseImage = true;
            this.gvRVTC.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRVTC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvRVTC.GridControl = this.GridRVTC;
            this.gvRVTC.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRVTC.Name = "gvRVTC";
            this.gvRVTC.OptionsBehavior.Editable = false;
            this.gvRVTC.OptionsCustomization.AllowGroup = false;
            this.gvRVTC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRVTC.OptionsView.ShowAutoFilterRow = true;
            this.gvRVTC.OptionsView.ShowGroupPanel = false;
            this.gvRVTC.DoubleClick += new System.EventHandler(this.gvRVTC_DoubleClick);
            // 
            // repositoryItemImageEdit12
            // 
            this.repositoryItemImageEdit12.AutoHeight = false;
            this.repositoryItemImageEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit12.Name = "repositoryItemImageEdit12";
            // 
            // repositoryItemPictureEdit12
            // 
            this.repositoryItemPictureEdit12.Name = "repositoryItemPictureEdit12";
            // 
            // BtTarifa
            // 
            this.BtTarifa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtTarifa.Appearance.Options.UseBackColor = true;
            this.BtTarifa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTarifa.ImageOptions.Image")));
            this.BtTarifa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTarifa.Location = new System.Drawing.Point(832, 10);
            this.BtTarifa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTarifa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTarifa.Name = "BtTarifa";
            this.BtTarifa.Size = new System.Drawing.Size(20, 20);
            this.BtTarifa.TabIndex = 10;
            this.BtTarifa.Click += new System.EventHandler(this.BtTarifa_Click);
            // 
            // LblTipoVehiculo
            // 
            this.LblTipoVehiculo.Location = new System.Drawing.Point(22, 142);
            this.LblTipoVehiculo.Name = "LblTipoVehiculo";
            this.LblTipoVehiculo.Size = new System.Drawing.Size(63, 13);
            this.LblTipoVehiculo.TabIndex = 36;
            this.LblTipoVehiculo.Tag = "tTipoVehiculo";
            this.LblTipoVehiculo.Text = "tTipoVehiculo";
            // 
            // BtBuscarVehiculoTipo
            // 
            this.BtBuscarVehiculoTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculoTipo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculoTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoTipo.ImageOptions.Image")));
            this.BtBuscarVehiculoTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculoTipo.Location = new System.Drawing.Point(543, 139);
            this.BtBuscarVehiculoTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculoTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculoTipo.Name = "BtBuscarVehiculoTipo";
            this.BtBuscarVehiculoTipo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculoTipo.TabIndex = 38;
            this.BtBuscarVehiculoTipo.Text = "simpleButton1";
            this.BtBuscarVehiculoTipo.Click += new System.EventHandler(this.BtBuscarVehiculoTipo_Click_1);
            // 
            // TxtDesVehiculoTipo
            // 
            this.TxtDesVehiculoTipo.Activar = true;
            this.TxtDesVehiculoTipo.EnterMoveNextControl = true;
            this.TxtDesVehiculoTipo.Location = new System.Drawing.Point(206, 139);
            this.TxtDesVehiculoTipo.Name = "TxtDesVehiculoTipo";
            this.TxtDesVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculoTipo.Size = new System.Drawing.Size(334, 20);
            this.TxtDesVehiculoTipo.TabIndex = 39;
            // 
            // TxtCodVehiculoTipo
            // 
            this.TxtCodVehiculoTipo.Activar = true;
            this.TxtCodVehiculoTipo.EnterMoveNextControl = true;
            this.TxtCodVehiculoTipo.Location = new System.Drawing.Point(100, 139);
            this.TxtCodVehiculoTipo.Name = "TxtCodVehiculoTipo";
            this.TxtCodVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoTipo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoTipo.TabIndex = 37;
            this.TxtCodVehiculoTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoTipo_KeyDown);
            this.TxtCodVehiculoTipo.Leave += new System.EventHandler(this.TxtCodVehiculoTipo_Leave);
            // 
            // ChkServicioInterno
            // 
            this.ChkServicioInterno.Location = new System.Drawing.Point(801, 113);
            this.ChkServicioInterno.Name = "ChkServicioInterno";
            this.ChkServicioInterno.Properties.Caption = "tServicioInterno";
            this.ChkServicioInterno.Size = new System.Drawing.Size(121, 19);
            this.ChkServicioInterno.TabIndex = 70;
            this.ChkServicioInterno.Tag = "tServicioInterno";
            this.ChkServicioInterno.CheckedChanged += new System.EventHandler(this.ChkServicioInterno_CheckedChanged);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(947, 574);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 89;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1053, 574);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 88;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtReserva
            // 
            this.BtReserva.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtReserva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtReserva.Appearance.Options.UseBackColor = true;
            this.BtReserva.Appearance.Options.UseForeColor = true;
            this.BtReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtReserva.ImageOptions.Image")));
            this.BtReserva.Location = new System.Drawing.Point(1239, 4);
            this.BtReserva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtReserva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtReserva.Name = "BtReserva";
            this.BtReserva.Size = new System.Drawing.Size(120, 24);
            this.BtReserva.TabIndex = 60;
            this.BtReserva.Tag = "tReserva";
            this.BtReserva.Text = "tReserva";
            this.BtReserva.Visible = false;
            this.BtReserva.Click += new System.EventHandler(this.BtReserva_Click);
            // 
            // BtParte
            // 
            this.BtParte.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtParte.Appearance.Options.UseBackColor = true;
            this.BtParte.Appearance.Options.UseForeColor = true;
            this.BtParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtParte.ImageOptions.Image")));
            this.BtParte.Location = new System.Drawing.Point(1239, 29);
            this.BtParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParte.Name = "BtParte";
            this.BtParte.Size = new System.Drawing.Size(120, 24);
            this.BtParte.TabIndex = 59;
            this.BtParte.Tag = "tHojaRuta";
            this.BtParte.Text = "tHojaRuta";
            this.BtParte.Visible = false;
            this.BtParte.Click += new System.EventHandler(this.BtParte_Click);
            // 
            // BtAnular
            // 
            this.BtAnular.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtAnular.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnular.Appearance.Options.UseBackColor = true;
            this.BtAnular.Appearance.Options.UseForeColor = true;
            this.BtAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnular.ImageOptions.Image")));
            this.BtAnular.Location = new System.Drawing.Point(10, 574);
            this.BtAnular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnular.Name = "BtAnular";
            this.BtAnular.Size = new System.Drawing.Size(96, 24);
            this.BtAnular.TabIndex = 82;
            this.BtAnular.Tag = "tAnular";
            this.BtAnular.Text = "tAnular";
            this.BtAnular.Click += new System.EventHandler(this.BtAnular_Click);
            // 
            // BtCerrarServicio
            // 
            this.BtCerrarServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 81, 181);
            this.BtCerrarServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarServicio.Appearance.Options.UseBackColor = true;
            this.BtCerrarServicio.Appearance.Options.UseForeColor = true;
            this.BtCerrarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrarServicio.ImageOptions.Image")));
            this.BtCerrarServicio.Location = new System.Drawing.Point(112, 574);
            this.BtCerrarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarServicio.Name = "BtCerrarServicio";
            this.BtCerrarServicio.Size = new System.Drawing.Size(121, 24);
            this.BtCerrarServicio.TabIndex = 83;
            this.BtCerrarServicio.Tag = "tCerrarServicio";
            this.BtCerrarServicio.Text = "tCerrarServicio";
            this.BtCerrarServicio.Click += new System.EventHandler(this.BtCerrarServicio_Click);
            // 
            // BtBuscarConductor2
            // 
            this.BtBuscarConductor2.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor2.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor2.ImageOptions.Image")));
            this.BtBuscarConductor2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor2.Location = new System.Drawing.Point(543, 216);
            this.BtBuscarConductor2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor2.Name = "BtBuscarConductor2";
            this.BtBuscarConductor2.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor2.TabIndex = 54;
            this.BtBuscarConductor2.Text = "simpleButton1";
            this.BtBuscarConductor2.Click += new System.EventHandler(this.BtBuscarConductor2_Click);
            // 
            // TxtDesConductor2
            // 
            this.TxtDesConductor2.Activar = true;
            this.TxtDesConductor2.EnterMoveNextControl = true;
            this.TxtDesConductor2.Location = new System.Drawing.Point(206, 216);
            this.TxtDesConductor2.Name = "TxtDesConductor2";
            this.TxtDesConductor2.Properties.AllowFocused = false;
            this.TxtDesConductor2.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor2.Size = new System.Drawing.Size(333, 20);
            this.TxtDesConductor2.TabIndex = 57;
            // 
            // TxtCodConductor2
            // 
            this.TxtCodConductor2.Activar = true;
            this.TxtCodConductor2.EnterMoveNextControl = true;
            this.TxtCodConductor2.Location = new System.Drawing.Point(100, 216);
            this.TxtCodConductor2.Name = "TxtCodConductor2";
            this.TxtCodConductor2.Properties.AllowFocused = false;
            this.TxtCodConductor2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor2.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor2.TabIndex = 53;
            this.TxtCodConductor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor2_KeyDown);
            this.TxtCodConductor2.Leave += new System.EventHandler(this.TxtCodConductor2_Leave);
            // 
            // LblConductor2
            // 
            this.LblConductor2.Location = new System.Drawing.Point(22, 219);
            this.LblConductor2.Name = "LblConductor2";
            this.LblConductor2.Size = new System.Drawing.Size(60, 13);
            this.LblConductor2.TabIndex = 52;
            this.LblConductor2.Tag = "tConductor2";
            this.LblConductor2.Text = "tConductor2";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(258, 13);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 3;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(745, 10);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 6;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(424, 9);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(320, 20);
            this.TxtDesCliente.TabIndex = 5;
            this.TxtDesCliente.EditValueChanged += new System.EventHandler(this.TxtDesCliente_EditValueChanged);
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(342, 9);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 4;
            this.TxtCodCliente.EditValueChanged += new System.EventHandler(this.TxtCodCliente_EditValueChanged);
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(258, 39);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(745, 35);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 16;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(424, 35);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(320, 20);
            this.TxtDesTipoServicio.TabIndex = 17;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(342, 35);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 15;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(640, 87);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(69, 20);
            this.TxtKms.TabIndex = 31;
            // 
            // LblKms
            // 
            this.LblKms.Location = new System.Drawing.Point(603, 90);
            this.LblKms.Name = "LblKms";
            this.LblKms.Size = new System.Drawing.Size(23, 13);
            this.LblKms.TabIndex = 30;
            this.LblKms.Tag = "tKms";
            this.LblKms.Text = "tKms";
            // 
            // TxtEstado
            // 
            this.TxtEstado.Activar = true;
            this.TxtEstado.EnterMoveNextControl = true;
            this.TxtEstado.Location = new System.Drawing.Point(69, 9);
            this.TxtEstado.Name = "TxtEstado";
            this.TxtEstado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEstado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEstado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEstado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEstado.Properties.Mask.BeepOnError = true;
            this.TxtEstado.Properties.MaxLength = 200;
            this.TxtEstado.Size = new System.Drawing.Size(16, 20);
            this.TxtEstado.TabIndex = 1;
            this.TxtEstado.Visible = false;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(342, 61);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraSalida.TabIndex = 21;
            this.TxtHoraSalida.Leave += new System.EventHandler(this.TxtHoraSalida_Leave);
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(342, 87);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraLlegada.TabIndex = 27;
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(523, 61);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(69, 20);
            this.TxtHoraPresentacion.TabIndex = 23;
            // 
            // PnlAnulado
            // 
            this.PnlAnulado.BackColor = System.Drawing.Color.DarkGray;
            this.PnlAnulado.Controls.Add(this.BtImprimirAnulado);
            this.PnlAnulado.Controls.Add(this.pictureEdit8);
            this.PnlAnulado.Controls.Add(this.labelControl19);
            this.PnlAnulado.Controls.Add(this.TxtMotivoAnulado);
            this.PnlAnulado.Controls.Add(this.labelControl18);
            this.PnlAnulado.Controls.Add(this.TxtFechaAnulado);
            this.PnlAnulado.Controls.Add(this.labelControl17);
            this.PnlAnulado.Controls.Add(this.BtActivarServicio);
            this.PnlAnulado.Location = new System.Drawing.Point(11, 137);
            this.PnlAnulado.Name = "PnlAnulado";
            this.PnlAnulado.Size = new System.Drawing.Size(1136, 239);
            this.PnlAnulado.TabIndex = 79;
            this.PnlAnulado.Visible = false;
            // 
            // BtImprimirAnulado
            // 
            this.BtImprimirAnulado.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimirAnulado.Appearance.ForeColor = System.Drawing.Color.White;
        }
    }
}
