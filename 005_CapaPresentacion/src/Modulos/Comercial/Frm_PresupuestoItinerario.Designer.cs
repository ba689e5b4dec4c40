namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoItinerario
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoItinerario));
            this.TabItinerario.Name = "TabItinerario";
            this.TabItinerario.Size = new System.Drawing.Size(906, 341);
            this.TabItinerario.Tag = "tItinerario";
            this.TabItinerario.Text = "tItinerario";
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(544, 152);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 3;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(661, 149);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(217, 20);
            this.CboTipoServicioParte.TabIndex = 4;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtCargaTrabajoTipoVehiculo
            // 
            this.BtCargaTrabajoTipoVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCargaTrabajoTipoVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCargaTrabajoTipoVehiculo.Appearance.Options.UseBackColor = true;
            this.BtCargaTrabajoTipoVehiculo.Appearance.Options.UseForeColor = true;
            this.BtCargaTrabajoTipoVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCargaTrabajoTipoVehiculo.ImageOptions.Image")));
            this.BtCargaTrabajoTipoVehiculo.Location = new System.Drawing.Point(479, 209);
            this.BtCargaTrabajoTipoVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCargaTrabajoTipoVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCargaTrabajoTipoVehiculo.Name = "BtCargaTrabajoTipoVehiculo";
            this.BtCargaTrabajoTipoVehiculo.Size = new System.Drawing.Size(150, 24);
            this.BtCargaTrabajoTipoVehiculo.TabIndex = 14;
            this.BtCargaTrabajoTipoVehiculo.Tag = "tConsultarOcupacion";
            this.BtCargaTrabajoTipoVehiculo.Text = "tConsultarOcupacion";
            this.BtCargaTrabajoTipoVehiculo.Visible = false;
            this.BtCargaTrabajoTipoVehiculo.Click += new System.EventHandler(this.BtCargaTrabajoTipoVehiculo_Click);
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(661, 175);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(217, 20);
            this.CmbBase.TabIndex = 6;
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(605, 178);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(27, 13);
            this.labelControl70.TabIndex = 5;
            this.labelControl70.Tag = "tBase";
            this.labelControl70.Text = "tBase";
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Location = new System.Drawing.Point(126, 288);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Size = new System.Drawing.Size(751, 45);
            this.TxtAnotaciones.TabIndex = 22;
            // 
            // TxtAnotacionesCliente
            // 
            this.TxtAnotacionesCliente.Location = new System.Drawing.Point(126, 237);
            this.TxtAnotacionesCliente.Name = "TxtAnotacionesCliente";
            this.TxtAnotacionesCliente.Size = new System.Drawing.Size(751, 45);
            this.TxtAnotacionesCliente.TabIndex = 19;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(449, 188);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit6.TabIndex = 9;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(879, 237);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 20;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(880, 211);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 17;
            // 
            // BtRellenarItinerario
            // 
            this.BtRellenarItinerario.AllowFocus = false;
            this.BtRellenarItinerario.Appearance.BackColor = System.Drawing.Color.White;
            this.BtRellenarItinerario.Appearance.Options.UseBackColor = true;
            this.BtRellenarItinerario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRellenarItinerario.ImageOptions.Image")));
            this.BtRellenarItinerario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRellenarItinerario.Location = new System.Drawing.Point(881, 12);
            this.BtRellenarItinerario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRellenarItinerario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRellenarItinerario.Name = "BtRellenarItinerario";
            this.BtRellenarItinerario.Size = new System.Drawing.Size(20, 20);
            this.BtRellenarItinerario.TabIndex = 1;
            this.BtRellenarItinerario.Text = "simpleButton1";
            this.BtRellenarItinerario.Click += new System.EventHandler(this.BtRellenarItinerario_Click);
            // 
            // BtBuscarTipoVehiculo
            // 
            this.BtBuscarTipoVehiculo.AllowFocus = false;
            this.BtBuscarTipoVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoVehiculo.ImageOptions.Image")));
            this.BtBuscarTipoVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarTipoVehiculo.Location = new System.Drawing.Point(450, 211);
            this.BtBuscarTipoVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoVehiculo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtBuscarTipoVehiculo.Name = "BtBuscarTipoVehiculo";
            this.BtBuscarTipoVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoVehiculo.TabIndex = 13;
            this.BtBuscarTipoVehiculo.Text = "simpleButton1";
            this.BtBuscarTipoVehiculo.Click += new System.EventHandler(this.BtBuscarTipoVehiculo_Click);
            // 
            // TabImportes
            // 
            this.TabImportes.Controls.Add(this.BtConceptosAgrupados);
            this.TabImportes.Controls.Add(this.BtImportarConceptos);
            this.TabImportes.Controls.Add(this.TxtUnificarConceptosDescripcion);
            this.TabImportes.Controls.Add(this.pictureEdit7);
            this.TabImportes.Controls.Add(this.labelControl8);
            this.TabImportes.Controls.Add(this.ChkUnificarConceptos);
            this.TabImportes.Controls.Add(this.pictureEdit12);
            this.TabImportes.Controls.Add(this.TxtSumaImportes);
            this.TabImportes.Controls.Add(this.labelControl34);
            this.TabImportes.Controls.Add(this.pictureEdit11);
            this.TabImportes.Controls.Add(this.BtDescuento);
            this.TabImportes.Controls.Add(this.BtModificarImporte);
            this.TabImportes.Controls.Add(this.BtEliminarImporte);
            this.TabImportes.Controls.Add(this.BtNuevoImporte);
            this.TabImportes.Controls.Add(this.GridImportesTotales);
            this.TabImportes.Controls.Add(this.TxtTotal);
            this.TabImportes.Controls.Add(this.labelControl24);
            this.TabImportes.Controls.Add(this.TxtTotalIVA);
            this.TabImportes.Controls.Add(this.labelControl25);
            this.TabImportes.Controls.Add(this.TxtTotalBaseImponible);
            this.TabImportes.Controls.Add(this.labelControl27);
            this.TabImportes.Controls.Add(this.GridImportes);
            this.TabImportes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabImportes.ImageOptions.Image")));
            this.TabImportes.Name = "TabImportes";
            this.TabImportes.Size = new System.Drawing.Size(906, 341);
            this.TabImportes.Tag = "tImportes";
            this.TabImportes.Text = "tImportes";
            // 
            // BtConceptosAgrupados
            // 
            this.BtConceptosAgrupados.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConceptosAgrupados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConceptosAgrupados.Appearance.Options.UseBackColor = true;
            this.BtConceptosAgrupados.Appearance.Options.UseForeColor = true;
            this.BtConceptosAgrupados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConceptosAgrupados.ImageOptions.Image")));
            this.BtConceptosAgrupados.Location = new System.Drawing.Point(222, 274);
            this.BtConceptosAgrupados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConceptosAgrupados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConceptosAgrupados.Name = "BtConceptosAgrupados";
            this.BtConceptosAgrupados.Size = new System.Drawing.Size(139, 24);
            this.BtConceptosAgrupados.TabIndex = 12;
            this.BtConceptosAgrupados.Tag = "tConceptosAgrupados";
            this.BtConceptosAgrupados.Text = "tConceptosAgrupados";
            this.BtConceptosAgrupados.Click += new System.EventHandler(this.BtConceptosAgrupados_Click);
            // 
            // BtImportarConceptos
            // 
            this.BtImportarConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarConceptos.ImageOptions.Image")));
            this.BtImportarConceptos.Location = new System.Drawing.Point(452, 165);
            this.BtImportarConceptos.Name = "BtImportarConceptos";
            this.BtImportarConceptos.Size = new System.Drawing.Size(130, 23);
            this.BtImportarConceptos.TabIndex = 7;
            this.BtImportarConceptos.Tag = "tImportarConceptos";
            this.BtImportarConceptos.Text = "tImportarConceptos";
            this.BtImportarConceptos.Click += new System.EventHandler(this.BtImportarConceptos_Click);
            // 
            // TxtUnificarConceptosDescripcion
            // 
            this.TxtUnificarConceptosDescripcion.Activar = true;
            this.TxtUnificarConceptosDescripcion.EnterMoveNextControl = true;
            this.TxtUnificarConceptosDescripcion.Location = new System.Drawing.Point(43, 301);
            this.TxtUnificarConceptosDescripcion.Name = "TxtUnificarConceptosDescripcion";
            this.TxtUnificarConceptosDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUnificarConceptosDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUnificarConceptosDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUnificarConceptosDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUnificarConceptosDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtUnificarConceptosDescripcion.Properties.MaxLength = 255;
            this.TxtUnificarConceptosDescripcion.Size = new System.Drawing.Size(319, 20);
            this.TxtUnificarConceptosDescripcion.TabIndex = 10;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(17, 275);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit7.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(45, 325);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(122, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Tag = "tUnificarConceptosAyuda";
            this.labelControl8.Text = "tUnificarConceptosAyuda";
            // 
            // ChkUnificarConceptos
            // 
            this.ChkUnificarConceptos.Location = new System.Drawing.Point(43, 276);
            this.ChkUnificarConceptos.Name = "ChkUnificarConceptos";
            this.ChkUnificarConceptos.Properties.Caption = "tUnificarConceptos";
            this.ChkUnificarConceptos.Size = new System.Drawing.Size(144, 19);
            this.ChkUnificarConceptos.TabIndex = 9;
            this.ChkUnificarConceptos.Tag = "tUnificarConceptos";
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = resources.GetObject("pictureEdit12.EditValue");
            this.pictureEdit12.Location = new System.Drawing.Point(498, 291);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit12.TabIndex = 13;
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(536, 301);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(86, 20);
            this.TxtSumaImportes.TabIndex = 15;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(536, 282);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 14;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = resources.GetObject("pictureEdit11.EditValue");
            this.pictureEdit11.Location = new System.Drawing.Point(5, 165);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit11.TabIndex = 4;
            // 
            // BtDescuento
            // 
            this.BtDescuento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescuento.ImageOptions.Image")));
            this.BtDescuento.Location = new System.Drawing.Point(390, 165);
            this.BtDescuento.Name = "BtDescuento";
            this.BtDescuento.Size = new System.Drawing.Size(56, 23);
            this.BtDescuento.TabIndex = 6;
            this.BtDescuento.Text = "%";
            this.BtDescuento.Click += new System.EventHandler(this.BtDescuento_Click);
            // 
            // BtModificarImporte
            // 
            this.BtModificarImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarImporte.ImageOptions.Image")));
            this.BtModificarImporte.Location = new System.Drawing.Point(696, 165);
            this.BtModificarImporte.Name = "BtModificarImporte";
            this.BtModificarImporte.Size = new System.Drawing.Size(102, 23);
            this.BtModificarImporte.TabIndex = 2;
            this.BtModificarImporte.Tag = "tModificar";
            this.BtModificarImporte.Text = "tModificar";
            this.BtModificarImporte.Click += new System.EventHandler(this.BtModificarImporte_Click);
            // 
            // BtEliminarImporte
            // 
            this.BtEliminarImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImporte.ImageOptions.Image")));
            this.BtEliminarImporte.Location = new System.Drawing.Point(588, 165);
            this.BtEliminarImporte.Name = "BtEliminarImporte";
            this.BtEliminarImporte.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarImporte.TabIndex = 3;
            this.BtEliminarImporte.Tag = "tEliminar";
            this.BtEliminarImporte.Text = "tEliminar";
            this.BtEliminarImporte.Click += new System.EventHandler(this.BtEliminarImporte_Click);
            // 
            // BtNuevoImporte
            // 
            this.BtNuevoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoImporte.ImageOptions.Image")));
            this.BtNuevoImporte.Location = new System.Drawing.Point(804, 165);
            this.BtNuevoImporte.Name = "BtNuevoImporte";
            this.BtNuevoImporte.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoImporte.TabIndex = 1;
            this.BtNuevoImporte.Tag = "tNuevo";
            this.BtNuevoImporte.Text = "tNuevo";
            this.BtNuevoImporte.Click += new System.EventHandler(this.BtNuevoImporte_Click);
            // 
            // GridImportesTotales
            // 
            this.GridImportesTotales.Location = new System.Drawing.Point(43, 165);
            this.GridImportesTotales.MainView = this.gvImportesTotales;
            this.GridImportesTotales.Name = "GridImportesTotales";
            this.GridImportesTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridImportesTotales.Size = new System.Drawing.Size(319, 88);
            this.GridImportesTotales.TabIndex = 5;
            this.GridImportesTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportesTotales});
            // 
            // gvImportesTotales
            // 
            this.gvImportesTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportesTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportesTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvImportesTotales.GridControl = this.GridImportesTotales;
            this.gvImportesTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportesTotales.Name = "gvImportesTotales";
            this.gvImportesTotales.OptionsBehavior.Editable = false;
            this.gvImportesTotales.OptionsCustomization.AllowGroup = false;
            this.gvImportesTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportesTotales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvImportesTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit6
            // 
            this.repositoryItemImageEdit6.AutoHeight = false;
            this.repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Location = new System.Drawing.Point(812, 301);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(86, 22);
            this.TxtTotal.TabIndex = 21;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(814, 282);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 13);
            this.labelControl24.TabIndex = 20;
            this.labelControl24.Tag = "tTotal";
            this.labelControl24.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Location = new System.Drawing.Point(720, 301);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(86, 20);
            this.TxtTotalIVA.TabIndex = 19;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(720, 282);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(21, 13);
            this.labelControl25.TabIndex = 18;
            this.labelControl25.Tag = "tIVA";
            this.labelControl25.Text = "tIVA";
            // 
            // TxtTotalBaseImponible
            // 
            this.TxtTotalBaseImponible.Location = new System.Drawing.Point(628, 301);
            this.TxtTotalBaseImponible.Name = "TxtTotalBaseImponible";
            this.TxtTotalBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalBaseImponible.Size = new System.Drawing.Size(86, 20);
            this.TxtTotalBaseImponible.TabIndex = 17;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(628, 282);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(73, 13);
            this.labelControl27.TabIndex = 16;
            this.labelControl27.Tag = "tBaseImponible";
            this.labelControl27.Text = "tBaseImponible";
            // 
            // GridImportes
            // 
            this.GridImportes.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridImportes.Location = new System.Drawing.Point(0, 0);
            this.GridImportes.MainView = this.gvImportes;
            this.GridImportes.Name = "GridImportes";
            this.GridImportes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridImportes.Size = new System.Drawing.Size(906, 159);
            this.GridImportes.TabIndex = 0;
            this.GridImportes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportes});
            this.GridImportes.DoubleClick += new System.EventHandler(this.GridImportes_DoubleClick);
            // 
            // gvImportes
            // 
            this.gvImportes.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvImportes.GridControl = this.GridImportes;
            this.gvImportes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportes.Name = "gvImportes";
            this.gvImportes.OptionsBehavior.Editable = false;
            this.gvImportes.OptionsCustomization.AllowGroup = false;
            this.gvImportes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvImportes.OptionsView.ShowGroupPanel = false;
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
            // TabDocumentos
            // 
            this.TabDocumentos.Controls.Add(this.BtModificarDocumentacion);
            this.TabDocumentos.Controls.Add(this.BtEliminarDocumentacion);
            this.TabDocumentos.Controls.Add(this.BtNuevoDocumentacion);
            this.TabDocumentos.Controls.Add(this.GridDocumentacion);
            this.TabDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentos.ImageOptions.Image")));
            this.TabDocumentos.Name = "TabDocumentos";
            this.TabDocumentos.Size = new System.Drawing.Size(906, 341);
            this.TabDocumentos.Tag = "tDocumentos";
            this.TabDocumentos.Text = "tDocumentos";
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(694, 306);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumentacion.TabIndex = 2;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(592, 306);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumentacion.TabIndex = 3;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(796, 306);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumentacion.TabIndex = 1;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(906, 300);
            this.GridDocumentacion.TabIndex = 0;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // TabCaracteristicas
            // 
            this.TabCaracteristicas.Controls.Add(this.labelControl54);
            this.TabCaracteristicas.Controls.Add(this.labelControl53);
            this.TabCaracteristicas.Controls.Add(this.GridEstados);
            this.TabCaracteristicas.Controls.Add(this.labelControl42);
            this.TabCaracteristicas.Controls.Add(this.labelControl43);
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicasConductor);
            this.TabCaracteristicas.Controls.Add(this.labelControl41);
            this.TabCaracteristicas.Controls.Add(this.labelControl28);
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicas);
            this.TabCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCaracteristicas.ImageOptions.Image")));
            this.TabCaracteristicas.Name = "TabCaracteristicas";
            this.TabCaracteristicas.Size = new System.Drawing.Size(906, 341);
            this.TabCaracteristicas.Tag = "tCaracteristicasServicio";
            this.TabCaracteristicas.Text = "tCaracteristicasServicio";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl54.Appearance.Image")));
            this.labelControl54.Appearance.Options.UseImage = true;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl54.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl54.ImageOptions.Image")));
            this.labelControl54.Location = new System.Drawing.Point(613, -2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(32, 32);
            this.labelControl54.TabIndex = 6;
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(651, 10);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(56, 16);
            this.labelControl53.TabIndex = 7;
            this.labelControl53.Tag = "tEtiquetas";
            this.labelControl53.Text = "tEtiquetas";
            this.labelControl53.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // GridEstados
            // 
            this.GridEstados.Location = new System.Drawing.Point(613, 35);
            this.GridEstados.MainView = this.gvEstados;
            this.GridEstados.Name = "GridEstados";
            this.GridEstados.Size = new System.Drawing.Size(290, 306);
            this.GridEstados.TabIndex = 8;
            this.GridEstados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstados});
            // 
            // gvEstados
            // 
            this.gvEstados.Appearance.EvenRow.Options.UseImage = true;
            this.gvEstados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEstados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEstados.GridControl = this.GridEstados;
            this.gvEstados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEstados.Name = "gvEstados";
            this.gvEstados.OptionsBehavior.Editable = false;
            this.gvEstados.OptionsCustomization.AllowGroup = false;
            this.gvEstados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEstados.OptionsView.ShowAutoFilterRow = true;
            this.gvEstados.OptionsView.ShowGroupPanel = false;
            this.gvEstados.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvEstados_RowCellStyle);
            this.gvEstados.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvEstados_CustomUnboundColumnData);
            this.gvEstados.DoubleClick += new System.EventHandler(this.gvEstados_DoubleClick);
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl42.Appearance.Image")));
            this.labelControl42.Appearance.Options.UseImage = true;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl42.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl42.ImageOptions.Image")));
            this.labelControl42.Location = new System.Drawing.Point(304, -2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(32, 32);
            this.labelControl42.TabIndex = 3;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(342, 14);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(159, 16);
            this.labelControl43.TabIndex = 4;
            this.labelControl43.Tag = "tCaracteristicasConductores";
            this.labelControl43.Text = "tCaracteristicasConductores";
            this.labelControl43.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // GridCaracteristicasConductor
            // 
            this.GridCaracteristicasConductor.Location = new System.Drawing.Point(309, 35);
            this.GridCaracteristicasConductor.MainView = this.gvCaracteristicasConductor;
            this.GridCaracteristicasConductor.Name = "GridCaracteristicasConductor";
            this.GridCaracteristicasConductor.Size = new System.Drawing.Size(290, 306);
            this.GridCaracteristicasConductor.TabIndex = 5;
            this.GridCaracteristicasConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicasConductor});
            this.GridCaracteristicasConductor.DoubleClick += new System.EventHandler(this.GridCaracteristicasConductor_DoubleClick);
            // 
            // gvCaracteristicasConductor
            // 
            this.gvCaracteristicasConductor.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicasConductor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicasConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicasConductor.GridControl = this.GridCaracteristicasConductor;
            this.gvCaracteristicasConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicasConductor.Name = "gvCaracteristicasConductor";
            this.gvCaracteristicasConductor.OptionsBehavior.Editable = false;
            this.gvCaracteristicasConductor.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicasConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicasConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicasConductor.OptionsView.ShowGroupPanel = false;
            this.gvCaracteristicasConductor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCaracteristicasConductor_CustomUnboundColumnData);
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.Appearance.Image")));
            this.labelControl41.Appearance.Options.UseImage = true;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.ImageOptions.Image")));
            this.labelControl41.Location = new System.Drawing.Point(3, -2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(32, 32);
            this.labelControl41.TabIndex = 0;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Location = new System.Drawing.Point(44, 13);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(142, 16);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Tag = "tCaracteristicasVehiculos";
            this.labelControl28.Text = "tCaracteristicasVehiculos";
            this.labelControl28.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Location = new System.Drawing.Point(5, 35);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(290, 306);
            this.GridCaracteristicas.TabIndex = 2;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas});
            this.GridCaracteristicas.DoubleClick += new System.EventHandler(this.GridCaracteristicas_DoubleClick);
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            // 
            // TabOtros
            // 
            this.TabOtros.Controls.Add(this.labelControl21);
            this.TabOtros.Controls.Add(this.TxtComentarios);
            this.TabOtros.Controls.Add(this.BtBuscarTipoIne);
            this.TabOtros.Controls.Add(this.TxtDescIne);
            this.TabOtros.Controls.Add(this.TxtCodIne);
            this.TabOtros.Controls.Add(this.labelControl26);
            this.TabOtros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabOtros.ImageOptions.Image")));
            this.TabOtros.Name = "TabOtros";
            this.TabOtros.Size = new System.Drawing.Size(906, 341);
            this.TabOtros.Tag = "tOtros";
            this.TabOtros.Text = "tOtros";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(10, 41);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(64, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Tag = "tComentarios";
            this.labelControl21.Text = "tComentarios";
            // 
            // TxtComentarios
            // 
            this.TxtComentarios.Location = new System.Drawing.Point(98, 39);
            this.TxtComentarios.Name = "TxtComentarios";
            this.TxtComentarios.Size = new System.Drawing.Size(803, 287);
            this.TxtComentarios.TabIndex = 5;
            // 
            // BtBuscarTipoIne
            // 
            this.BtBuscarTipoIne.AllowFocus = false;
            this.BtBuscarTipoIne.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoIne.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoIne.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoIne.ImageOptions.Image")));
            this.BtBuscarTipoIne.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoIne.Location = new System.Drawing.Point(499, 13);
            this.BtBuscarTipoIne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoIne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoIne.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtBuscarTipoIne.Name = "BtBuscarTipoIne";
            this.BtBuscarTipoIne.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoIne.TabIndex = 2;
            this.BtBuscarTipoIne.Text = "simpleButton2";
            this.BtBuscarTipoIne.Click += new System.EventHandler(this.BtBuscarTipoIne_Click);
            // 
            // TxtDescIne
            // 
            this.TxtDescIne.Activar = true;
            this.TxtDescIne.Enabled = false;
            this.TxtDescIne.EnterMoveNextControl = true;
            this.TxtDescIne.Location = new System.Drawing.Point(177, 13);
            this.TxtDescIne.Name = "TxtDescIne";
            this.TxtDescIne.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescIne.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescIne.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescIne.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescIne.Properties.Mask.BeepOnError = true;
            this.TxtDescIne.Properties.Mask.EditMask = "n0";
            this.TxtDescIne.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtDescIne.Size = new System.Drawing.Size(313, 20);
            this.TxtDescIne.TabIndex = 3;
            // 
            // TxtCodIne
            // 
            this.TxtCodIne.Activar = true;
            this.TxtCodIne.EnterMoveNextControl = true;
            this.TxtCodIne.Location = new System.Drawing.Point(98, 13);
            this.TxtCodIne.Name = "TxtCodIne";
            this.TxtCodIne.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodIne.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodIne.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodIne.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodIne.Properties.Mask.BeepOnError = true;
            this.TxtCodIne.Properties.Mask.EditMask = "n0";
            this.TxtCodIne.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodIne.Properties.MaxLength = 9;
            this.TxtCodIne.Size = new System.Drawing.Size(73, 20);
            this.TxtCodIne.TabIndex = 1;
            this.TxtCodIne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodIne_KeyDown);
        }
    }
}
