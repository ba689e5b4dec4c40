/*
 * Continues the form layout by placing the header fields, wiring their handlers, and building the
 * tab control and its itinerary page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Discrecional));
            this.TxtCodConductor.TabIndex = 47;
            this.TxtCodConductor.KeyDown += new KeyEventHandler(TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new EventHandler(TxtCodConductor_Leave);

            this.labelControl15.Location = new Point(22, 64);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(61, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Tag = "tFechaSalida";
            this.labelControl15.Text = "tFechaSalida";

            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new Point(99, 61);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new Size(153, 20);
            this.TxtFechaSalida.TabIndex = 19;
            this.TxtFechaSalida.EditValueChanged += new EventHandler(TxtFechaSalida_EditValueChanged);
            this.TxtFechaSalida.Leave += new EventHandler(TxtFechaSalida_Leave);

            this.labelControl3.Location = new Point(22, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(70, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Tag = "tFechaLlegada";
            this.labelControl3.Text = "tFechaLlegada";

            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new Point(99, 87);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Size = new Size(153, 20);
            this.TxtFechaLlegada.TabIndex = 25;
            this.TxtFechaLlegada.EditValueChanged += new EventHandler(TxtFechaLlegada_EditValueChanged);
            this.TxtFechaLlegada.Leave += new EventHandler(TxtFechaLlegada_Leave);

            this.labelControl4.Location = new Point(259, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(55, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Tag = "tHoraSalida";
            this.labelControl4.Text = "tHoraSalida";

            this.labelControl5.Location = new Point(259, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(64, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Tag = "tHoraLlegada";
            this.labelControl5.Text = "tHoraLlegada";

            this.labelControl6.Location = new Point(429, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(89, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Tag = "tHoraPresentacion";
            this.labelControl6.Text = "tHoraPresentacion";

            this.TxtNumPlazas.Activar = true;
            this.TxtNumPlazas.EnterMoveNextControl = true;
            this.TxtNumPlazas.Location = new Point(523, 87);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Appearance.BackColor = Color.White;
            this.TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazas.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazas.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazas.Size = new Size(69, 20);
            this.TxtNumPlazas.TabIndex = 29;

            this.LblNumPlazas.Location = new Point(429, 90);
            this.LblNumPlazas.Name = "LblNumPlazas";
            this.LblNumPlazas.Size = new Size(55, 13);
            this.LblNumPlazas.TabIndex = 28;
            this.LblNumPlazas.Tag = "tNumPlazas";
            this.LblNumPlazas.Text = "tNumPlazas";

            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new Point(99, 113);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new Size(636, 20);
            this.TxtDescripcion.TabIndex = 34;
            this.TxtDescripcion.Leave += new EventHandler(TxtDescripcion_Leave);

            this.labelControl8.Location = new Point(22, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(58, 13);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Tag = "tDescripcion";
            this.labelControl8.Text = "tDescripcion";

            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new Point(206, 165);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new Size(333, 20);
            this.TxtDesVehiculo.TabIndex = 45;

            this.labelControl9.Location = new Point(22, 168);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(43, 13);
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";

            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new Point(100, 165);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 41;
            this.TxtCodVehiculo.KeyDown += new KeyEventHandler(TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new EventHandler(TxtCodVehiculo_Leave);

            this.TxtGrupo.Activar = true;
            this.TxtGrupo.EnterMoveNextControl = true;
            this.TxtGrupo.Location = new Point(735, 189);
            this.TxtGrupo.Name = "TxtGrupo";
            this.TxtGrupo.Properties.Appearance.BackColor = Color.White;
            this.TxtGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGrupo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGrupo.Properties.Mask.BeepOnError = true;
            this.TxtGrupo.Size = new Size(208, 20);
            this.TxtGrupo.TabIndex = 76;

            this.LblGrupo.Location = new Point(644, 192);
            this.LblGrupo.Name = "LblGrupo";
            this.LblGrupo.Size = new Size(77, 13);
            this.LblGrupo.TabIndex = 75;
            this.LblGrupo.Tag = "tGrupoPersonas";
            this.LblGrupo.Text = "tGrupoPersonas";

            this.TxtResponsable.Activar = true;
            this.TxtResponsable.EnterMoveNextControl = true;
            this.TxtResponsable.Location = new Point(735, 137);
            this.TxtResponsable.Name = "TxtResponsable";
            this.TxtResponsable.Properties.Appearance.BackColor = Color.White;
            this.TxtResponsable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtResponsable.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtResponsable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtResponsable.Properties.Mask.BeepOnError = true;
            this.TxtResponsable.Size = new Size(208, 20);
            this.TxtResponsable.TabIndex = 72;

            this.LblResponsable.Location = new Point(644, 140);
            this.LblResponsable.Name = "LblResponsable";
            this.LblResponsable.Size = new Size(65, 13);
            this.LblResponsable.TabIndex = 71;
            this.LblResponsable.Tag = "tResponsable";
            this.LblResponsable.Text = "tResponsable";

            this.TxtPlaca.Activar = true;
            this.TxtPlaca.EnterMoveNextControl = true;
            this.TxtPlaca.Location = new Point(806, 87);
            this.TxtPlaca.Name = "TxtPlaca";
            this.TxtPlaca.Properties.Appearance.BackColor = Color.White;
            this.TxtPlaca.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlaca.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtPlaca.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlaca.Properties.Mask.BeepOnError = true;
            this.TxtPlaca.Size = new Size(137, 20);
            this.TxtPlaca.TabIndex = 67;

            this.LblPlaca.Location = new Point(749, 90);
            this.LblPlaca.Name = "LblPlaca";
            this.LblPlaca.Size = new Size(29, 13);
            this.LblPlaca.TabIndex = 66;
            this.LblPlaca.Tag = "tPlaca";
            this.LblPlaca.Text = "tPlaca";

            this.TxtVuelo.Activar = true;
            this.TxtVuelo.EnterMoveNextControl = true;
            this.TxtVuelo.Location = new Point(735, 163);
            this.TxtVuelo.Name = "TxtVuelo";
            this.TxtVuelo.Properties.Appearance.BackColor = Color.White;
            this.TxtVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVuelo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVuelo.Properties.Mask.BeepOnError = true;
            this.TxtVuelo.Properties.MaxLength = 255;
            this.TxtVuelo.Size = new Size(208, 20);
            this.TxtVuelo.TabIndex = 74;

            this.LblVuelo.Location = new Point(644, 166);
            this.LblVuelo.Name = "LblVuelo";
            this.LblVuelo.Size = new Size(30, 13);
            this.LblVuelo.TabIndex = 73;
            this.LblVuelo.Tag = "tVuelo";
            this.LblVuelo.Text = "tVuelo";

            this.TxtAnotaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAnotaciones.Location = new Point(44, 176);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Properties.Appearance.BackColor = Color.White;
            this.TxtAnotaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAnotaciones.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtAnotaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAnotaciones.Size = new Size(508, 62);
            this.TxtAnotaciones.TabIndex = 28;
            this.LblAnotaciones.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.LblAnotaciones.Location = new Point(44, 157);
            this.LblAnotaciones.Name = "LblAnotaciones";
            this.LblAnotaciones.Size = new Size(32, 13);
            this.LblAnotaciones.TabIndex = 27;
            this.LblAnotaciones.Tag = "tNotas";
            this.LblAnotaciones.Text = "tNotas";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new Point(10, 244);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabItinerario;
            this.xtraTabControl1.Size = new Size(1142, 326);
            this.xtraTabControl1.TabIndex = 81;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                    this.TabItinerario,
                    this.TabFacturacion,
                    this.TabGestionCobros,
                    this.TabCaracteristicas,
                    this.TabAnotacionesInternas,
                    this.TabFacturacionColaborador,
                    this.TabIncidencias,
                    this.TabDietas,
                    this.TabDocumentacion,
                    this.TabGastos,
                    this.TabPasajeros,
                    this.TabParadas,
                    this.TabCambioVehiculo,
                    this.TabVersionesAnteriores,
                    this.TabMierda,
                    this.TabMTS,
                    this.TabActividad,
                    this.TabRVTC});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.TabIndexChanged += new EventHandler(this.xtraTabControl1_TabIndexChanged);
            this.xtraTabControl1.Click += new EventHandler(this.xtraTabControl1_Click);
            // 
            // TabItinerario
            // 
            this.TabItinerario.Controls.Add(this.ChkIncluirItinerarioEnReserva);
            this.TabItinerario.Controls.Add(this.pictureEdit19);
            this.TabItinerario.Controls.Add(this.LbFomentoLejano);
            this.TabItinerario.Controls.Add(this.DropDownVolcanoFinder);
            this.TabItinerario.Controls.Add(this.ImgLugarSalidaGeolocalizado);
            this.TabItinerario.Controls.Add(this.ImgLugarLlegadaGeolocalizado);
            this.TabItinerario.Controls.Add(this.BtGeolocalizacionSalida);
            this.TabItinerario.Controls.Add(this.BtGeolocalizacionLlegada);
            this.TabItinerario.Controls.Add(this.TxtCoordYLlegada);
            this.TabItinerario.Controls.Add(this.TxtCoordXLlegada);
            this.TabItinerario.Controls.Add(this.TxtCoordYSalida);
            this.TabItinerario.Controls.Add(this.TxtCoordXSalida);
            this.TabItinerario.Controls.Add(this.BtFomentoLejano);
            this.TabItinerario.Controls.Add(this.BtPublicar);
            this.TabItinerario.Controls.Add(this.IcoMostrarLocalizacionEnOV);
            this.TabItinerario.Controls.Add(this.TxtCodMunicipioDestino);
            this.TabItinerario.Controls.Add(this.TxtCodMunicipioOrigen);
            this.TabItinerario.Controls.Add(this.BtBuscarMunicipoOrigen);
            this.TabItinerario.Controls.Add(this.BtBuscarMunicipoDestino);
            this.TabItinerario.Controls.Add(this.ChkIncluirItinerarioEnFactura);
            this.TabItinerario.Controls.Add(this.ChkPendienteConfirmar);
            this.TabItinerario.Controls.Add(this.chkFinderActivado_OV);
            this.TabItinerario.Controls.Add(this.pictureEdit14);
            this.TabItinerario.Controls.Add(this.LbTipoServicioROTT);
            this.TabItinerario.Controls.Add(this.CboTipoServicioParte);
            this.TabItinerario.Controls.Add(this.BtPartirServicioCircuito);
            this.TabItinerario.Controls.Add(this.CmbBase);
            this.TabItinerario.Controls.Add(this.LblBase);
            this.TabItinerario.Controls.Add(this.pictureEdit10);
            this.TabItinerario.Controls.Add(this.ImgAnotaciones);
            this.TabItinerario.Controls.Add(this.BtPartirServicio);
            this.TabItinerario.Controls.Add(this.pictureEdit2);
            this.TabItinerario.Controls.Add(this.pictureEdit9);
            this.TabItinerario.Controls.Add(this.BtBuscarLugarLlegada);
            this.TabItinerario.Controls.Add(this.BtBuscarLugarSalida);
            this.TabItinerario.Controls.Add(this.BtIntercambiarSalidaLlegada);
            this.TabItinerario.Controls.Add(this.TxtItinerario);
            this.TabItinerario.Controls.Add(this.labelControl20);
            this.TabItinerario.Controls.Add(this.TxtPoblacionLlegada);
            this.TabItinerario.Controls.Add(this.labelControl12);
            this.TabItinerario.Controls.Add(this.TxtPoblacionSalida);
            this.TabItinerario.Controls.Add(this.labelControl11);
            this.TabItinerario.Controls.Add(this.TxtLugarLlegada);
            this.TabItinerario.Controls.Add(this.labelControl10);
            this.TabItinerario.Controls.Add(this.TxtLugarSalida);
            this.TabItinerario.Controls.Add(this.labelControl13);
            this.TabItinerario.Controls.Add(this.TxtAnotaciones);
            this.TabItinerario.Controls.Add(this.LblAnotaciones);
            this.TabItinerario.ImageOptions.Image = ((Image)(resources.GetObject("TabItinerario.ImageOptions.Image")));
            this.TabItinerario.Name = "TabItinerario";
            this.TabItinerario.Size = new Size(1136, 270);
            this.TabItinerario.Tag = "tItinerario";
            this.TabItinerario.Text = "tItinerario";
            // 
            // ChkIncluirItinerarioEnReserva
            // 
            this.ChkIncluirItinerarioEnReserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkIncluirItinerarioEnReserva.EditValue = true;
            this.ChkIncluirItinerarioEnReserva.Location = new Point(594, 174);
            this.ChkIncluirItinerarioEnReserva.Name = "ChkIncluirItinerarioEnReserva";
            this.ChkIncluirItinerarioEnReserva.Properties.Caption = "tIncluirItinerarioEnReservaYProforma";
            this.ChkIncluirItinerarioEnReserva.Size = new Size(216, 19);
            this.ChkIncluirItinerarioEnReserva.TabIndex = 47;
            this.ChkIncluirItinerarioEnReserva.Tag = "tIncluirItinerarioEnReservaYProforma";
            // 
            // pictureEdit19
            // 
            this.pictureEdit19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit19.EditValue = ((object)(resources.GetObject("pictureEdit19.EditValue")));
            this.pictureEdit19.Location = new Point(572, 175);
            this.pictureEdit19.Name = "pictureEdit19";
            this.pictureEdit19.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit19.Size = new Size(16, 16);
            this.pictureEdit19.TabIndex = 46;
            // 
            // LbFomentoLejano
            // 
            this.LbFomentoLejano.Location = new Point(435, 154);
            this.LbFomentoLejano.Name = "LbFomentoLejano";
            this.LbFomentoLejano.Size = new Size(114, 13);
            this.LbFomentoLejano.TabIndex = 24;
            this.LbFomentoLejano.Tag = "tAnadirPuntoMasLejano";
            this.LbFomentoLejano.Text = "tAnadirPuntoMasLejano";
            this.LbFomentoLejano.Visible = false;
            // 
            // DropDownVolcanoFinder
            // 
            this.DropDownVolcanoFinder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DropDownVolcanoFinder.Appearance.BackColor = Color.FromArgb(((0)), ((114)), ((198)));
            this.DropDownVolcanoFinder.Appearance.ForeColor = Color.White;
            this.DropDownVolcanoFinder.Appearance.Options.UseBackColor = true;
            this.DropDownVolcanoFinder.Appearance.Options.UseForeColor = true;
            this.DropDownVolcanoFinder.ImageOptions.Image = ((Image)(resources.GetObject("DropDownVolcanoFinder.ImageOptions.Image")));
            this.DropDownVolcanoFinder.ImageOptions.ImageList = this.ImgVolcanoFinder;
            this.DropDownVolcanoFinder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownVolcanoFinder.Location = new Point(849, 242);
            this.DropDownVolcanoFinder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownVolcanoFinder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownVolcanoFinder.Name = "DropDownVolcanoFinder";
            this.DropDownVolcanoFinder.Size = new Size(150, 24);
            this.DropDownVolcanoFinder.TabIndex = 45;
            this.DropDownVolcanoFinder.Tag = "Volcano Finder";
            this.DropDownVolcanoFinder.Text = "Volcano Finder";
            this.DropDownVolcanoFinder.Click += new EventHandler(DropDownVolcanoFinder_Click);

            // 
            // ImgVolcanoFinder
            // 
            this.ImgVolcanoFinder.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgVolcanoFinder.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVolcanoFinder.ImageStream")));
            this.ImgVolcanoFinder.Images.SetKeyName(0, "copy_to_clipboard_32px.png");
            this.ImgVolcanoFinder.Images.SetKeyName(1, "gps_signal_32px.png");
            // 
            // ImgLugarSalidaGeolocalizado
            // 
            this.ImgLugarSalidaGeolocalizado.EditValue = ((object)(resources.GetObject("ImgLugarSalidaGeolocalizado.EditValue")));
            this.ImgLugarSalidaGeolocalizado.Location = new Point(189, 3);
            this.ImgLugarSalidaGeolocalizado.Name = "ImgLugarSalidaGeolocalizado";
            this.ImgLugarSalidaGeolocalizado.Properties.Appearance.BackColor = Color.Transparent;
            this.ImgLugarSalidaGeolocalizado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgLugarSalidaGeolocalizado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgLugarSalidaGeolocalizado.Properties.ShowMenu = false;
            this.ImgLugarSalidaGeolocalizado.Size = new Size(20, 20);
            this.ImgLugarSalidaGeolocalizado.TabIndex = 5;
            this.ImgLugarSalidaGeolocalizado.ToolTipController = this.ToolTipImagen;
            this.ImgLugarSalidaGeolocalizado.Visible = false;
            // 
            // ToolTipImagen
            // 
            this.ToolTipImagen.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipImagen_GetActiveObjectInfo);
            // 
            // ImgLugarLlegadaGeolocalizado
            // 
            this.ImgLugarLlegadaGeolocalizado.EditValue = ((object)(resources.GetObject("ImgLugarLlegadaGeolocalizado.EditValue")));
            this.ImgLugarLlegadaGeolocalizado.Location = new Point(466, 3);
            this.ImgLugarLlegadaGeolocalizado.Name = "ImgLugarLlegadaGeolocalizado";
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.BackColor = Color.Transparent;
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgLugarLlegadaGeolocalizado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgLugarLlegadaGeolocalizado.Properties.ShowMenu = false;
            this.ImgLugarLlegadaGeolocalizado.Size = new Size(20, 20);
            this.ImgLugarLlegadaGeolocalizado.TabIndex = 13;
            this.ImgLugarLlegadaGeolocalizado.ToolTipController = this.ToolTipImagen;
            this.ImgLugarLlegadaGeolocalizado.Visible = false;
            // 
            // BtGeolocalizacionSalida
            // 
            this.BtGeolocalizacionSalida.Appearance.BackColor = Color.White;
            this.BtGeolocalizacionSalida.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionSalida.ImageOptions.Image = ((Image)(resources.GetObject("BtGeolocalizacionSalida.ImageOptions.Image")));
            this.BtGeolocalizacionSalida.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtGeolocalizacionSalida.Location = new Point(214, 3);
            this.BtGeolocalizacionSalida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionSalida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeolocalizacionSalida.Name = "BtGeolocalizacionSalida";
            this.BtGeolocalizacionSalida.Size = new Size(20, 20);
            this.BtGeolocalizacionSalida.TabIndex = 6;
            this.BtGeolocalizacionSalida.Click += new EventHandler(BtGeolocalizacionSalida_Click);

            // 
            // BtGeolocalizacionLlegada
            // 
            this.BtGeolocalizacionLlegada.Appearance.BackColor = Color.White;
            this.BtGeolocalizacionLlegada.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionLlegada.ImageOptions.Image = ((Image)(resources.GetObject("BtGeolocalizacionLlegada.ImageOptions.Image")));
            this.BtGeolocalizacionLlegada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtGeolocalizacionLlegada.Location = new Point(491, 3);
            this.BtGeolocalizacionLlegada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionLlegada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeolocalizacionLlegada.Name = "BtGeolocalizacionLlegada";
            this.BtGeolocalizacionLlegada.Size = new Size(20, 20);
            this.BtGeolocalizacionLlegada.TabIndex = 14;
            this.BtGeolocalizacionLlegada.Click += new EventHandler(BtGeolocalizacionLlegada_Click);

            // 
            // TxtCoordYLlegada
            // 
            this.TxtCoordYLlegada.Location = new Point(418, 1);
            this.TxtCoordYLlegada.Name = "TxtCoordYLlegada";
            this.TxtCoordYLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordYLlegada.Properties.MaxLength = 50;
            this.TxtCoordYLlegada.Size = new Size(17, 20);
            this.TxtCoordYLlegada.TabIndex = 12;
            this.TxtCoordYLlegada.Visible = false;
            // 
            // TxtCoordXLlegada
            // 
            this.TxtCoordXLlegada.Location = new Point(396, 1);
            this.TxtCoordXLlegada.Name = "TxtCoordXLlegada";
            this.TxtCoordXLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordXLlegada.Properties.MaxLength = 50;
            this.TxtCoordXLlegada.Size = new Size(16, 20);
            this.TxtCoordXLlegada.TabIndex = 11;
            this.TxtCoordXLlegada.Visible = false;
            // 
            // TxtCoordYSalida
            // 
            this.TxtCoordYSalida.Location = new Point(154, 3);
            this.TxtCoordYSalida.Name = "TxtCoordYSalida";
            this.TxtCoordYSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordYSalida.Properties.MaxLength = 50;
            this.TxtCoordYSalida.Size = new Size(17, 20);
            this.TxtCoordYSalida.TabIndex = 4;
            this.TxtCoordYSalida.Visible = false;
            // 
            // TxtCoordXSalida
            // 
            this.TxtCoordXSalida.Location = new Point(132, 3);
            this.TxtCoordXSalida.Name = "TxtCoordXSalida";
            this.TxtCoordXSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordXSalida.Properties.MaxLength = 50;
            this.TxtCoordXSalida.Size = new Size(16, 20);
            this.TxtCoordXSalida.TabIndex = 3;
            this.TxtCoordXSalida.Visible = false;
            // 
            // BtFomentoLejano
            // 
            this.BtFomentoLejano.Appearance.BackColor = Color.White;
            this.BtFomentoLejano.Appearance.Options.UseBackColor = true;
            this.BtFomentoLejano.ImageOptions.Image = ((Image)(resources.GetObject("BtFomentoLejano.ImageOptions.Image")));
            this.BtFomentoLejano.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFomentoLejano.Location = new Point(558, 150);
            this.BtFomentoLejano.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFomentoLejano.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFomentoLejano.Name = "BtFomentoLejano";
            this.BtFomentoLejano.Size = new Size(20, 20);
            this.BtFomentoLejano.TabIndex = 25;
            this.BtFomentoLejano.Visible = false;
            this.BtFomentoLejano.Click += new EventHandler(BtFomentoLejano_Click);

            // 
            // BtPublicar
            // 
            this.BtPublicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPublicar.Appearance.BackColor = Color.FromArgb(((0)), ((114)), ((198)));
            this.BtPublicar.Appearance.ForeColor = Color.White;
            this.BtPublicar.Appearance.Options.UseBackColor = true;
            this.BtPublicar.Appearance.Options.UseForeColor = true;
            this.BtPublicar.ImageOptions.Image = ((Image)(resources.GetObject("BtPublicar.ImageOptions.Image")));
            this.BtPublicar.Location = new Point(1005, 242);
            this.BtPublicar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPublicar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPublicar.Name = "BtPublicar";
            this.BtPublicar.Size = new Size(125, 24);
            this.BtPublicar.TabIndex = 44;
            this.BtPublicar.Tag = "tPublicarDriver";
            this.BtPublicar.Text = "tPublicarDriver";
            this.BtPublicar.Visible = false;
            this.BtPublicar.Click += new EventHandler(BtPublicar_Click);
            // 
            // IcoMostrarLocalizacionEnOV
            // 
            this.IcoMostrarLocalizacionEnOV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.IcoMostrarLocalizacionEnOV.EditValue = ((object)(resources.GetObject("IcoMostrarLocalizacionEnOV.EditValue")));
            this.IcoMostrarLocalizacionEnOV.Location = new Point(570, 217);
            this.IcoMostrarLocalizacionEnOV.Margin = new System.Windows.Forms.Padding(1);
            this.IcoMostrarLocalizacionEnOV.Name = "IcoMostrarLocalizacionEnOV";
            this.IcoMostrarLocalizacionEnOV.Properties.Appearance.BackColor = Color.Transparent;
            this.IcoMostrarLocalizacionEnOV.Properties.Appearance.Options.UseBackColor = true;
            this.IcoMostrarLocalizacionEnOV.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IcoMostrarLocalizacionEnOV.Properties.ShowMenu = false;
            this.IcoMostrarLocalizacionEnOV.Size = new Size(20, 20);
            this.IcoMostrarLocalizacionEnOV.TabIndex = 42;
            this.IcoMostrarLocalizacionEnOV.Visible = false;
            // 
            // TxtCodMunicipioDestino
            // 
            this.TxtCodMunicipioDestino.Activar = true;
            this.TxtCodMunicipioDestino.EnterMoveNextControl = true;
            this.TxtCodMunicipioDestino.Location = new Point(494, 119);
            this.TxtCodMunicipioDestino.Name = "TxtCodMunicipioDestino";
            this.TxtCodMunicipioDestino.Properties.Appearance.BackColor = Color.White;
            this.TxtCodMunicipioDestino.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipioDestino.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodMunicipioDestino.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipioDestino.Size = new Size(58, 20);
            this.TxtCodMunicipioDestino.TabIndex = 22;
            this.TxtCodMunicipioDestino.Visible = false;
            // 
            // TxtCodMunicipioOrigen
            // 
            this.TxtCodMunicipioOrigen.Activar = true;
            this.TxtCodMunicipioOrigen.EnterMoveNextControl = true;
            this.TxtCodMunicipioOrigen.Location = new Point(226, 119);
            this.TxtCodMunicipioOrigen.Name = "TxtCodMunicipioOrigen";
            this.TxtCodMunicipioOrigen.Properties.Appearance.BackColor = Color.White;
            this.TxtCodMunicipioOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipioOrigen.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodMunicipioOrigen.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipioOrigen.Size = new Size(48, 20);
            this.TxtCodMunicipioOrigen.TabIndex = 18;
            this.TxtCodMunicipioOrigen.Visible = false;
            // 
            // BtBuscarMunicipoOrigen
            // 
            this.BtBuscarMunicipoOrigen.Appearance.BackColor = Color.White;
            this.BtBuscarMunicipoOrigen.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipoOrigen.ImageOptions.Image = ((Image)(resources.GetObject("BtBuscarMunicipoOrigen.ImageOptions.Image")));
            this.BtBuscarMunicipoOrigen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipoOrigen.Location = new Point(280, 119);
            this.BtBuscarMunicipoOrigen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipoOrigen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipoOrigen.Name = "BtBuscarMunicipoOrigen";
            this.BtBuscarMunicipoOrigen.Size = new Size(20, 20);
            this.BtBuscarMunicipoOrigen.TabIndex = 19;
            this.BtBuscarMunicipoOrigen.Text = "simpleButton1";
            this.BtBuscarMunicipoOrigen.Visible = false;
            this.BtBuscarMunicipoOrigen.Click += new EventHandler(this.BtBuscarMunicipoOrigen_Click);
            // 
            // BtBuscarMunicipoDestino
            // 
            this.BtBuscarMunicipoDestino.Appearance.BackColor = Color.White;
            this.BtBuscarMunicipoDestino.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipoDestino.ImageOptions.Image = ((Image)(resources.GetObject("BtBuscarMunicipoDestino.ImageOptions.Image")));
            this.BtBuscarMunicipoDestino.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipoDestino.Location = new Point(558, 119);
            this.BtBuscarMunicipoDestino.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipoDestino.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipoDestino.Name = "BtBuscarMunicipoDestino";
            this.BtBuscarMunicipoDestino.Size = new Size(20, 20);
            this.BtBuscarMunicipoDestino.TabIndex = 23;
            this.BtBuscarMunicipoDestino.Text = "simpleButton1";
            this.BtBuscarMunicipoDestino.Visible = false;
            this.BtBuscarMunicipoDestino.Click += new EventHandler(this.BtBuscarMunicipoDestino_Click);
            // 
            // ChkIncluirItinerarioEnFactura
            // 
            this.ChkIncluirItinerarioEnFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkIncluirItinerarioEnFactura.Location = new Point(594, 193);
            this.ChkIncluirItinerarioEnFactura.Name = "ChkIncluirItinerarioEnFactura";
            this.ChkIncluirItinerarioEnFactura.Properties.Caption = "tIncluirItinerarioEnFactura";
            this.ChkIncluirItinerarioEnFactura.Size = new Size(158, 19);
            this.ChkIncluirItinerarioEnFactura.TabIndex = 39;
            this.ChkIncluirItinerarioEnFactura.Tag = "tIncluirItinerarioEnFactura";
            this.ChkIncluirItinerarioEnFactura.Leave += new EventHandler(ChkIncluirItinerarioEnFactura_Leave);

            // 
            // ChkPendienteConfirmar
            // 
            this.ChkPendienteConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkPendienteConfirmar.Location = new Point(44, 244);
            this.ChkPendienteConfirmar.Name = "ChkPendienteConfirmar";
            this.ChkPendienteConfirmar.Properties.Caption = "tPendienteConfirmarCliente";
            this.ChkPendienteConfirmar.Size = new Size(253, 19);
            this.ChkPendienteConfirmar.TabIndex = 30;
            this.ChkPendienteConfirmar.Tag = "tPendienteConfirmarCliente";
            // 
            // chkFinderActivado_OV
            // 
            this.chkFinderActivado_OV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFinderActivado_OV.Location = new Point(594, 218);
            this.chkFinderActivado_OV.Name = "chkFinderActivado_OV";
            this.chkFinderActivado_OV.Properties.Caption = "tMostrarLocalizacionDelVehiculoEnOficinaVirtual";
            this.chkFinderActivado_OV.Size = new Size(320, 19);
            this.chkFinderActivado_OV.TabIndex = 43;
            this.chkFinderActivado_OV.Tag = "tMostrarLocalizacionDelVehiculoEnOficinaVirtual";
            this.chkFinderActivado_OV.Visible = false;
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new Point(572, 194);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Size = new Size(16, 16);
            this.pictureEdit14.TabIndex = 38;
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LbTipoServicioROTT.Location = new Point(816, 179);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 40;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CboTipoServicioParte.Location = new Point(916, 176);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new Size(214, 20);
            this.CboTipoServicioParte.TabIndex = 41;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtPartirServicioCircuito
            // 
            this.BtPartirServicioCircuito.Appearance.BackColor = Color.DarkOrange;
            this.BtPartirServicioCircuito.Appearance.ForeColor = Color.White;
            this.BtPartirServicioCircuito.Appearance.Options.UseBackColor = true;
            this.BtPartirServicioCircuito.Appearance.Options.UseForeColor = true;
            this.BtPartirServicioCircuito.ImageOptions.Image = ((Image)(resources.GetObject("BtPartirServicioCircuito.ImageOptions.Image")));
            this.BtPartirServicioCircuito.Location = new Point(849, 6);
            this.BtPartirServicioCircuito.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPartirServicioCircuito.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPartirServicioCircuito.Name = "BtPartirServicioCircuito";
            this.BtPartirServicioCircuito.Size = new Size(150, 24);
            this.BtPartirServicioCircuito.TabIndex = 33;
            this.BtPartirServicioCircuito.Tag = "tGenerarCircuito";
            this.BtPartirServicioCircuito.Text = "tGenerarCircuito";
            this.BtPartirServicioCircuito.Visible = false;
            this.BtPartirServicioCircuito.Click += new EventHandler(BtPartirServicioCircuito_Click);

            // 
            // CmbBase
            // 
            this.CmbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbBase.Location = new Point(366, 244);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new Size(186, 20);
            this.CmbBase.TabIndex = 32;
            // 
            // LblBase
            // 
            this.LblBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblBase.Location = new Point(331, 247);
            this.LblBase.Name = "LblBase";
            this.LblBase.Size = new Size(27, 13);
            this.LblBase.TabIndex = 31;
            this.LblBase.Tag = "tBase";
            this.LblBase.Text = "tBase";

            // 
            // pictureEdit10
            // 
            this.pictureEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        }
    }
}
