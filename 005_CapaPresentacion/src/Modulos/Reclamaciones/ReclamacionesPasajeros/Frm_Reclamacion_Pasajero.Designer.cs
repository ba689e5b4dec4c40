namespace Capa_Presentacion.Modulos.Reclamaciones.ReclamacionesPasajeros
{
    partial class Frm_Reclamacion_Pasajero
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Reclamacion_Pasajero));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboMotivo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.TxtApellidos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboIdiomaComunicacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarHechos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarRutaFomento = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesRutaFomento = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodRutaFomento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApellidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarHechos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesRutaFomento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRutaFomento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(606, 410);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 14;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(712, 410);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 13;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(547, 43);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(486, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Tag = "tFecha";
            this.labelControl3.Text = "tFecha";
            // 
            // CboMotivo
            // 
            this.CboMotivo.Location = new System.Drawing.Point(313, 17);
            this.CboMotivo.Name = "CboMotivo";
            this.CboMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboMotivo.Size = new System.Drawing.Size(154, 20);
            this.CboMotivo.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(252, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Tag = "tMotivo";
            this.labelControl4.Text = "tMotivo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 48);
            this.labelControl2.TabIndex = 25;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.Image")));
            this.labelControl15.Appearance.Options.UseImage = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(12, 132);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 69);
            this.labelControl15.TabIndex = 115;
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Location = new System.Drawing.Point(529, 164);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Size = new System.Drawing.Size(285, 20);
            this.TxtTelefono.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(468, 167);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 13);
            this.labelControl14.TabIndex = 132;
            this.labelControl14.Tag = "tTelefono";
            this.labelControl14.Text = "tTelefono";
            // 
            // TxtMail
            // 
            this.TxtMail.Location = new System.Drawing.Point(141, 190);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Size = new System.Drawing.Size(285, 20);
            this.TxtMail.TabIndex = 9;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(80, 193);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(22, 13);
            this.labelControl13.TabIndex = 131;
            this.labelControl13.Tag = "tMail";
            this.labelControl13.Text = "tMail";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Location = new System.Drawing.Point(529, 190);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Size = new System.Drawing.Size(60, 20);
            this.TxtCodPostal.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(468, 193);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(52, 13);
            this.labelControl11.TabIndex = 129;
            this.labelControl11.Tag = "tCodPostal";
            this.labelControl11.Text = "tCodPostal";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(141, 138);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Size = new System.Drawing.Size(285, 20);
            this.TxtNombre.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(80, 141);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 126;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(468, 141);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 127;
            this.labelControl9.Tag = "tDocumento";
            this.labelControl9.Text = "tDocumento";
            // 
            // TxtDocumento
            // 
            this.TxtDocumento.Location = new System.Drawing.Point(529, 138);
            this.TxtDocumento.Name = "TxtDocumento";
            this.TxtDocumento.Size = new System.Drawing.Size(285, 20);
            this.TxtDocumento.TabIndex = 5;
            // 
            // TxtApellidos
            // 
            this.TxtApellidos.Location = new System.Drawing.Point(141, 164);
            this.TxtApellidos.Name = "TxtApellidos";
            this.TxtApellidos.Size = new System.Drawing.Size(285, 20);
            this.TxtApellidos.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 167);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 135;
            this.labelControl1.Tag = "tApellidos";
            this.labelControl1.Text = "tApellidos";
            // 
            // CboIdiomaComunicacion
            // 
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(313, 47);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(154, 20);
            this.CboIdiomaComunicacion.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 137;
            this.labelControl5.Tag = "tIdioma";
            this.labelControl5.Text = "tIdioma";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(547, 17);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(100, 20);
            this.TxtHora.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(486, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 138;
            this.labelControl6.Tag = "tHora";
            this.labelControl6.Text = "tHora";
            // 
            // TxtLugarHechos
            // 
            this.TxtLugarHechos.Location = new System.Drawing.Point(141, 216);
            this.TxtLugarHechos.Name = "TxtLugarHechos";
            this.TxtLugarHechos.Size = new System.Drawing.Size(673, 20);
            this.TxtLugarHechos.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 219);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(66, 13);
            this.labelControl7.TabIndex = 141;
            this.labelControl7.Tag = "tLugarHechos";
            this.labelControl7.Text = "tLugarHechos";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(141, 242);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Size = new System.Drawing.Size(671, 151);
            this.TxtObservaciones.TabIndex = 12;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 244);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 13);
            this.labelControl10.TabIndex = 143;
            this.labelControl10.Tag = "tObservaciones";
            this.labelControl10.Text = "tObservaciones";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Location = new System.Drawing.Point(141, 17);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 144;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(80, 20);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 145;
            this.labelControl16.Tag = "tCodigo";
            this.labelControl16.Text = "tCodigo";
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United States of America.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "tags.png");
            // 
            // BtBuscarRutaFomento
            // 
            this.BtBuscarRutaFomento.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarRutaFomento.Appearance.Options.UseBackColor = true;
            this.BtBuscarRutaFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarServicio.ImageOptions.Image")));
            this.BtBuscarRutaFomento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarRutaFomento.Location = new System.Drawing.Point(794, 73);
            this.BtBuscarRutaFomento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarRutaFomento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarRutaFomento.Name = "BtBuscarRutaFomento";
            this.BtBuscarRutaFomento.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarRutaFomento.TabIndex = 149;
            this.BtBuscarRutaFomento.Text = "simpleButton1";
            this.BtBuscarRutaFomento.Click += new System.EventHandler(this.BtBuscarRutaFomento_Click);
            // 
            // TxtDesRutaFomento
            // 
            this.TxtDesRutaFomento.Location = new System.Drawing.Point(247, 73);
            this.TxtDesRutaFomento.Name = "TxtDesRutaFomento";
            this.TxtDesRutaFomento.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesRutaFomento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesRutaFomento.Size = new System.Drawing.Size(541, 20);
            this.TxtDesRutaFomento.TabIndex = 148;
            // 
            // TxtCodRutaFomento
            // 
            this.TxtCodRutaFomento.Location = new System.Drawing.Point(141, 73);
            this.TxtCodRutaFomento.Name = "TxtCodRutaFomento";
            this.TxtCodRutaFomento.Size = new System.Drawing.Size(100, 20);
            this.TxtCodRutaFomento.TabIndex = 146;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 76);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 13);
            this.labelControl17.TabIndex = 147;
            this.labelControl17.Tag = "tLineaRegularFomento";
            this.labelControl17.Text = "tLineaRegularFomento";
            // 
            // Frm_Reclamacion_Pasajero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 446);
            this.Controls.Add(this.BtBuscarRutaFomento);
            this.Controls.Add(this.TxtDesRutaFomento);
            this.Controls.Add(this.TxtCodRutaFomento);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.TxtLugarHechos);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.CboIdiomaComunicacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtApellidos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtDocumento);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboMotivo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_Reclamacion_Pasajero";
            this.Tag = "tReclamacionPasajero";
            this.Text = "tReclamacionPasajero";
            this.Load += new System.EventHandler(this.Frm_Reclamacion_Pasajero_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApellidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarHechos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesRutaFomento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRutaFomento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboMotivo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtDocumento;
        private DevExpress.XtraEditors.TextEdit TxtApellidos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIdiomaComunicacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtLugarHechos;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarRutaFomento;
        private DevExpress.XtraEditors.TextEdit TxtDesRutaFomento;
        private DevExpress.XtraEditors.TextEdit TxtCodRutaFomento;
        private DevExpress.XtraEditors.LabelControl labelControl17;
    }
}
