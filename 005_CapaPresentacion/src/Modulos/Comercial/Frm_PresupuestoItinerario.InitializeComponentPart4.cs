/*
 * Completes the form's designer layout by setting the remaining controls' properties and handlers,
 * adding the top-level controls, then ending initialization and resuming layout.
 */
using Capa_Negocio;
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.Web;
using System.IO.Compression;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        #region Designer-only layout

        /// <summary>
        /// The EndInit and ResumeLayout calls stay last, so layout runs only after every property
        /// above has been set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoItinerario));
            this.TxtHoraSalida.Leave += new System.EventHandler(this.TxtHoraSalida_Leave);
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "cancel_16px_1.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            this.labelControl22.Location = new System.Drawing.Point(308, 66);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(61, 13);
            this.labelControl22.TabIndex = 25;
            this.labelControl22.Tag = "tTipoServicio";
            this.labelControl22.Text = "tTipoServicio";
            // 
            // TxtCodServicioTipo
            // 
            this.TxtCodServicioTipo.Activar = true;
            this.TxtCodServicioTipo.EnterMoveNextControl = true;
            this.TxtCodServicioTipo.Location = new System.Drawing.Point(394, 63);
            this.TxtCodServicioTipo.Name = "TxtCodServicioTipo";
            this.TxtCodServicioTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServicioTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServicioTipo.Properties.Mask.BeepOnError = true;
            this.TxtCodServicioTipo.Properties.Mask.EditMask = "n0";
            this.TxtCodServicioTipo.Properties.MaxLength = 3;
            this.TxtCodServicioTipo.Size = new System.Drawing.Size(65, 20);
            this.TxtCodServicioTipo.TabIndex = 26;
            this.TxtCodServicioTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodServicioTipo_KeyDown);
            this.TxtCodServicioTipo.Leave += new System.EventHandler(this.TxtCodServicioTipo_Leave);
            // 
            // TxtDescServicioTipo
            // 
            this.TxtDescServicioTipo.Activar = true;
            this.TxtDescServicioTipo.Enabled = false;
            this.TxtDescServicioTipo.EnterMoveNextControl = true;
            this.TxtDescServicioTipo.Location = new System.Drawing.Point(464, 63);
            this.TxtDescServicioTipo.Name = "TxtDescServicioTipo";
            this.TxtDescServicioTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescServicioTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescServicioTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescServicioTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescServicioTipo.Properties.Mask.BeepOnError = true;
            this.TxtDescServicioTipo.Properties.Mask.EditMask = "n0";
            this.TxtDescServicioTipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtDescServicioTipo.Size = new System.Drawing.Size(426, 20);
            this.TxtDescServicioTipo.TabIndex = 28;
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.AllowFocus = false;
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(894, 61);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 27;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(728, 37);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit5.TabIndex = 19;
            // 
            // ChkMostrarEnCargaDeTrabajo
            // 
            this.ChkMostrarEnCargaDeTrabajo.Location = new System.Drawing.Point(247, 616);
            this.ChkMostrarEnCargaDeTrabajo.Name = "ChkMostrarEnCargaDeTrabajo";
            this.ChkMostrarEnCargaDeTrabajo.Properties.Caption = "tMostrarEnCargaDeTrabajo";
            this.ChkMostrarEnCargaDeTrabajo.Size = new System.Drawing.Size(191, 19);
            this.ChkMostrarEnCargaDeTrabajo.TabIndex = 58;
            this.ChkMostrarEnCargaDeTrabajo.Tag = "tMostrarEnCargaDeTrabajo";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // BtCargaTrabajo
            // 
            this.BtCargaTrabajo.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtCargaTrabajo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCargaTrabajo.Appearance.Options.UseBackColor = true;
            this.BtCargaTrabajo.Appearance.Options.UseForeColor = true;
            this.BtCargaTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCargaTrabajo.ImageOptions.Image")));
            this.BtCargaTrabajo.Location = new System.Drawing.Point(583, 623);
            this.BtCargaTrabajo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCargaTrabajo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCargaTrabajo.Name = "BtCargaTrabajo";
            this.BtCargaTrabajo.Size = new System.Drawing.Size(121, 25);
            this.BtCargaTrabajo.TabIndex = 61;
            this.BtCargaTrabajo.Tag = "tCargaTrabajo";
            this.BtCargaTrabajo.Text = "tCargaTrabajo";
            this.BtCargaTrabajo.Click += new System.EventHandler(this.BtCargaTrabajo_Click);
            // 
            // BtOcupacionTipoVehiculo
            // 
            this.BtOcupacionTipoVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtOcupacionTipoVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtOcupacionTipoVehiculo.Appearance.Options.UseBackColor = true;
            this.BtOcupacionTipoVehiculo.Appearance.Options.UseForeColor = true;
            this.BtOcupacionTipoVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtOcupacionTipoVehiculo.ImageOptions.Image")));
            this.BtOcupacionTipoVehiculo.Location = new System.Drawing.Point(456, 623);
            this.BtOcupacionTipoVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtOcupacionTipoVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtOcupacionTipoVehiculo.Name = "BtOcupacionTipoVehiculo";
            this.BtOcupacionTipoVehiculo.Size = new System.Drawing.Size(121, 25);
            this.BtOcupacionTipoVehiculo.TabIndex = 60;
            this.BtOcupacionTipoVehiculo.Tag = "tVerOcupacion";
            this.BtOcupacionTipoVehiculo.Text = "tVerOcupacion";
            this.BtOcupacionTipoVehiculo.Click += new System.EventHandler(this.BtOcupacionTipoVehiculo_Click);
            // 
            // TxtCoordYSalida
            // 
            this.TxtCoordYSalida.Location = new System.Drawing.Point(335, 170);
            this.TxtCoordYSalida.Name = "TxtCoordYSalida";
            this.TxtCoordYSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordYSalida.Properties.MaxLength = 50;
            this.TxtCoordYSalida.Size = new System.Drawing.Size(17, 20);
            this.TxtCoordYSalida.TabIndex = 50;
            this.TxtCoordYSalida.Visible = false;
            // 
            // TxtCoordXSalida
            // 
            this.TxtCoordXSalida.Location = new System.Drawing.Point(313, 170);
            this.TxtCoordXSalida.Name = "TxtCoordXSalida";
            this.TxtCoordXSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordXSalida.Properties.MaxLength = 50;
            this.TxtCoordXSalida.Size = new System.Drawing.Size(16, 20);
            this.TxtCoordXSalida.TabIndex = 49;
            this.TxtCoordXSalida.Visible = false;
            // 
            // TxtCoordYLlegada
            // 
            this.TxtCoordYLlegada.Location = new System.Drawing.Point(783, 170);
            this.TxtCoordYLlegada.Name = "TxtCoordYLlegada";
            this.TxtCoordYLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordYLlegada.Properties.MaxLength = 50;
            this.TxtCoordYLlegada.Size = new System.Drawing.Size(17, 20);
            this.TxtCoordYLlegada.TabIndex = 52;
            this.TxtCoordYLlegada.Visible = false;
            // 
            // TxtCoordXLlegada
            // 
            this.TxtCoordXLlegada.Location = new System.Drawing.Point(761, 170);
            this.TxtCoordXLlegada.Name = "TxtCoordXLlegada";
            this.TxtCoordXLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordXLlegada.Properties.MaxLength = 50;
            this.TxtCoordXLlegada.Size = new System.Drawing.Size(16, 20);
            this.TxtCoordXLlegada.TabIndex = 51;
            this.TxtCoordXLlegada.Visible = false;
            // 
            // BtGeolocalizacionSalida
            // 
            this.BtGeolocalizacionSalida.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGeolocalizacionSalida.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionSalida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGeolocalizacionSalida.ImageOptions.Image")));
            this.BtGeolocalizacionSalida.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtGeolocalizacionSalida.Location = new System.Drawing.Point(457, 145);
            this.BtGeolocalizacionSalida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionSalida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeolocalizacionSalida.Name = "BtGeolocalizacionSalida";
            this.BtGeolocalizacionSalida.Size = new System.Drawing.Size(20, 20);
            this.BtGeolocalizacionSalida.TabIndex = 44;
            this.BtGeolocalizacionSalida.Click += new System.EventHandler(this.BtGeolocalizacionSalida_Click);
            // 
            // BtGeolocalizacionLlegada
            // 
            this.BtGeolocalizacionLlegada.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGeolocalizacionLlegada.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionLlegada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGeolocalizacionLlegada.ImageOptions.Image")));
            this.BtGeolocalizacionLlegada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtGeolocalizacionLlegada.Location = new System.Drawing.Point(897, 145);
            this.BtGeolocalizacionLlegada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionLlegada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeolocalizacionLlegada.Name = "BtGeolocalizacionLlegada";
            this.BtGeolocalizacionLlegada.Size = new System.Drawing.Size(20, 20);
            this.BtGeolocalizacionLlegada.TabIndex = 47;
            this.BtGeolocalizacionLlegada.Click += new System.EventHandler(this.BtGeolocalizacionLlegada_Click);
            // 
            // BtGoogleDirecciones
            // 
            this.BtGoogleDirecciones.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGoogleDirecciones.Appearance.Options.UseBackColor = true;
            this.BtGoogleDirecciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGoogleDirecciones.ImageOptions.Image")));
            this.BtGoogleDirecciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtGoogleDirecciones.Location = new System.Drawing.Point(684, 37);
            this.BtGoogleDirecciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGoogleDirecciones.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGoogleDirecciones.Name = "BtGoogleDirecciones";
            this.BtGoogleDirecciones.Size = new System.Drawing.Size(20, 20);
            this.BtGoogleDirecciones.TabIndex = 16;
            this.BtGoogleDirecciones.Click += new System.EventHandler(this.BtGoogleDirecciones_Click);
            // 
            // ImgLugarLlegadaGeolocalizado
            // 
            this.ImgLugarLlegadaGeolocalizado.EditValue = ((object)(resources.GetObject("ImgLugarLlegadaGeolocalizado.EditValue")));
            this.ImgLugarLlegadaGeolocalizado.Location = new System.Drawing.Point(897, 167);
            this.ImgLugarLlegadaGeolocalizado.Name = "ImgLugarLlegadaGeolocalizado";
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgLugarLlegadaGeolocalizado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgLugarLlegadaGeolocalizado.Properties.ShowMenu = false;
            this.ImgLugarLlegadaGeolocalizado.Size = new System.Drawing.Size(20, 20);
            this.ImgLugarLlegadaGeolocalizado.TabIndex = 48;
            this.ImgLugarLlegadaGeolocalizado.ToolTipController = this.ToolTipImagen;
            this.ImgLugarLlegadaGeolocalizado.Visible = false;
            // 
            // BtTarifa_1
            // 
            this.BtTarifa_1.Appearance.BackColor = System.Drawing.Color.White;
            this.BtTarifa_1.Appearance.Options.UseBackColor = true;
            this.BtTarifa_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTarifa_1.ImageOptions.Image")));
            this.BtTarifa_1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtTarifa_1.Location = new System.Drawing.Point(272, 12);
            this.BtTarifa_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTarifa_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTarifa_1.Name = "BtTarifa_1";
            this.BtTarifa_1.Size = new System.Drawing.Size(20, 20);
            this.BtTarifa_1.TabIndex = 11;
            this.BtTarifa_1.Click += new System.EventHandler(this.BtTarifa_1_Click);
            // 
            // ImgAltaDemandaSalida
            // 
            this.ImgAltaDemandaSalida.EditValue = ((object)(resources.GetObject("ImgAltaDemandaSalida.EditValue")));
            this.ImgAltaDemandaSalida.Location = new System.Drawing.Point(66, 11);
            this.ImgAltaDemandaSalida.Name = "ImgAltaDemandaSalida";
            this.ImgAltaDemandaSalida.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgAltaDemandaSalida.Properties.Appearance.Options.UseBackColor = true;
            this.ImgAltaDemandaSalida.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgAltaDemandaSalida.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgAltaDemandaSalida.Size = new System.Drawing.Size(16, 16);
            this.ImgAltaDemandaSalida.TabIndex = 1;
            this.ImgAltaDemandaSalida.ToolTipController = this.ToolTipImagen;
            this.ImgAltaDemandaSalida.Visible = false;
            // 
            // Frm_PresupuestoItinerario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 659);
            this.Controls.Add(this.ImgAltaDemandaSalida);
            this.Controls.Add(this.BtTarifa_1);
            this.Controls.Add(this.ImgLugarSalidaGeolocalizado);
            this.Controls.Add(this.BtGeolocalizacionSalida);
            this.Controls.Add(this.ImgLugarLlegadaGeolocalizado);
            this.Controls.Add(this.BtGoogleDirecciones);
            this.Controls.Add(this.BtGeolocalizacionLlegada);
            this.Controls.Add(this.TxtCoordYLlegada);
            this.Controls.Add(this.TxtCoordXLlegada);
            this.Controls.Add(this.TxtCoordYSalida);
            this.Controls.Add(this.TxtCoordXSalida);
            this.Controls.Add(this.BtOcupacionTipoVehiculo);
            this.Controls.Add(this.TxtCodMunicipioDestino);
            this.Controls.Add(this.BtCargaTrabajo);
            this.Controls.Add(this.TxtCodMunicipioOrigen);
            this.Controls.Add(this.BtBuscarMunicipoDestino);
            this.Controls.Add(this.BtIntercambiarSalidaLlegada);
            this.Controls.Add(this.ChkMostrarEnCargaDeTrabajo);
            this.Controls.Add(this.BtBuscarMunicipoOrigen);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.BtTarifa);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.BtDestinoHabituales2);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.BtDestinoHabituales1);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtLugarLlegada);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtDescServicioTipo);
            this.Controls.Add(this.TxtCodServicioTipo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtAmpliarDetalle);
            this.Controls.Add(this.TxtNumPlazas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ChkRecordarServicio);
            this.Controls.Add(this.BtBuscarReferencia);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.LbReferencia);
            this.Controls.Add(this.ChkImprimirCartel);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.TxtNumVehiculos);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtRefServicio);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtVehiculoModelo);
            this.Controls.Add(this.TxtPoblacionLlegada);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.TxtPoblacionSalida);
            this.Controls.Add(this.PanelDescripcionAmpliada);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PresupuestoItinerario";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tItinerario";
            this.Text = "tItinerario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PresupuestoItinerario_FormClosing);
            this.Load += new System.EventHandler(this.Frm_PresupuestoItinerario_Load);
            this.Shown += new System.EventHandler(this.Frm_PresupuestoItinerario_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRefServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVehiculos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionItinerario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_NoImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirCartel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabItinerario.ResumeLayout(false);
            this.TabItinerario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.TabImportes.ResumeLayout(false);
            this.TabImportes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.TabDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabCaracteristicas.ResumeLayout(false);
            this.TabCaracteristicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicasConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicasConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            this.TabOtros.ResumeLayout(false);
            this.TabOtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescIne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIne.Properties)).EndInit();
            this.TabInfoPresupuesto.ResumeLayout(false);
            this.TabInfoPresupuesto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlaAtencion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRecordarServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).EndInit();
            this.PanelDescripcionAmpliada.ResumeLayout(false);
            this.PanelDescripcionAmpliada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarSalidaGeolocalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescServicioTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarEnCargaDeTrabajo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarLlegadaGeolocalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAltaDemandaSalida.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
