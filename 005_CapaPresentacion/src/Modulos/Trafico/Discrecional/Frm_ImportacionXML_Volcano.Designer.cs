namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_ImportacionXML_Volcano
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ImportacionXML_Volcano));
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.LblNumPlazas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.LblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.LblVuelo = new DevExpress.XtraEditors.LabelControl();
            this.LblResponsable = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarLlegada = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarSalida = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.LblAnotaciones = new DevExpress.XtraEditors.LabelControl();
            this.TxtItinerario = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.LblCountXML = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ChkXML = new DevExpress.XtraEditors.CheckEdit();
            this.ChkXLS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ChkImportar = new DevExpress.XtraEditors.CheckEdit();
            this.PnlServicioDuplicado = new System.Windows.Forms.Panel();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.ChkCopiarCodCliente = new DevExpress.XtraEditors.CheckEdit();
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCiudad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDireccion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionLlegada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtGrupo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtResponsable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerPlantilla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkXLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImportar.Properties)).BeginInit();
            this.PnlServicioDuplicado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(681, 10);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(115, 23);
            this.BtImportar.TabIndex = 5;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(229, 12);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(446, 20);
            this.TxtRutaArchivoXML.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(99, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(99, 43);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 693;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(681, 40);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 694;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // BtNuevoCliente
            // 
            this.BtNuevoCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtNuevoCliente.Appearance.Options.UseBackColor = true;
            this.BtNuevoCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCliente.ImageOptions.Image")));
            this.BtNuevoCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtNuevoCliente.Location = new System.Drawing.Point(703, 40);
            this.BtNuevoCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevoCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevoCliente.Name = "BtNuevoCliente";
            this.BtNuevoCliente.Size = new System.Drawing.Size(20, 20);
            this.BtNuevoCliente.TabIndex = 695;
            this.BtNuevoCliente.Click += new System.EventHandler(this.BtNuevoCliente_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Location = new System.Drawing.Point(21, 167);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 697;
            this.labelControl8.Tag = "tDescripcion";
            this.labelControl8.Text = "tDescripcion";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(655, 193);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 699;
            this.labelControl2.Tag = "tReferencia";
            this.labelControl2.Text = "tReferencia";
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(558, 190);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(69, 20);
            this.TxtHoraPresentacion.TabIndex = 702;
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtHoraLlegada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(370, 216);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraLlegada.TabIndex = 704;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(370, 190);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraSalida.TabIndex = 701;
            // 
            // LblNumPlazas
            // 
            this.LblNumPlazas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblNumPlazas.Location = new System.Drawing.Point(464, 219);
            this.LblNumPlazas.Name = "LblNumPlazas";
            this.LblNumPlazas.Size = new System.Drawing.Size(55, 13);
            this.LblNumPlazas.TabIndex = 708;
            this.LblNumPlazas.Tag = "tNumPlazas";
            this.LblNumPlazas.Text = "tNumPlazas";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(464, 193);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 13);
            this.labelControl6.TabIndex = 709;
            this.labelControl6.Tag = "tHoraPresentacion";
            this.labelControl6.Text = "tHoraPresentacion";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(285, 219);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 711;
            this.labelControl5.Tag = "tHoraLlegada";
            this.labelControl5.Text = "tHoraLlegada";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Location = new System.Drawing.Point(285, 193);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 710;
            this.labelControl4.Tag = "tHoraSalida";
            this.labelControl4.Text = "tHoraSalida";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(21, 219);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 707;
            this.labelControl3.Tag = "tFechaLlegada";
            this.labelControl3.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(108, 216);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(153, 20);
            this.TxtFechaLlegada.TabIndex = 703;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl15.Location = new System.Drawing.Point(21, 193);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 706;
            this.labelControl15.Tag = "tFechaSalida";
            this.labelControl15.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(108, 190);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new System.Drawing.Size(153, 20);
            this.TxtFechaSalida.TabIndex = 700;
            // 
            // LblGrupo
            // 
            this.LblGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblGrupo.Location = new System.Drawing.Point(285, 245);
            this.LblGrupo.Name = "LblGrupo";
            this.LblGrupo.Size = new System.Drawing.Size(77, 13);
            this.LblGrupo.TabIndex = 717;
            this.LblGrupo.Tag = "tGrupoPersonas";
            this.LblGrupo.Text = "tGrupoPersonas";
            // 
            // LblVuelo
            // 
            this.LblVuelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblVuelo.Location = new System.Drawing.Point(655, 219);
            this.LblVuelo.Name = "LblVuelo";
            this.LblVuelo.Size = new System.Drawing.Size(30, 13);
            this.LblVuelo.TabIndex = 716;
            this.LblVuelo.Tag = "tVuelo";
            this.LblVuelo.Text = "tVuelo";
            // 
            // LblResponsable
            // 
            this.LblResponsable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblResponsable.Location = new System.Drawing.Point(21, 245);
            this.LblResponsable.Name = "LblResponsable";
            this.LblResponsable.Size = new System.Drawing.Size(65, 13);
            this.LblResponsable.TabIndex = 715;
            this.LblResponsable.Tag = "tResponsable";
            this.LblResponsable.Text = "tResponsable";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl12.Location = new System.Drawing.Point(370, 373);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 727;
            this.labelControl12.Tag = "tPoblacion";
            this.labelControl12.Text = "tPoblacion";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl11.Location = new System.Drawing.Point(111, 373);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(49, 13);
            this.labelControl11.TabIndex = 723;
            this.labelControl11.Tag = "tPoblacion";
            this.labelControl11.Text = "tPoblacion";
            // 
            // TxtLugarLlegada
            // 
            this.TxtLugarLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtLugarLlegada.Location = new System.Drawing.Point(370, 290);
            this.TxtLugarLlegada.Name = "TxtLugarLlegada";
            this.TxtLugarLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarLlegada.Size = new System.Drawing.Size(266, 78);
            this.TxtLugarLlegada.TabIndex = 719;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.Location = new System.Drawing.Point(370, 273);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 726;
            this.labelControl10.Tag = "tLugarLlegada";
            this.labelControl10.Text = "tLugarLlegada";
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtLugarSalida.Location = new System.Drawing.Point(108, 290);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarSalida.Size = new System.Drawing.Size(241, 78);
            this.TxtLugarSalida.TabIndex = 718;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl13.Location = new System.Drawing.Point(108, 273);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 722;
            this.labelControl13.Tag = "tLugarSalida";
            this.labelControl13.Text = "tLugarSalida";
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtAnotaciones.Location = new System.Drawing.Point(655, 290);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAnotaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAnotaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAnotaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAnotaciones.Properties.MaxLength = 255;
            this.TxtAnotaciones.Size = new System.Drawing.Size(275, 78);
            this.TxtAnotaciones.TabIndex = 728;
            // 
            // LblAnotaciones
            // 
            this.LblAnotaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblAnotaciones.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblAnotaciones.Location = new System.Drawing.Point(655, 274);
            this.LblAnotaciones.Name = "LblAnotaciones";
            this.LblAnotaciones.Size = new System.Drawing.Size(63, 13);
            this.LblAnotaciones.TabIndex = 729;
            this.LblAnotaciones.Tag = "tAnotaciones";
            this.LblAnotaciones.Text = "tAnotaciones";
            // 
            // TxtItinerario
            // 
            this.TxtItinerario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtItinerario.Location = new System.Drawing.Point(108, 436);
            this.TxtItinerario.Name = "TxtItinerario";
            this.TxtItinerario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtItinerario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtItinerario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtItinerario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtItinerario.Size = new System.Drawing.Size(822, 113);
            this.TxtItinerario.TabIndex = 730;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Location = new System.Drawing.Point(108, 417);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 13);
            this.labelControl20.TabIndex = 731;
            this.labelControl20.Tag = "tItinerario";
            this.labelControl20.Text = "tItinerario";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(787, 583);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(143, 24);
            this.BtAceptar.TabIndex = 732;
            this.BtAceptar.Tag = "tImportarServicios";
            this.BtAceptar.Text = "tImportarServicios";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtAnterior
            // 
            this.BtAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAnterior.Appearance.Options.UseBackColor = true;
            this.BtAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnterior.ImageOptions.Image")));
            this.BtAnterior.Location = new System.Drawing.Point(21, 583);
            this.BtAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnterior.Name = "BtAnterior";
            this.BtAnterior.Size = new System.Drawing.Size(33, 31);
            this.BtAnterior.TabIndex = 736;
            this.BtAnterior.Click += new System.EventHandler(this.BtAnterior_Click);
            // 
            // BtSiguiente
            // 
            this.BtSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtSiguiente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtSiguiente.Appearance.Options.UseBackColor = true;
            this.BtSiguiente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSiguiente.ImageOptions.Image")));
            this.BtSiguiente.Location = new System.Drawing.Point(59, 583);
            this.BtSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSiguiente.Name = "BtSiguiente";
            this.BtSiguiente.Size = new System.Drawing.Size(33, 31);
            this.BtSiguiente.TabIndex = 737;
            this.BtSiguiente.Click += new System.EventHandler(this.BtSiguiente_Click);
            // 
            // LblCountXML
            // 
            this.LblCountXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblCountXML.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCountXML.Appearance.Options.UseFont = true;
            this.LblCountXML.Location = new System.Drawing.Point(27, 555);
            this.LblCountXML.Name = "LblCountXML";
            this.LblCountXML.Size = new System.Drawing.Size(63, 23);
            this.LblCountXML.TabIndex = 738;
            this.LblCountXML.Text = "XX / XX";
            this.LblCountXML.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(13, 617);
            this.panelControl2.TabIndex = 740;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(19, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 48);
            this.labelControl7.TabIndex = 739;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(27, 585);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 742;
            this.labelControl9.Tag = "tNIF";
            this.labelControl9.Text = "tNIF";
            this.labelControl9.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(21, 129);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(176, 21);
            this.labelControl14.TabIndex = 743;
            this.labelControl14.Tag = "tInformacionDelServicio";
            this.labelControl14.Text = "tInformacionDelServicio";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(27, 583);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(170, 21);
            this.labelControl16.TabIndex = 744;
            this.labelControl16.Tag = "tInformacionDelCliente";
            this.labelControl16.Text = "tInformacionDelCliente";
            this.labelControl16.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(27, 611);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(41, 13);
            this.labelControl17.TabIndex = 746;
            this.labelControl17.Tag = "tNombre";
            this.labelControl17.Text = "tNombre";
            this.labelControl17.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl18.Location = new System.Drawing.Point(286, 613);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(47, 13);
            this.labelControl18.TabIndex = 748;
            this.labelControl18.Tag = "tDireccion";
            this.labelControl18.Text = "tDireccion";
            this.labelControl18.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(285, 611);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(46, 13);
            this.labelControl19.TabIndex = 752;
            this.labelControl19.Tag = "tTelefono";
            this.labelControl19.Text = "tTelefono";
            this.labelControl19.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(584, 611);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(28, 13);
            this.labelControl21.TabIndex = 754;
            this.labelControl21.Tag = "tMovil";
            this.labelControl21.Text = "tMovil";
            this.labelControl21.Visible = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(27, 637);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(22, 13);
            this.labelControl22.TabIndex = 756;
            this.labelControl22.Tag = "tMail";
            this.labelControl22.Text = "tMail";
            this.labelControl22.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(584, 637);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(22, 13);
            this.labelControl23.TabIndex = 758;
            this.labelControl23.Tag = "tFax";
            this.labelControl23.Text = "tFax";
            this.labelControl23.Visible = false;
            // 
            // ChkXML
            // 
            this.ChkXML.EditValue = true;
            this.ChkXML.Location = new System.Drawing.Point(826, 10);
            this.ChkXML.Name = "ChkXML";
            this.ChkXML.Properties.Caption = "tXML";
            this.ChkXML.Size = new System.Drawing.Size(75, 19);
            this.ChkXML.TabIndex = 759;
            this.ChkXML.Tag = "tXML";
            this.ChkXML.CheckedChanged += new System.EventHandler(this.ChkXML_CheckedChanged);
            // 
            // ChkXLS
            // 
            this.ChkXLS.Location = new System.Drawing.Point(826, 35);
            this.ChkXLS.Name = "ChkXLS";
            this.ChkXLS.Properties.Caption = "tExcel";
            this.ChkXLS.Size = new System.Drawing.Size(75, 19);
            this.ChkXLS.TabIndex = 760;
            this.ChkXLS.Tag = "tExcel";
            this.ChkXLS.CheckedChanged += new System.EventHandler(this.ChkXLS_CheckedChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.Appearance.Image")));
            this.labelControl24.Appearance.Options.UseImage = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(810, 12);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(16, 16);
            this.labelControl24.TabIndex = 761;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.Appearance.Image")));
            this.labelControl26.Appearance.Options.UseImage = true;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(810, 37);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(16, 16);
            this.labelControl26.TabIndex = 762;
            // 
            // ChkImportar
            // 
            this.ChkImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkImportar.Enabled = false;
            this.ChkImportar.Location = new System.Drawing.Point(855, 131);
            this.ChkImportar.Name = "ChkImportar";
            this.ChkImportar.Properties.Caption = "tImportar";
            this.ChkImportar.Size = new System.Drawing.Size(75, 19);
            this.ChkImportar.TabIndex = 763;
            this.ChkImportar.Tag = "tImportar";
            this.ChkImportar.CheckedChanged += new System.EventHandler(this.ChkImportar_CheckedChanged);
            // 
            // PnlServicioDuplicado
            // 
            this.PnlServicioDuplicado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlServicioDuplicado.BackColor = System.Drawing.Color.Moccasin;
            this.PnlServicioDuplicado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlServicioDuplicado.Controls.Add(this.labelControl30);
            this.PnlServicioDuplicado.Controls.Add(this.labelControl29);
            this.PnlServicioDuplicado.Controls.Add(this.labelControl28);
            this.PnlServicioDuplicado.Controls.Add(this.labelControl27);
            this.PnlServicioDuplicado.Location = new System.Drawing.Point(144, 556);
            this.PnlServicioDuplicado.Name = "PnlServicioDuplicado";
            this.PnlServicioDuplicado.Size = new System.Drawing.Size(637, 50);
            this.PnlServicioDuplicado.TabIndex = 764;
            this.PnlServicioDuplicado.Visible = false;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseForeColor = true;
            this.labelControl30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl30.Location = new System.Drawing.Point(98, 27);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(159, 13);
            this.labelControl30.TabIndex = 3;
            this.labelControl30.Tag = "tPulseAquiParaVerElServicio";
            this.labelControl30.Text = "tPulseAquiParaVerElServicio";
            this.labelControl30.Click += new System.EventHandler(this.labelControl30_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(98, 8);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(296, 13);
            this.labelControl29.TabIndex = 2;
            this.labelControl29.Tag = "tSeHaDetectadoUnServicioSimilarDesmarqueLaCasillaImportar";
            this.labelControl29.Text = "tSeHaDetectadoUnServicioSimilarDesmarqueLaCasillaImportar";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(43, 16);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 16);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Tag = "tNota";
            this.labelControl28.Text = "tNota";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl27.Appearance.Image")));
            this.labelControl27.Appearance.Options.UseImage = true;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl27.Location = new System.Drawing.Point(0, 0);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(37, 48);
            this.labelControl27.TabIndex = 0;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(787, 555);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(143, 23);
            this.ProgressBar.TabIndex = 765;
            this.ProgressBar.Visible = false;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(99, 69);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(61, 13);
            this.labelControl31.TabIndex = 768;
            this.labelControl31.Tag = "tTipoServicio";
            this.labelControl31.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(681, 66);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 767;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // ChkCopiarCodCliente
            // 
            this.ChkCopiarCodCliente.Location = new System.Drawing.Point(826, 59);
            this.ChkCopiarCodCliente.Name = "ChkCopiarCodCliente";
            this.ChkCopiarCodCliente.Properties.Caption = "tCopiarCodCliente";
            this.ChkCopiarCodCliente.Size = new System.Drawing.Size(115, 19);
            this.ChkCopiarCodCliente.TabIndex = 770;
            this.ChkCopiarCodCliente.Tag = "tCopiarCodCliente";
            this.ChkCopiarCodCliente.Visible = false;
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(99, 95);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 772;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(229, 92);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 771;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(331, 66);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(344, 20);
            this.TxtDesTipoServicio.TabIndex = 769;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(229, 66);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(96, 20);
            this.TxtCodTipoServicio.TabIndex = 766;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(658, 634);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.Mask.BeepOnError = true;
            this.TxtFax.Properties.MaxLength = 255;
            this.TxtFax.Size = new System.Drawing.Size(275, 20);
            this.TxtFax.TabIndex = 757;
            this.TxtFax.Visible = false;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(114, 634);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.MaxLength = 255;
            this.TxtEmail.Size = new System.Drawing.Size(408, 20);
            this.TxtEmail.TabIndex = 755;
            this.TxtEmail.Visible = false;
            // 
            // TxtMovil
            // 
            this.TxtMovil.Activar = true;
            this.TxtMovil.EnterMoveNextControl = true;
            this.TxtMovil.Location = new System.Drawing.Point(658, 608);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMovil.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMovil.Properties.Mask.BeepOnError = true;
            this.TxtMovil.Properties.MaxLength = 255;
            this.TxtMovil.Size = new System.Drawing.Size(150, 20);
            this.TxtMovil.TabIndex = 753;
            this.TxtMovil.Visible = false;
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(372, 608);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.Mask.BeepOnError = true;
            this.TxtTelefono.Properties.MaxLength = 255;
            this.TxtTelefono.Size = new System.Drawing.Size(150, 20);
            this.TxtTelefono.TabIndex = 751;
            this.TxtTelefono.Visible = false;
            // 
            // TxtCiudad
            // 
            this.TxtCiudad.Activar = true;
            this.TxtCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCiudad.EnterMoveNextControl = true;
            this.TxtCiudad.Location = new System.Drawing.Point(451, 610);
            this.TxtCiudad.Name = "TxtCiudad";
            this.TxtCiudad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCiudad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCiudad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCiudad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCiudad.Properties.Mask.BeepOnError = true;
            this.TxtCiudad.Properties.MaxLength = 255;
            this.TxtCiudad.Size = new System.Drawing.Size(97, 20);
            this.TxtCiudad.TabIndex = 750;
            this.TxtCiudad.Visible = false;
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(373, 610);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.Mask.BeepOnError = true;
            this.TxtCodPostal.Properties.MaxLength = 255;
            this.TxtCodPostal.Size = new System.Drawing.Size(77, 20);
            this.TxtCodPostal.TabIndex = 749;
            this.TxtCodPostal.Visible = false;
            // 
            // TxtDireccion
            // 
            this.TxtDireccion.Activar = true;
            this.TxtDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDireccion.EnterMoveNextControl = true;
            this.TxtDireccion.Location = new System.Drawing.Point(549, 610);
            this.TxtDireccion.Name = "TxtDireccion";
            this.TxtDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDireccion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDireccion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDireccion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDireccion.Properties.Mask.BeepOnError = true;
            this.TxtDireccion.Properties.MaxLength = 255;
            this.TxtDireccion.Size = new System.Drawing.Size(384, 20);
            this.TxtDireccion.TabIndex = 747;
            this.TxtDireccion.Visible = false;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(114, 608);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(150, 20);
            this.TxtNombre.TabIndex = 745;
            this.TxtNombre.Visible = false;
            // 
            // TxtNif
            // 
            this.TxtNif.Activar = true;
            this.TxtNif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtNif.EnterMoveNextControl = true;
            this.TxtNif.Location = new System.Drawing.Point(114, 610);
            this.TxtNif.Name = "TxtNif";
            this.TxtNif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNif.Properties.Mask.BeepOnError = true;
            this.TxtNif.Properties.MaxLength = 255;
            this.TxtNif.Size = new System.Drawing.Size(150, 20);
            this.TxtNif.TabIndex = 741;
            this.TxtNif.Visible = false;
            // 
            // TxtPoblacionLlegada
            // 
            this.TxtPoblacionLlegada.Activar = true;
            this.TxtPoblacionLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtPoblacionLlegada.EnterMoveNextControl = true;
            this.TxtPoblacionLlegada.Location = new System.Drawing.Point(370, 389);
            this.TxtPoblacionLlegada.Name = "TxtPoblacionLlegada";
            this.TxtPoblacionLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionLlegada.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionLlegada.Size = new System.Drawing.Size(266, 20);
            this.TxtPoblacionLlegada.TabIndex = 721;
            // 
            // TxtPoblacionSalida
            // 
            this.TxtPoblacionSalida.Activar = true;
            this.TxtPoblacionSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtPoblacionSalida.EnterMoveNextControl = true;
            this.TxtPoblacionSalida.Location = new System.Drawing.Point(108, 389);
            this.TxtPoblacionSalida.Name = "TxtPoblacionSalida";
            this.TxtPoblacionSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionSalida.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionSalida.Size = new System.Drawing.Size(241, 20);
            this.TxtPoblacionSalida.TabIndex = 720;
            // 
            // TxtGrupo
            // 
            this.TxtGrupo.Activar = true;
            this.TxtGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtGrupo.EnterMoveNextControl = true;
            this.TxtGrupo.Location = new System.Drawing.Point(370, 242);
            this.TxtGrupo.Name = "TxtGrupo";
            this.TxtGrupo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGrupo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGrupo.Properties.Mask.BeepOnError = true;
            this.TxtGrupo.Size = new System.Drawing.Size(160, 20);
            this.TxtGrupo.TabIndex = 714;
            // 
            // TxtVuelo
            // 
            this.TxtVuelo.Activar = true;
            this.TxtVuelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtVuelo.EnterMoveNextControl = true;
            this.TxtVuelo.Location = new System.Drawing.Point(732, 216);
            this.TxtVuelo.Name = "TxtVuelo";
            this.TxtVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVuelo.Properties.Mask.BeepOnError = true;
            this.TxtVuelo.Size = new System.Drawing.Size(198, 20);
            this.TxtVuelo.TabIndex = 713;
            // 
            // TxtResponsable
            // 
            this.TxtResponsable.Activar = true;
            this.TxtResponsable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtResponsable.EnterMoveNextControl = true;
            this.TxtResponsable.Location = new System.Drawing.Point(108, 242);
            this.TxtResponsable.Name = "TxtResponsable";
            this.TxtResponsable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtResponsable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtResponsable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtResponsable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtResponsable.Properties.Mask.BeepOnError = true;
            this.TxtResponsable.Size = new System.Drawing.Size(153, 20);
            this.TxtResponsable.TabIndex = 712;
            // 
            // TxtNumPlazas
            // 
            this.TxtNumPlazas.Activar = true;
            this.TxtNumPlazas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtNumPlazas.EnterMoveNextControl = true;
            this.TxtNumPlazas.Location = new System.Drawing.Point(558, 216);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazas.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazas.Size = new System.Drawing.Size(69, 20);
            this.TxtNumPlazas.TabIndex = 705;
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(732, 190);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(198, 20);
            this.TxtReferencia.TabIndex = 698;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(108, 164);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(822, 20);
            this.TxtDescripcion.TabIndex = 696;
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(331, 40);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(344, 20);
            this.TxtDesCliente.TabIndex = 692;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(229, 40);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(96, 20);
            this.TxtCodCliente.TabIndex = 691;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // BtVerPlantilla
            // 
            this.BtVerPlantilla.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtVerPlantilla.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerPlantilla.Appearance.Options.UseBackColor = true;
            this.BtVerPlantilla.Appearance.Options.UseForeColor = true;
            this.BtVerPlantilla.Location = new System.Drawing.Point(879, 11);
            this.BtVerPlantilla.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerPlantilla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerPlantilla.Margin = new System.Windows.Forms.Padding(1);
            this.BtVerPlantilla.Name = "BtVerPlantilla";
            this.BtVerPlantilla.Size = new System.Drawing.Size(81, 19);
            this.BtVerPlantilla.TabIndex = 774;
            this.BtVerPlantilla.Tag = "tVerPlantilla";
            this.BtVerPlantilla.Text = "tVerPlantilla";
            this.BtVerPlantilla.Click += new System.EventHandler(this.BtVerPlantilla_Click);
            // 
            // Frm_ImportacionXML_Volcano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 617);
            this.Controls.Add(this.BtVerPlantilla);
            this.Controls.Add(this.BtAnterior);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.ChkCopiarCodCliente);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.PnlServicioDuplicado);
            this.Controls.Add(this.ChkImportar);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.ChkXLS);
            this.Controls.Add(this.ChkXML);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.TxtCiudad);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.TxtDireccion);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtNif);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.LblCountXML);
            this.Controls.Add(this.BtSiguiente);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtItinerario);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtAnotaciones);
            this.Controls.Add(this.LblAnotaciones);
            this.Controls.Add(this.TxtPoblacionLlegada);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtPoblacionSalida);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtLugarLlegada);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtGrupo);
            this.Controls.Add(this.LblGrupo);
            this.Controls.Add(this.TxtVuelo);
            this.Controls.Add(this.LblVuelo);
            this.Controls.Add(this.TxtResponsable);
            this.Controls.Add(this.LblResponsable);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtNumPlazas);
            this.Controls.Add(this.LblNumPlazas);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.BtNuevoCliente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl16);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ImportacionXML_Volcano";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImportarServicios";
            this.Text = "tImportarServicios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ImportacionXML_Volcano_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ImportacionXML_Volcano_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkXLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImportar.Properties)).EndInit();
            this.PnlServicioDuplicado.ResumeLayout(false);
            this.PnlServicioDuplicado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        private UserControls.Uc_TextBox TxtDesCliente;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtDescripcion;
        public UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        public UserControls.Uc_TextBox TxtNumPlazas;
        private DevExpress.XtraEditors.LabelControl LblNumPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtVuelo;
        private DevExpress.XtraEditors.LabelControl LblVuelo;
        public UserControls.Uc_TextBox TxtResponsable;
        private DevExpress.XtraEditors.LabelControl LblResponsable;
        public UserControls.Uc_TextBox TxtGrupo;
        private DevExpress.XtraEditors.LabelControl LblGrupo;
        public UserControls.Uc_TextBox TxtPoblacionLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public UserControls.Uc_TextBox TxtPoblacionSalida;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit TxtLugarLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit TxtLugarSalida;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit TxtAnotaciones;
        private DevExpress.XtraEditors.LabelControl LblAnotaciones;
        private DevExpress.XtraEditors.MemoEdit TxtItinerario;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtAnterior;
        private DevExpress.XtraEditors.SimpleButton BtSiguiente;
        private DevExpress.XtraEditors.LabelControl LblCountXML;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public UserControls.Uc_TextBox TxtNif;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public UserControls.Uc_TextBox TxtDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public UserControls.Uc_TextBox TxtCiudad;
        public UserControls.Uc_TextBox TxtCodPostal;
        public UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        public UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        public UserControls.Uc_TextBox TxtMovil;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public UserControls.Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.CheckEdit ChkXML;
        private DevExpress.XtraEditors.CheckEdit ChkXLS;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit ChkImportar;
        private System.Windows.Forms.Panel PnlServicioDuplicado;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.CheckEdit ChkCopiarCodCliente;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtVerPlantilla;
    }
}
