namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_Presupuesto_Importar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Presupuesto_Importar));
            this.BtSeleccionarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarSalida = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarRegreso = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.TxtItinerario = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.BtImportarPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LbLocalizador = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaArchivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionPresu = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtRazonSocial = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionPresu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSeleccionarArchivo
            // 
            this.BtSeleccionarArchivo.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtSeleccionarArchivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarArchivo.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarArchivo.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarArchivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarArchivo.ImageOptions.Image")));
            this.BtSeleccionarArchivo.Location = new System.Drawing.Point(963, 63);
            this.BtSeleccionarArchivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarArchivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarArchivo.Name = "BtSeleccionarArchivo";
            this.BtSeleccionarArchivo.Size = new System.Drawing.Size(107, 23);
            this.BtSeleccionarArchivo.TabIndex = 5;
            this.BtSeleccionarArchivo.Tag = "tSeleccionar";
            this.BtSeleccionarArchivo.Text = "tSeleccionar";
            this.BtSeleccionarArchivo.Click += new System.EventHandler(this.BtSeleccionarArchivo_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(146, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Tag = "tNIF";
            this.labelControl2.Text = "tNIF";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(145, 129);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Tag = "tRazonSocial";
            this.labelControl4.Text = "tRazonSocial";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(145, 155);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Tag = "tContacto";
            this.labelControl5.Text = "tContacto";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(446, 103);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Tag = "tDomicilio";
            this.labelControl6.Text = "tDomicilio";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(446, 129);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(49, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Tag = "tPoblacion";
            this.labelControl7.Text = "tPoblacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(446, 155);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(46, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Tag = "tTelefono";
            this.labelControl8.Text = "tTelefono";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(790, 103);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Tag = "tFax";
            this.labelControl9.Text = "tFax";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(790, 129);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Tag = "tMail";
            this.labelControl10.Text = "tMail";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(579, 218);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(34, 13);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Tag = "tPlazas";
            this.labelControl12.Text = "tPlazas";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(145, 193);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Tag = "tFechaSalida";
            this.labelControl13.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(229, 190);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalida.TabIndex = 24;
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(229, 216);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaLlegada.TabIndex = 28;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(145, 218);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 13);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Tag = "tFechaLlegada";
            this.labelControl14.Text = "tFechaLlegada";
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2015, 3, 23, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(442, 190);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraSalida.TabIndex = 26;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(366, 193);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 13);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Tag = "tHoraSalida";
            this.labelControl15.Text = "tHoraSalida";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(366, 218);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 13);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Tag = "tHoraLlegada";
            this.labelControl16.Text = "tHoraLlegada";
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2015, 3, 23, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(442, 215);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraLlegada.TabIndex = 30;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(145, 245);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(41, 13);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Tag = "tServicio";
            this.labelControl17.Text = "tServicio";
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Location = new System.Drawing.Point(229, 268);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Size = new System.Drawing.Size(841, 43);
            this.TxtLugarSalida.TabIndex = 36;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(145, 270);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(59, 13);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Tag = "tLugarSalida";
            this.labelControl18.Text = "tLugarSalida";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(144, 320);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(49, 13);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Tag = "tPoblacion";
            this.labelControl19.Text = "tPoblacion";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(144, 345);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(71, 13);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Tag = "tLugarRegreso";
            this.labelControl20.Text = "tLugarRegreso";
            // 
            // TxtLugarRegreso
            // 
            this.TxtLugarRegreso.Location = new System.Drawing.Point(229, 343);
            this.TxtLugarRegreso.Name = "TxtLugarRegreso";
            this.TxtLugarRegreso.Size = new System.Drawing.Size(841, 43);
            this.TxtLugarRegreso.TabIndex = 40;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(146, 394);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Tag = "tItinerario";
            this.labelControl21.Text = "tItinerario";
            // 
            // TxtItinerario
            // 
            this.TxtItinerario.Location = new System.Drawing.Point(229, 392);
            this.TxtItinerario.Name = "TxtItinerario";
            this.TxtItinerario.Size = new System.Drawing.Size(841, 43);
            this.TxtItinerario.TabIndex = 42;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(146, 443);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(75, 13);
            this.labelControl22.TabIndex = 43;
            this.labelControl22.Tag = "tObservaciones";
            this.labelControl22.Text = "tObservaciones";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(229, 441);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(841, 43);
            this.TxtObservaciones.TabIndex = 44;
            // 
            // BtImportarPresupuesto
            // 
            this.BtImportarPresupuesto.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtImportarPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportarPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtImportarPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtImportarPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarPresupuesto.ImageOptions.Image")));
            this.BtImportarPresupuesto.Location = new System.Drawing.Point(863, 490);
            this.BtImportarPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportarPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportarPresupuesto.Name = "BtImportarPresupuesto";
            this.BtImportarPresupuesto.Size = new System.Drawing.Size(207, 24);
            this.BtImportarPresupuesto.TabIndex = 45;
            this.BtImportarPresupuesto.Tag = "tImportarPresupuesto";
            this.BtImportarPresupuesto.Text = "tImportarPresupuesto";
            this.BtImportarPresupuesto.Click += new System.EventHandler(this.BtImportarPresupuesto_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(80, 193);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 22;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(145, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tFichero";
            this.labelControl3.Text = "tFichero";
            // 
            // LbLocalizador
            // 
            this.LbLocalizador.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LbLocalizador.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LbLocalizador.Appearance.Options.UseFont = true;
            this.LbLocalizador.Appearance.Options.UseForeColor = true;
            this.LbLocalizador.Location = new System.Drawing.Point(80, 12);
            this.LbLocalizador.Name = "LbLocalizador";
            this.LbLocalizador.Size = new System.Drawing.Size(323, 37);
            this.LbLocalizador.TabIndex = 1;
            this.LbLocalizador.Tag = "tImportacionDePresupuestos";
            this.LbLocalizador.Text = "tImportacionDePresupuestos";
            // 
            // TxtRutaArchivo
            // 
            this.TxtRutaArchivo.Activar = true;
            this.TxtRutaArchivo.EnterMoveNextControl = true;
            this.TxtRutaArchivo.Location = new System.Drawing.Point(229, 65);
            this.TxtRutaArchivo.Name = "TxtRutaArchivo";
            this.TxtRutaArchivo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRutaArchivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRutaArchivo.Size = new System.Drawing.Size(728, 20);
            this.TxtRutaArchivo.TabIndex = 4;
            // 
            // TxtPoblacionPresu
            // 
            this.TxtPoblacionPresu.Activar = true;
            this.TxtPoblacionPresu.EnterMoveNextControl = true;
            this.TxtPoblacionPresu.Location = new System.Drawing.Point(229, 317);
            this.TxtPoblacionPresu.Name = "TxtPoblacionPresu";
            this.TxtPoblacionPresu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionPresu.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionPresu.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionPresu.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionPresu.Size = new System.Drawing.Size(841, 20);
            this.TxtPoblacionPresu.TabIndex = 38;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(229, 242);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(841, 20);
            this.TxtDescripcion.TabIndex = 34;
            // 
            // TxtNumPlazas
            // 
            this.TxtNumPlazas.Activar = true;
            this.TxtNumPlazas.EnterMoveNextControl = true;
            this.TxtNumPlazas.Location = new System.Drawing.Point(619, 215);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazas.Size = new System.Drawing.Size(100, 20);
            this.TxtNumPlazas.TabIndex = 32;
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(833, 126);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Size = new System.Drawing.Size(237, 20);
            this.TxtMail.TabIndex = 17;
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(833, 100);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Size = new System.Drawing.Size(237, 20);
            this.TxtFax.TabIndex = 11;
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(521, 152);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Size = new System.Drawing.Size(100, 20);
            this.TxtTelefono.TabIndex = 21;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(521, 126);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Size = new System.Drawing.Size(244, 20);
            this.TxtPoblacion.TabIndex = 15;
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(521, 100);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Size = new System.Drawing.Size(244, 20);
            this.TxtDomicilio.TabIndex = 9;
            // 
            // TxtContacto
            // 
            this.TxtContacto.Activar = true;
            this.TxtContacto.EnterMoveNextControl = true;
            this.TxtContacto.Location = new System.Drawing.Point(229, 152);
            this.TxtContacto.Name = "TxtContacto";
            this.TxtContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContacto.Size = new System.Drawing.Size(192, 20);
            this.TxtContacto.TabIndex = 19;
            // 
            // TxtRazonSocial
            // 
            this.TxtRazonSocial.Activar = true;
            this.TxtRazonSocial.EnterMoveNextControl = true;
            this.TxtRazonSocial.Location = new System.Drawing.Point(229, 126);
            this.TxtRazonSocial.Name = "TxtRazonSocial";
            this.TxtRazonSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRazonSocial.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRazonSocial.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRazonSocial.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRazonSocial.Size = new System.Drawing.Size(192, 20);
            this.TxtRazonSocial.TabIndex = 13;
            // 
            // TxtNif
            // 
            this.TxtNif.Activar = true;
            this.TxtNif.EnterMoveNextControl = true;
            this.TxtNif.Location = new System.Drawing.Point(229, 100);
            this.TxtNif.Name = "TxtNif";
            this.TxtNif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNif.Size = new System.Drawing.Size(100, 20);
            this.TxtNif.TabIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 521);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(1, -6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 64);
            this.labelControl1.TabIndex = 0;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(80, 63);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 2;
            // 
            // Frm_Presupuesto_Importar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 521);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.LbLocalizador);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.TxtRutaArchivo);
            this.Controls.Add(this.BtSeleccionarArchivo);
            this.Controls.Add(this.BtImportarPresupuesto);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtItinerario);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtLugarRegreso);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.TxtPoblacionPresu);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtNumPlazas);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtContacto);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtRazonSocial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNif);
            this.Name = "Frm_Presupuesto_Importar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImportacionDePresupuestos";
            this.Text = "tImportacionDePresupuestos";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionPresu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtRutaArchivo;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarArchivo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNif;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRazonSocial;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContacto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.MemoEdit TxtLugarSalida;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionPresu;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.MemoEdit TxtLugarRegreso;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.MemoEdit TxtItinerario;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.SimpleButton BtImportarPresupuesto;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LbLocalizador;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
    }
}
