namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Layout.ViewInfo;
    using DevExpress.XtraGrid.Views.WinExplorer;
    using Capa_Negocio;
    using System.Collections.Generic;
    using DevExpress.XtraScheduler;
    using DevExpress.Spreadsheet;
    using System.Drawing.Design;


    partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas));
            this.BtCalendario.Tag = "tCalendario";
            this.BtCalendario.Text = "tCalendario";
            this.BtCalendario.Click += new System.EventHandler(this.BtCalendario_Click);
            // 
            // BtNotificarIncidenciasSMS
            // 
            this.BtNotificarIncidenciasSMS.Location = new System.Drawing.Point(1203, 15);
            this.BtNotificarIncidenciasSMS.Name = "BtNotificarIncidenciasSMS";
            this.BtNotificarIncidenciasSMS.Size = new System.Drawing.Size(151, 23);
            this.BtNotificarIncidenciasSMS.TabIndex = 44;
            this.BtNotificarIncidenciasSMS.Tag = "tNotificarIncidenciasSMS";
            this.BtNotificarIncidenciasSMS.Text = "tNotificarIncidenciasSMS";
            this.BtNotificarIncidenciasSMS.Visible = false;
            // 
            // CmbPeriodicidad
            // 
            this.CmbPeriodicidad.Location = new System.Drawing.Point(100, 61);
            this.CmbPeriodicidad.Name = "CmbPeriodicidad";
            this.CmbPeriodicidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbPeriodicidad.Size = new System.Drawing.Size(203, 20);
            this.CmbPeriodicidad.TabIndex = 12;
            this.CmbPeriodicidad.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbPeriodicidad.SelectedValueChanged += new System.EventHandler(this.CmbPeriodicidad_SelectedValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(9, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            this.labelControl1.ToolTipTitle = "tCodigo";
            // 
            // TxtDuracionEstimada
            // 
            this.TxtDuracionEstimada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtDuracionEstimada.Location = new System.Drawing.Point(1298, 70);
            this.TxtDuracionEstimada.Name = "TxtDuracionEstimada";
            this.TxtDuracionEstimada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtDuracionEstimada.Size = new System.Drawing.Size(73, 20);
            this.TxtDuracionEstimada.TabIndex = 10;
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(524, 87);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraPresentacion.TabIndex = 36;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(380, 87);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraSalida.TabIndex = 34;
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(642, 87);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraLlegada.TabIndex = 38;
            // 
            // TxtPlaca
            // 
            this.TxtPlaca.Activar = true;
            this.TxtPlaca.EnterMoveNextControl = true;
            this.TxtPlaca.Location = new System.Drawing.Point(524, 112);
            this.TxtPlaca.Name = "TxtPlaca";
            this.TxtPlaca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlaca.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlaca.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlaca.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlaca.Size = new System.Drawing.Size(148, 20);
            this.TxtPlaca.TabIndex = 45;
            // 
            // BtBuscarPlaca
            // 
            this.BtBuscarPlaca.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPlaca.Appearance.Options.UseBackColor = true;
            this.BtBuscarPlaca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPlaca.ImageOptions.Image")));
            this.BtBuscarPlaca.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarPlaca.Location = new System.Drawing.Point(677, 113);
            this.BtBuscarPlaca.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPlaca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPlaca.Name = "BtBuscarPlaca";
            this.BtBuscarPlaca.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPlaca.TabIndex = 46;
            this.BtBuscarPlaca.TabStop = false;
            this.BtBuscarPlaca.Click += new System.EventHandler(this.BtBuscarPlaca_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "icons8_dashboard_16px.png");
            // 
            // PnlDescripcion
            // 
            this.PnlDescripcion.Controls.Add(this.panelControl2);
            this.PnlDescripcion.Controls.Add(this.TxtDescripcionAmpliacion);
            this.PnlDescripcion.Controls.Add(this.BtAceptarPanelDescripcion);
            this.PnlDescripcion.Location = new System.Drawing.Point(1270, 401);
            this.PnlDescripcion.Name = "PnlDescripcion";
            this.PnlDescripcion.Size = new System.Drawing.Size(419, 152);
            this.PnlDescripcion.TabIndex = 134;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pictureEdit5);
            this.panelControl2.Controls.Add(this.labelControl46);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(419, 20);
            this.panelControl2.TabIndex = 133;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(4, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit5.TabIndex = 69;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Location = new System.Drawing.Point(28, 3);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(85, 13);
            this.labelControl46.TabIndex = 0;
            this.labelControl46.Tag = "tAmpliarDetalle";
            this.labelControl46.Text = "tAmpliarDetalle";
            // 
            // TxtDescripcionAmpliacion
            // 
            this.TxtDescripcionAmpliacion.Location = new System.Drawing.Point(5, 24);
            this.TxtDescripcionAmpliacion.Name = "TxtDescripcionAmpliacion";
            this.TxtDescripcionAmpliacion.Size = new System.Drawing.Size(409, 93);
            this.TxtDescripcionAmpliacion.TabIndex = 1;
            // 
            // BtAceptarPanelDescripcion
            // 
            this.BtAceptarPanelDescripcion.Location = new System.Drawing.Point(314, 121);
            this.BtAceptarPanelDescripcion.Name = "BtAceptarPanelDescripcion";
            this.BtAceptarPanelDescripcion.Size = new System.Drawing.Size(100, 24);
            this.BtAceptarPanelDescripcion.TabIndex = 0;
            this.BtAceptarPanelDescripcion.Tag = "tAceptar";
            this.BtAceptarPanelDescripcion.Text = "tAceptar";
            this.BtAceptarPanelDescripcion.Click += new System.EventHandler(this.BtAceptarPanelDescripcion_Click);
            // 
            // ImgListCaracteristicas
            // 
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "cancel_16px.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "ok_16px.png");
            // 
            // ImgEstadosLiquidado
            // 
            this.ImgEstadosLiquidado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosLiquidado.ImageStream")));
            this.ImgEstadosLiquidado.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgEstadosLiquidado.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            this.ImgEstadosLiquidado.Images.SetKeyName(2, "6_pass_fail_16px.png");
            // 
            // BtLineaRegular
            // 
            this.BtLineaRegular.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLineaRegular.Appearance.Options.UseBackColor = true;
            this.BtLineaRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLineaRegular.ImageOptions.Image")));
            this.BtLineaRegular.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLineaRegular.Location = new System.Drawing.Point(1145, 12);
            this.BtLineaRegular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLineaRegular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLineaRegular.Name = "BtLineaRegular";
            this.BtLineaRegular.Size = new System.Drawing.Size(20, 20);
            this.BtLineaRegular.TabIndex = 60;
            this.BtLineaRegular.TabStop = false;
            this.BtLineaRegular.Visible = false;
            this.BtLineaRegular.Click += new System.EventHandler(this.BtLineaRegular_Click);
            // 
            // TxtDescRutaLineaRegular
            // 
            this.TxtDescRutaLineaRegular.Activar = true;
            this.TxtDescRutaLineaRegular.Enabled = false;
            this.TxtDescRutaLineaRegular.EnterMoveNextControl = true;
            this.TxtDescRutaLineaRegular.Location = new System.Drawing.Point(901, 12);
            this.TxtDescRutaLineaRegular.Name = "TxtDescRutaLineaRegular";
            this.TxtDescRutaLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescRutaLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescRutaLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescRutaLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescRutaLineaRegular.Size = new System.Drawing.Size(238, 20);
            this.TxtDescRutaLineaRegular.TabIndex = 59;
            this.TxtDescRutaLineaRegular.Visible = false;
            // 
            // TxtCodServRutaLineaRegular
            // 
            this.TxtCodServRutaLineaRegular.Activar = true;
            this.TxtCodServRutaLineaRegular.EnterMoveNextControl = true;
            this.TxtCodServRutaLineaRegular.Location = new System.Drawing.Point(818, 12);
            this.TxtCodServRutaLineaRegular.Name = "TxtCodServRutaLineaRegular";
            this.TxtCodServRutaLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServRutaLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServRutaLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServRutaLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServRutaLineaRegular.Size = new System.Drawing.Size(77, 20);
            this.TxtCodServRutaLineaRegular.TabIndex = 58;
            this.TxtCodServRutaLineaRegular.Visible = false;
            this.TxtCodServRutaLineaRegular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodServRutaLineaRegular_KeyDown);
            this.TxtCodServRutaLineaRegular.Leave += new System.EventHandler(this.TxtCodServRutaLineaRegular_Leave);
            // 
            // LbLineaRegular
            // 
            this.LbLineaRegular.Location = new System.Drawing.Point(729, 13);
            this.LbLineaRegular.Name = "LbLineaRegular";
            this.LbLineaRegular.Size = new System.Drawing.Size(66, 13);
            this.LbLineaRegular.TabIndex = 57;
            this.LbLineaRegular.Tag = "tLineaRegular";
            this.LbLineaRegular.Text = "tLineaRegular";
            this.LbLineaRegular.Visible = false;
            // 
            // BtAnadirLineaRegular
            // 
            this.BtAnadirLineaRegular.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAnadirLineaRegular.Appearance.Options.UseBackColor = true;
            this.BtAnadirLineaRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirLineaRegular.ImageOptions.Image")));
            this.BtAnadirLineaRegular.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAnadirLineaRegular.Location = new System.Drawing.Point(1171, 12);
            this.BtAnadirLineaRegular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirLineaRegular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirLineaRegular.Name = "BtAnadirLineaRegular";
            this.BtAnadirLineaRegular.Size = new System.Drawing.Size(20, 20);
            this.BtAnadirLineaRegular.TabIndex = 61;
            this.BtAnadirLineaRegular.TabStop = false;
            this.BtAnadirLineaRegular.Visible = false;
            this.BtAnadirLineaRegular.Click += new System.EventHandler(this.BtAnadirLineaRegular_Click);
            // 
            // BtAnadirVehiculo
            // 
            this.BtAnadirVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAnadirVehiculo.Appearance.Options.UseBackColor = true;
            this.BtAnadirVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirVehiculo.ImageOptions.Image")));
            this.BtAnadirVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAnadirVehiculo.Location = new System.Drawing.Point(1171, 38);
            this.BtAnadirVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirVehiculo.Name = "BtAnadirVehiculo";
            this.BtAnadirVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtAnadirVehiculo.TabIndex = 66;
            this.BtAnadirVehiculo.TabStop = false;
            this.BtAnadirVehiculo.Click += new System.EventHandler(this.BtAnadirVehiculo_Click);
            // 
            // BtAnadirTipo
            // 
            this.BtAnadirTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAnadirTipo.Appearance.Options.UseBackColor = true;
            this.BtAnadirTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirTipo.ImageOptions.Image")));
            this.BtAnadirTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAnadirTipo.Location = new System.Drawing.Point(1171, 64);
            this.BtAnadirTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirTipo.Name = "BtAnadirTipo";
            this.BtAnadirTipo.Size = new System.Drawing.Size(20, 20);
            this.BtAnadirTipo.TabIndex = 71;
            this.BtAnadirTipo.TabStop = false;
            this.BtAnadirTipo.Click += new System.EventHandler(this.BtAnadirTipo_Click);
            // 
            // BtAnadirConductor
            // 
            this.BtAnadirConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAnadirConductor.Appearance.Options.UseBackColor = true;
            this.BtAnadirConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirConductor.ImageOptions.Image")));
            this.BtAnadirConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAnadirConductor.Location = new System.Drawing.Point(1171, 90);
            this.BtAnadirConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirConductor.Name = "BtAnadirConductor";
            this.BtAnadirConductor.Size = new System.Drawing.Size(20, 20);
            this.BtAnadirConductor.TabIndex = 76;
            this.BtAnadirConductor.TabStop = false;
            this.BtAnadirConductor.Click += new System.EventHandler(this.BtAnadirConductor_Click);
            // 
            // BtAnyadirAsistente
            // 
            this.BtAnyadirAsistente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAnyadirAsistente.Appearance.Options.UseBackColor = true;
            this.BtAnyadirAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnyadirAsistente.ImageOptions.Image")));
            this.BtAnyadirAsistente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAnyadirAsistente.Location = new System.Drawing.Point(1172, 116);
            this.BtAnyadirAsistente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnyadirAsistente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnyadirAsistente.Name = "BtAnyadirAsistente";
            this.BtAnyadirAsistente.Size = new System.Drawing.Size(20, 20);
            this.BtAnyadirAsistente.TabIndex = 81;
            this.BtAnyadirAsistente.TabStop = false;
            this.BtAnyadirAsistente.Click += new System.EventHandler(this.BtAnyadirAsistente_Click);
            // 
            // TxtAgregacionDesc
            // 
            this.TxtAgregacionDesc.Activar = true;
            this.TxtAgregacionDesc.Enabled = false;
            this.TxtAgregacionDesc.EnterMoveNextControl = true;
            this.TxtAgregacionDesc.Location = new System.Drawing.Point(383, 139);
            this.TxtAgregacionDesc.Name = "TxtAgregacionDesc";
            this.TxtAgregacionDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAgregacionDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAgregacionDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAgregacionDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAgregacionDesc.Size = new System.Drawing.Size(289, 20);
            this.TxtAgregacionDesc.TabIndex = 51;
            // 
            // BtAgregacion
            // 
            this.BtAgregacion.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAgregacion.Appearance.Options.UseBackColor = true;
            this.BtAgregacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAgregacion.ImageOptions.Image")));
            this.BtAgregacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAgregacion.Location = new System.Drawing.Point(677, 139);
            this.BtAgregacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAgregacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAgregacion.Name = "BtAgregacion";
            this.BtAgregacion.Size = new System.Drawing.Size(20, 20);
            this.BtAgregacion.TabIndex = 52;
            this.BtAgregacion.TabStop = false;
            this.BtAgregacion.Visible = false;
            this.BtAgregacion.Click += new System.EventHandler(this.BtAgregacion_Click);
            // 
            // TxtCodAgregacion
            // 
            this.TxtCodAgregacion.Activar = true;
            this.TxtCodAgregacion.EnterMoveNextControl = true;
            this.TxtCodAgregacion.Location = new System.Drawing.Point(375, 139);
            this.TxtCodAgregacion.Name = "TxtCodAgregacion";
            this.TxtCodAgregacion.Properties.Appearance.BackColor = System.Drawing.Color.DarkRed;
            this.TxtCodAgregacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAgregacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAgregacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAgregacion.Size = new System.Drawing.Size(10, 20);
            this.TxtCodAgregacion.TabIndex = 50;
            this.TxtCodAgregacion.Visible = false;
            this.TxtCodAgregacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAgregacion_KeyDown);
            this.TxtCodAgregacion.Leave += new System.EventHandler(this.TxtCodAgregacion_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(309, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Tag = "tAgregacion";
            this.labelControl4.Text = "tAgregacion";
            // 
            // LblUnidadImporte
            // 
            this.LblUnidadImporte.Location = new System.Drawing.Point(9, 142);
            this.LblUnidadImporte.Name = "LblUnidadImporte";
            this.LblUnidadImporte.Size = new System.Drawing.Size(79, 13);
            this.LblUnidadImporte.TabIndex = 47;
            this.LblUnidadImporte.Tag = "tUnidadImporte";
            this.LblUnidadImporte.Text = "tUnidad/Importe";
            // 
            // CmbUnidadImporte
            // 
            this.CmbUnidadImporte.Location = new System.Drawing.Point(100, 139);
            this.CmbUnidadImporte.Name = "CmbUnidadImporte";
            this.CmbUnidadImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUnidadImporte.Size = new System.Drawing.Size(203, 20);
            this.CmbUnidadImporte.TabIndex = 48;
            // 
            // ChkNoComprobarIncidencias
            // 
            this.ChkNoComprobarIncidencias.Location = new System.Drawing.Point(185, 661);
            this.ChkNoComprobarIncidencias.Name = "ChkNoComprobarIncidencias";
            this.ChkNoComprobarIncidencias.Properties.Caption = "tOmitirComprobacionIncidenciasDietario";
            this.ChkNoComprobarIncidencias.Size = new System.Drawing.Size(315, 19);
            this.ChkNoComprobarIncidencias.TabIndex = 91;
            this.ChkNoComprobarIncidencias.TabStop = false;
            this.ChkNoComprobarIncidencias.Tag = "tOmitirComprobacionIncidenciasDietario";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(727, 170);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit10.TabIndex = 84;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(155, 657);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit6.TabIndex = 90;
            // 
            // LbPrecioOrientativoServicio
            // 
            this.LbPrecioOrientativoServicio.Location = new System.Drawing.Point(9, 168);
            this.LbPrecioOrientativoServicio.Name = "LbPrecioOrientativoServicio";
            this.LbPrecioOrientativoServicio.Size = new System.Drawing.Size(124, 13);
            this.LbPrecioOrientativoServicio.TabIndex = 53;
            this.LbPrecioOrientativoServicio.Tag = "tPrecioServicioOrientativo";
            this.LbPrecioOrientativoServicio.Text = "tPrecioServicioOrientativo";
            // 
            // TxtPrecioServicioOrientativo
            // 
            this.TxtPrecioServicioOrientativo.Activar = true;
            this.TxtPrecioServicioOrientativo.EnterMoveNextControl = true;
            this.TxtPrecioServicioOrientativo.Location = new System.Drawing.Point(187, 165);
            this.TxtPrecioServicioOrientativo.Name = "TxtPrecioServicioOrientativo";
            this.TxtPrecioServicioOrientativo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioServicioOrientativo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioServicioOrientativo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioServicioOrientativo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioServicioOrientativo.Size = new System.Drawing.Size(116, 20);
            this.TxtPrecioServicioOrientativo.TabIndex = 54;
            // 
            // BtParte
            // 
            this.BtParte.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtParte.Appearance.Options.UseBackColor = true;
            this.BtParte.Appearance.Options.UseForeColor = true;
            this.BtParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtParte.ImageOptions.Image")));
            this.BtParte.Location = new System.Drawing.Point(854, 658);
            this.BtParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParte.Name = "BtParte";
            this.BtParte.Size = new System.Drawing.Size(120, 24);
            this.BtParte.TabIndex = 94;
            this.BtParte.Tag = "tHojaRuta";
            this.BtParte.Text = "tHojaRuta";
            this.BtParte.Visible = false;
            this.BtParte.Click += new System.EventHandler(this.BtParte_Click);
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(901, 142);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(238, 20);
            this.CmbBase.TabIndex = 83;
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(854, 145);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(27, 13);
            this.labelControl70.TabIndex = 82;
            this.labelControl70.Tag = "tBase";
            this.labelControl70.Text = "tBase";
            // 
            // ImgGeoposicion
            // 
            this.ImgGeoposicion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGeoposicion.ImageStream")));
            this.ImgGeoposicion.Images.SetKeyName(0, "icons8_location_16px.png");
            this.ImgGeoposicion.Images.SetKeyName(1, "icons8_collaborator_male_16px.png");
            // 
            // BtBuscarReferencia
            // 
            this.BtBuscarReferencia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarReferencia.Appearance.Options.UseBackColor = true;
            this.BtBuscarReferencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarReferencia.ImageOptions.Image")));
            this.BtBuscarReferencia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarReferencia.Location = new System.Drawing.Point(283, 113);
            this.BtBuscarReferencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarReferencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarReferencia.Name = "BtBuscarReferencia";
            this.BtBuscarReferencia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarReferencia.TabIndex = 41;
            this.BtBuscarReferencia.Text = "simpleButton1";
            this.BtBuscarReferencia.Click += new System.EventHandler(this.BtBuscarReferencia_Click);
            // 
            // BtCambiarRecursos
            // 
            this.BtCambiarRecursos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCambiarRecursos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCambiarRecursos.Appearance.Options.UseBackColor = true;
            this.BtCambiarRecursos.Appearance.Options.UseForeColor = true;
            this.BtCambiarRecursos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambiarRecursos.ImageOptions.Image")));
            this.BtCambiarRecursos.Location = new System.Drawing.Point(721, 658);
            this.BtCambiarRecursos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambiarRecursos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambiarRecursos.Name = "BtCambiarRecursos";
            this.BtCambiarRecursos.Size = new System.Drawing.Size(128, 24);
            this.BtCambiarRecursos.TabIndex = 93;
            this.BtCambiarRecursos.Tag = "Cambiar Recursos";
            this.BtCambiarRecursos.Text = "Cambiar Recursos";
            this.BtCambiarRecursos.Visible = false;
            this.BtCambiarRecursos.Click += new System.EventHandler(this.BtCambiarRecursos_Click);
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            this.ImgEstados.Images.SetKeyName(2, "20_icons8_received_16px_1.png");
            this.ImgEstados.Images.SetKeyName(3, "icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            this.ImgEstados.Images.SetKeyName(5, "icons8_checked_16px.png");
            this.ImgEstados.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            this.ImgEstados.Images.SetKeyName(7, "icons8_add_folder_16px.png");
            this.ImgEstados.Images.SetKeyName(8, "icons8_fire_16px.png");
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // BtQR
            // 
            this.BtQR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtQR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtQR.Appearance.Options.UseBackColor = true;
            this.BtQR.Appearance.Options.UseForeColor = true;
            this.BtQR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQR.ImageOptions.Image")));
            this.BtQR.Location = new System.Drawing.Point(587, 658);
            this.BtQR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtQR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtQR.Name = "BtQR";
            this.BtQR.Size = new System.Drawing.Size(128, 24);
            this.BtQR.TabIndex = 92;
            this.BtQR.Tag = "tVerQR";
            this.BtQR.Text = "tVerQR";
            this.BtQR.Visible = false;
            this.BtQR.Click += new System.EventHandler(this.BtQR_Click);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(933, 170);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit8.TabIndex = 86;
            // 
            // ChkRelevoVD
            // 
            this.ChkRelevoVD.Location = new System.Drawing.Point(955, 168);
            this.ChkRelevoVD.Name = "ChkRelevoVD";
            this.ChkRelevoVD.Properties.Caption = "tVerRelevoEnVolcanoDriver";
            this.ChkRelevoVD.Size = new System.Drawing.Size(184, 19);
            this.ChkRelevoVD.TabIndex = 87;
            this.ChkRelevoVD.Tag = "tVerRelevoEnVolcanoDriver";
            this.ChkRelevoVD.Visible = false;
            // 
            // CmbSentidoRuta
            // 
            this.CmbSentidoRuta.Location = new System.Drawing.Point(618, 9);
            this.CmbSentidoRuta.Name = "CmbSentidoRuta";
            this.CmbSentidoRuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbSentidoRuta.Size = new System.Drawing.Size(100, 20);
            this.CmbSentidoRuta.TabIndex = 5;
            // 
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(3, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(4, "available_updates_16px.png");
            // 
            // ImgAuditoria
            // 
            this.ImgAuditoria.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAuditoria.ImageStream")));
            this.ImgAuditoria.Images.SetKeyName(0, "close_16px.png");
            this.ImgAuditoria.Images.SetKeyName(1, "pencil_drawing_16px.png");
            this.ImgAuditoria.Images.SetKeyName(2, "opened_folder_turquoise_16px.png");
            // 
            // Frm_Rutas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 689);
            this.Controls.Add(this.CmbSentidoRuta);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.ChkRelevoVD);
            this.Controls.Add(this.BtQR);
            this.Controls.Add(this.BtCambiarRecursos);
            this.Controls.Add(this.BtBuscarReferencia);
            this.Controls.Add(this.CmbBase);
            this.Controls.Add(this.labelControl70);
            this.Controls.Add(this.BtParte);
            this.Controls.Add(this.TxtPrecioServicioOrientativo);
            this.Controls.Add(this.LbPrecioOrientativoServicio);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.ChkNoComprobarIncidencias);
            this.Controls.Add(this.BtAnyadirAsistente);
            this.Controls.Add(this.BtAnadirConductor);
            this.Controls.Add(this.BtAnadirTipo);
            this.Controls.Add(this.BtAnadirVehiculo);
            this.Controls.Add(this.BtAnadirLineaRegular);
            this.Controls.Add(this.LbLineaRegular);
            this.Controls.Add(this.BtLineaRegular);
            this.Controls.Add(this.TxtDescRutaLineaRegular);
            this.Controls.Add(this.TxtCodServRutaLineaRegular);
            this.Controls.Add(this.PnlDescripcion);
            this.Controls.Add(this.CmbUnidadImporte);
            this.Controls.Add(this.BtBuscarPlaca);
            this.Controls.Add(this.TxtPlaca);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.LblUnidadImporte);
            this.Controls.Add(this.TxtDuracionEstimada);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodAgregacion);
            this.Controls.Add(this.CmbPeriodicidad);
            this.Controls.Add(this.BtAgregacion);
            this.Controls.Add(this.BtNotificarIncidenciasSMS);
            this.Controls.Add(this.TxtAgregacionDesc);
            this.Controls.Add(this.BtCalendario);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCliente);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.BtAsistente1);
            this.Controls.Add(this.TxtAsistente1Desc);
            this.Controls.Add(this.TxtCodAsistente1);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.BtConductor);
            this.Controls.Add(this.TxtConductorDesc);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtTipo);
            this.Controls.Add(this.TxtTipoDesc);
            this.Controls.Add(this.TxtCodTipo);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.ChkObligacionLlevarAsistente);
            this.Controls.Add(this.BtVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.ChkD);
            this.Controls.Add(this.ChkS);
            this.Controls.Add(this.ChkV);
            this.Controls.Add(this.ChkJ);
            this.Controls.Add(this.ChkX);
            this.Controls.Add(this.ChkM);
            this.Controls.Add(this.ChkL);
            this.Controls.Add(this.LblDomingo);
            this.Controls.Add(this.LblSabado);
            this.Controls.Add(this.LblViernes);
            this.Controls.Add(this.LblJueves);
            this.Controls.Add(this.LblMiercoles);
            this.Controls.Add(this.LblMartes);
            this.Controls.Add(this.LblLunes);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtPlazas);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtAbreviatura);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaInicio);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.BtAmpliarDescripcion);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtContacto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtClienteDesc);
            this.Controls.Add(this.TxtCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Rutas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        }
    }
}
