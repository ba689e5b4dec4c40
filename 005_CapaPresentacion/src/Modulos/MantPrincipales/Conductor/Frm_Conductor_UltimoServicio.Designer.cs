namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_UltimoServicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_UltimoServicio));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigoConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDireccion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCaducidadPermiso = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcionServicio = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCaducidadPermiso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCaducidadPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtCodigoConductor
            // 
            this.TxtCodigoConductor.Activar = true;
            this.TxtCodigoConductor.EnterMoveNextControl = true;
            this.TxtCodigoConductor.Location = new System.Drawing.Point(86, 12);
            this.TxtCodigoConductor.Name = "TxtCodigoConductor";
            this.TxtCodigoConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoConductor.Size = new System.Drawing.Size(176, 20);
            this.TxtCodigoConductor.TabIndex = 35;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(86, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 50;
            this.TxtNombre.Size = new System.Drawing.Size(176, 20);
            this.TxtNombre.TabIndex = 45;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(282, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Tag = "tNIF";
            this.labelControl2.Text = "tNIF";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(360, 12);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.MaxLength = 12;
            this.TxtNIF.Size = new System.Drawing.Size(100, 20);
            this.TxtNIF.TabIndex = 44;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Tag = "tTelefono";
            this.labelControl3.Text = "tTelefono";
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(86, 64);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.MaxLength = 12;
            this.TxtTelefono.Size = new System.Drawing.Size(176, 20);
            this.TxtTelefono.TabIndex = 48;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(282, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Tag = "tMovil";
            this.labelControl5.Text = "tMovil";
            // 
            // TxtMovil
            // 
            this.TxtMovil.Activar = true;
            this.TxtMovil.EnterMoveNextControl = true;
            this.TxtMovil.Location = new System.Drawing.Point(360, 64);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMovil.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMovil.Properties.MaxLength = 12;
            this.TxtMovil.Size = new System.Drawing.Size(100, 20);
            this.TxtMovil.TabIndex = 50;
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(86, 90);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(135, 20);
            this.CmbEstado.TabIndex = 74;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 93);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 75;
            this.labelControl6.Tag = "tEstado";
            this.labelControl6.Text = "tEstado";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 119);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 77;
            this.labelControl7.Tag = "tDireccion";
            this.labelControl7.Text = "tDireccion";
            // 
            // TxtDireccion
            // 
            this.TxtDireccion.Activar = true;
            this.TxtDireccion.EnterMoveNextControl = true;
            this.TxtDireccion.Location = new System.Drawing.Point(86, 116);
            this.TxtDireccion.Name = "TxtDireccion";
            this.TxtDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDireccion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDireccion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDireccion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDireccion.Properties.MaxLength = 50;
            this.TxtDireccion.Size = new System.Drawing.Size(374, 20);
            this.TxtDireccion.TabIndex = 76;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(178, 142);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 50;
            this.TxtPoblacion.Size = new System.Drawing.Size(282, 20);
            this.TxtPoblacion.TabIndex = 79;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 145);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 80;
            this.labelControl8.Tag = "tPoblacion";
            this.labelControl8.Text = "tPoblacion";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(86, 142);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 5;
            this.TxtCodPostal.Size = new System.Drawing.Size(86, 20);
            this.TxtCodPostal.TabIndex = 78;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 171);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 13);
            this.labelControl9.TabIndex = 82;
            this.labelControl9.Tag = "tProvincia";
            this.labelControl9.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(86, 168);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 50;
            this.TxtProvincia.Size = new System.Drawing.Size(374, 20);
            this.TxtProvincia.TabIndex = 81;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(15, 197);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 84;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(86, 194);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Properties.MaxLength = 50;
            this.TxtPais.Size = new System.Drawing.Size(374, 20);
            this.TxtPais.TabIndex = 85;
            // 
            // TxtFechaNacimiento
            // 
            this.TxtFechaNacimiento.EditValue = null;
            this.TxtFechaNacimiento.Location = new System.Drawing.Point(360, 38);
            this.TxtFechaNacimiento.Name = "TxtFechaNacimiento";
            this.TxtFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaNacimiento.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaNacimiento.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaNacimiento.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaNacimiento.TabIndex = 86;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(282, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 13);
            this.labelControl13.TabIndex = 87;
            this.labelControl13.Tag = "tFNacimiento";
            this.labelControl13.Text = "tFNacimiento";
            // 
            // TxtCaducidadPermiso
            // 
            this.TxtCaducidadPermiso.EditValue = null;
            this.TxtCaducidadPermiso.Location = new System.Drawing.Point(360, 90);
            this.TxtCaducidadPermiso.Name = "TxtCaducidadPermiso";
            this.TxtCaducidadPermiso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtCaducidadPermiso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtCaducidadPermiso.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtCaducidadPermiso.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtCaducidadPermiso.Size = new System.Drawing.Size(100, 20);
            this.TxtCaducidadPermiso.TabIndex = 95;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(253, 93);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(91, 13);
            this.labelControl25.TabIndex = 96;
            this.labelControl25.Tag = "tCaducidadPermiso";
            this.labelControl25.Text = "tCaducidadPermiso";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl10.Location = new System.Drawing.Point(12, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(53, 14);
            this.labelControl10.TabIndex = 97;
            this.labelControl10.Tag = "tServicio";
            this.labelControl10.Text = "tServicio";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 280);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(37, 13);
            this.labelControl11.TabIndex = 99;
            this.labelControl11.Tag = "tCodigo";
            this.labelControl11.Text = "tCodigo";
            // 
            // TxtCodigoServicio
            // 
            this.TxtCodigoServicio.Activar = true;
            this.TxtCodigoServicio.EnterMoveNextControl = true;
            this.TxtCodigoServicio.Location = new System.Drawing.Point(86, 277);
            this.TxtCodigoServicio.Name = "TxtCodigoServicio";
            this.TxtCodigoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoServicio.Size = new System.Drawing.Size(176, 20);
            this.TxtCodigoServicio.TabIndex = 98;
            // 
            // TxtDescripcionServicio
            // 
            this.TxtDescripcionServicio.Location = new System.Drawing.Point(86, 303);
            this.TxtDescripcionServicio.Name = "TxtDescripcionServicio";
            this.TxtDescripcionServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionServicio.Size = new System.Drawing.Size(374, 161);
            this.TxtDescripcionServicio.TabIndex = 100;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 306);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 13);
            this.labelControl12.TabIndex = 101;
            this.labelControl12.Tag = "tDescripcion";
            this.labelControl12.Text = "tDescripcion";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(86, 470);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaSalida.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaSalida.Size = new System.Drawing.Size(118, 20);
            this.TxtFechaSalida.TabIndex = 102;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(15, 473);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 13);
            this.labelControl14.TabIndex = 103;
            this.labelControl14.Tag = "tSalida";
            this.labelControl14.Text = "tSalida";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(338, 470);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(122, 20);
            this.TxtFechaLlegada.TabIndex = 104;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(281, 473);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(41, 13);
            this.labelControl15.TabIndex = 105;
            this.labelControl15.Tag = "tLlegada";
            this.labelControl15.Text = "tLlegada";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // Frm_Conductor_UltimoServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 504);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtDescripcionServicio);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtCodigoServicio);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtCaducidadPermiso);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtFechaNacimiento);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDireccion);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigoConductor);
            this.Name = "Frm_Conductor_UltimoServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tVerUltimoServicio";
            this.Text = "tVerUltimoServicio";
            this.Load += new System.EventHandler(this.Frm_Conductor_UltimoServicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCaducidadPermiso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCaducidadPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoConductor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMovil;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDireccion;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.DateEdit TxtFechaNacimiento;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit TxtCaducidadPermiso;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoServicio;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcionServicio;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.Utils.ImageCollection imgList;
    }
}
