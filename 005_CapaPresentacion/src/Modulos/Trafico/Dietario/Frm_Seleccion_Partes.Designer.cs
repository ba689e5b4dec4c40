namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Seleccion_Partes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Seleccion_Partes));
            this.BtSeleccionarConductores = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkNoImprimirServiciosDeColaboradores = new DevExpress.XtraEditors.CheckEdit();
            this.BtSeleccionarColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarServiciosAConductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarServiciosAClientes = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarFestivosAConductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarServiciosAColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtPartesDeActividad = new DevExpress.XtraEditors.SimpleButton();
            this.BtServiciosPorConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarServiciosAOrganismos = new DevExpress.XtraEditors.SimpleButton();
            this.BtServiciosAgrupadoHora = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.BtServiciosFormatoRegular = new DevExpress.XtraEditors.SimpleButton();
            this.BtSincronizarConOutlook = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoDeServicios = new DevExpress.XtraEditors.SimpleButton();
            this.BtPublicarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnvioOrdenWebfleet = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoPrimerServicio = new DevExpress.XtraEditors.SimpleButton();
            this.LblNumConductoresSeleccionados = new DevExpress.XtraEditors.LabelControl();
            this.BtServiciosPorConductorResumido = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarServiciosAsistentes = new DevExpress.XtraEditors.SimpleButton();
            this.BtGeoactio = new DevExpress.XtraEditors.SimpleButton();
            this.BtHorasDeJornada = new DevExpress.XtraEditors.SimpleButton();
            this.BtServiciosPorVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoLimpieza = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.BtServiciosTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarDocumentos = new DevExpress.XtraEditors.SimpleButton();
            this.BtServiciosPorTipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtSincronizarMTS = new DevExpress.XtraEditors.SimpleButton();
            this.DropDownHojaRuta = new DevExpress.XtraEditors.DropDownButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.BtServiciosPorTipoYConductorIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoEmpresasRutasVehiculos = new DevExpress.XtraEditors.SimpleButton();
            this.BtLogisplan = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoImprimirServiciosDeColaboradores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSeleccionarConductores
            // 
            this.BtSeleccionarConductores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarConductores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarConductores.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarConductores.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarConductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarConductores.ImageOptions.Image")));
            this.BtSeleccionarConductores.Location = new System.Drawing.Point(84, 176);
            this.BtSeleccionarConductores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarConductores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarConductores.Name = "BtSeleccionarConductores";
            this.BtSeleccionarConductores.Size = new System.Drawing.Size(207, 24);
            this.BtSeleccionarConductores.TabIndex = 8;
            this.BtSeleccionarConductores.Tag = "tSeleccionarConductores";
            this.BtSeleccionarConductores.Text = "tSeleccionarConductores";
            this.BtSeleccionarConductores.Click += new System.EventHandler(this.BtSeleccionarConductores_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(348, 505);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit3.TabIndex = 682;
            this.pictureEdit3.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(22, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(370, 37);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Tag = "tImpresionPartesTrabajoInformes";
            this.labelControl5.Text = "tImpresionPartesTrabajoInformes";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(10, 395);
            this.panelControl2.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(411, 505);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 683;
            this.pictureEdit1.Visible = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(411, 565);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 684;
            this.pictureEdit2.Visible = false;
            // 
            // ChkNoImprimirServiciosDeColaboradores
            // 
            this.ChkNoImprimirServiciosDeColaboradores.Location = new System.Drawing.Point(82, 152);
            this.ChkNoImprimirServiciosDeColaboradores.Name = "ChkNoImprimirServiciosDeColaboradores";
            this.ChkNoImprimirServiciosDeColaboradores.Properties.Caption = "tNoImprimirServiciosDeColaboradores";
            this.ChkNoImprimirServiciosDeColaboradores.Size = new System.Drawing.Size(249, 19);
            this.ChkNoImprimirServiciosDeColaboradores.TabIndex = 7;
            this.ChkNoImprimirServiciosDeColaboradores.Tag = "tNoImprimirServiciosDeColaboradores";
            // 
            // BtSeleccionarColaboradores
            // 
            this.BtSeleccionarColaboradores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarColaboradores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarColaboradores.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarColaboradores.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarColaboradores.ImageOptions.Image")));
            this.BtSeleccionarColaboradores.Location = new System.Drawing.Point(84, 263);
            this.BtSeleccionarColaboradores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarColaboradores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarColaboradores.Name = "BtSeleccionarColaboradores";
            this.BtSeleccionarColaboradores.Size = new System.Drawing.Size(207, 24);
            this.BtSeleccionarColaboradores.TabIndex = 10;
            this.BtSeleccionarColaboradores.Tag = "tSeleccionarColaboradores";
            this.BtSeleccionarColaboradores.Text = "tSeleccionarColaboradores";
            this.BtSeleccionarColaboradores.Visible = false;
            this.BtSeleccionarColaboradores.Click += new System.EventHandler(this.BtSeleccionarColaboradores_Click);
            // 
            // BtNotificarServiciosAConductores
            // 
            this.BtNotificarServiciosAConductores.Location = new System.Drawing.Point(433, 499);
            this.BtNotificarServiciosAConductores.Name = "BtNotificarServiciosAConductores";
            this.BtNotificarServiciosAConductores.Size = new System.Drawing.Size(248, 23);
            this.BtNotificarServiciosAConductores.TabIndex = 691;
            this.BtNotificarServiciosAConductores.Tag = "tNotificarServiciosAConductores";
            this.BtNotificarServiciosAConductores.Text = "tNotificarServiciosAConductores";
            this.BtNotificarServiciosAConductores.Visible = false;
            this.BtNotificarServiciosAConductores.Click += new System.EventHandler(this.BtNotificarServiciosAConductores_Click);
            // 
            // BtNotificarServiciosAClientes
            // 
            this.BtNotificarServiciosAClientes.Location = new System.Drawing.Point(433, 557);
            this.BtNotificarServiciosAClientes.Name = "BtNotificarServiciosAClientes";
            this.BtNotificarServiciosAClientes.Size = new System.Drawing.Size(248, 23);
            this.BtNotificarServiciosAClientes.TabIndex = 692;
            this.BtNotificarServiciosAClientes.Tag = "tNotificarServiciosAClientes";
            this.BtNotificarServiciosAClientes.Text = "tNotificarServiciosAClientes";
            this.BtNotificarServiciosAClientes.Visible = false;
            this.BtNotificarServiciosAClientes.Click += new System.EventHandler(this.BtNotificarServiciosAClientes_Click);
            // 
            // BtNotificarFestivosAConductores
            // 
            this.BtNotificarFestivosAConductores.Location = new System.Drawing.Point(687, 499);
            this.BtNotificarFestivosAConductores.Name = "BtNotificarFestivosAConductores";
            this.BtNotificarFestivosAConductores.Size = new System.Drawing.Size(277, 23);
            this.BtNotificarFestivosAConductores.TabIndex = 693;
            this.BtNotificarFestivosAConductores.Tag = "tNotificarFestivosAConductores";
            this.BtNotificarFestivosAConductores.Text = "tNotificarFestivosAConductores";
            this.BtNotificarFestivosAConductores.Visible = false;
            this.BtNotificarFestivosAConductores.Click += new System.EventHandler(this.BtNotificarFestivosAConductores_Click);
            // 
            // BtNotificarServiciosAColaboradores
            // 
            this.BtNotificarServiciosAColaboradores.Location = new System.Drawing.Point(433, 528);
            this.BtNotificarServiciosAColaboradores.Name = "BtNotificarServiciosAColaboradores";
            this.BtNotificarServiciosAColaboradores.Size = new System.Drawing.Size(248, 23);
            this.BtNotificarServiciosAColaboradores.TabIndex = 694;
            this.BtNotificarServiciosAColaboradores.Tag = "tNotificarServiciosAColaboradores";
            this.BtNotificarServiciosAColaboradores.Text = "tNotificarServiciosAColaboradores";
            this.BtNotificarServiciosAColaboradores.Visible = false;
            this.BtNotificarServiciosAColaboradores.Click += new System.EventHandler(this.BtNotificarServiciosAColaboradores_Click);
            // 
            // BtPartesDeActividad
            // 
            this.BtPartesDeActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPartesDeActividad.ImageOptions.Image")));
            this.BtPartesDeActividad.Location = new System.Drawing.Point(84, 57);
            this.BtPartesDeActividad.Name = "BtPartesDeActividad";
            this.BtPartesDeActividad.Size = new System.Drawing.Size(207, 23);
            this.BtPartesDeActividad.TabIndex = 4;
            this.BtPartesDeActividad.Tag = "tPartesDeActividad";
            this.BtPartesDeActividad.Text = "tPartesDeActividad";
            this.BtPartesDeActividad.Click += new System.EventHandler(this.BtPartesDeActividad_Click);
            // 
            // BtServiciosPorConductor
            // 
            this.BtServiciosPorConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosPorConductor.ImageOptions.Image")));
            this.BtServiciosPorConductor.Location = new System.Drawing.Point(375, 115);
            this.BtServiciosPorConductor.Name = "BtServiciosPorConductor";
            this.BtServiciosPorConductor.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosPorConductor.TabIndex = 14;
            this.BtServiciosPorConductor.Tag = "tServiciosPorConductor";
            this.BtServiciosPorConductor.Text = "tServiciosPorConductor";
            this.BtServiciosPorConductor.Click += new System.EventHandler(this.BtServiciosPorConductor_Click);
            // 
            // BtNotificarServiciosAOrganismos
            // 
            this.BtNotificarServiciosAOrganismos.Location = new System.Drawing.Point(718, 260);
            this.BtNotificarServiciosAOrganismos.Name = "BtNotificarServiciosAOrganismos";
            this.BtNotificarServiciosAOrganismos.Size = new System.Drawing.Size(224, 23);
            this.BtNotificarServiciosAOrganismos.TabIndex = 29;
            this.BtNotificarServiciosAOrganismos.Tag = "tNotificarServiciosAOrganismos";
            this.BtNotificarServiciosAOrganismos.Text = "tNotificarServiciosAOrganismos";
            this.BtNotificarServiciosAOrganismos.Visible = false;
            this.BtNotificarServiciosAOrganismos.Click += new System.EventHandler(this.BtNotificarServiciosAOrganismos_Click);
            // 
            // BtServiciosAgrupadoHora
            // 
            this.BtServiciosAgrupadoHora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosAgrupadoHora.ImageOptions.Image")));
            this.BtServiciosAgrupadoHora.Location = new System.Drawing.Point(375, 175);
            this.BtServiciosAgrupadoHora.Name = "BtServiciosAgrupadoHora";
            this.BtServiciosAgrupadoHora.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosAgrupadoHora.TabIndex = 16;
            this.BtServiciosAgrupadoHora.Tag = "tServiciosAgrupadosPorHora";
            this.BtServiciosAgrupadoHora.Text = "tServiciosAgrupadosPorHora";
            this.BtServiciosAgrupadoHora.Click += new System.EventHandler(this.BtServiciosAgrupadoHora_Click);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(655, 57);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit8.TabIndex = 23;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(411, 535);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit9.TabIndex = 704;
            this.pictureEdit9.Visible = false;
            // 
            // BtServiciosFormatoRegular
            // 
            this.BtServiciosFormatoRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosFormatoRegular.ImageOptions.Image")));
            this.BtServiciosFormatoRegular.Location = new System.Drawing.Point(375, 262);
            this.BtServiciosFormatoRegular.Name = "BtServiciosFormatoRegular";
            this.BtServiciosFormatoRegular.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosFormatoRegular.TabIndex = 19;
            this.BtServiciosFormatoRegular.Tag = "tServiciosFormatoRegular";
            this.BtServiciosFormatoRegular.Text = "tServiciosFormatoRegular";
            this.BtServiciosFormatoRegular.Click += new System.EventHandler(this.BtServiciosFormatoRegular_Click);
            // 
            // BtSincronizarConOutlook
            // 
            this.BtSincronizarConOutlook.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSincronizarConOutlook.ImageOptions.Image")));
            this.BtSincronizarConOutlook.Location = new System.Drawing.Point(1064, 146);
            this.BtSincronizarConOutlook.Name = "BtSincronizarConOutlook";
            this.BtSincronizarConOutlook.Size = new System.Drawing.Size(224, 23);
            this.BtSincronizarConOutlook.TabIndex = 708;
            this.BtSincronizarConOutlook.Tag = "tSincronizarConOutlook";
            this.BtSincronizarConOutlook.Text = "tSincronizarConOutlook";
            this.BtSincronizarConOutlook.Visible = false;
            this.BtSincronizarConOutlook.Click += new System.EventHandler(this.BtSincronizarConOutlook_Click);
            // 
            // BtListadoDeServicios
            // 
            this.BtListadoDeServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoDeServicios.ImageOptions.Image")));
            this.BtListadoDeServicios.Location = new System.Drawing.Point(375, 57);
            this.BtListadoDeServicios.Name = "BtListadoDeServicios";
            this.BtListadoDeServicios.Size = new System.Drawing.Size(268, 23);
            this.BtListadoDeServicios.TabIndex = 12;
            this.BtListadoDeServicios.Tag = "tListadoDeServicios";
            this.BtListadoDeServicios.Text = "tListadoDeServicios";
            this.BtListadoDeServicios.Click += new System.EventHandler(this.BtListadoDeServicios_Click);
            // 
            // BtPublicarServicios
            // 
            this.BtPublicarServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtPublicarServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPublicarServicios.Appearance.Options.UseBackColor = true;
            this.BtPublicarServicios.Appearance.Options.UseForeColor = true;
            this.BtPublicarServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPublicarServicios.ImageOptions.Image")));
            this.BtPublicarServicios.Location = new System.Drawing.Point(718, 86);
            this.BtPublicarServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPublicarServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPublicarServicios.Name = "BtPublicarServicios";
            this.BtPublicarServicios.Size = new System.Drawing.Size(224, 24);
            this.BtPublicarServicios.TabIndex = 25;
            this.BtPublicarServicios.Tag = "tPublicarServiciosEnMobile";
            this.BtPublicarServicios.Text = "tPublicarServiciosEnMobile";
            this.BtPublicarServicios.Click += new System.EventHandler(this.BtPublicarServiciosMOBILE_Click);
            // 
            // BtEnvioOrdenWebfleet
            // 
            this.BtEnvioOrdenWebfleet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnvioOrdenWebfleet.ImageOptions.Image")));
            this.BtEnvioOrdenWebfleet.Location = new System.Drawing.Point(1064, 117);
            this.BtEnvioOrdenWebfleet.Name = "BtEnvioOrdenWebfleet";
            this.BtEnvioOrdenWebfleet.Size = new System.Drawing.Size(224, 23);
            this.BtEnvioOrdenWebfleet.TabIndex = 712;
            this.BtEnvioOrdenWebfleet.Tag = "tEnviarOrdenWebfleet";
            this.BtEnvioOrdenWebfleet.Text = "tEnviarOrdenWebfleet";
            this.BtEnvioOrdenWebfleet.Visible = false;
            this.BtEnvioOrdenWebfleet.Click += new System.EventHandler(this.BtEnvioOrdenWebfleet_Click);
            // 
            // BtListadoPrimerServicio
            // 
            this.BtListadoPrimerServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoPrimerServicio.ImageOptions.Image")));
            this.BtListadoPrimerServicio.Location = new System.Drawing.Point(375, 204);
            this.BtListadoPrimerServicio.Name = "BtListadoPrimerServicio";
            this.BtListadoPrimerServicio.Size = new System.Drawing.Size(268, 23);
            this.BtListadoPrimerServicio.TabIndex = 17;
            this.BtListadoPrimerServicio.Tag = "tListadoPrimerServicio";
            this.BtListadoPrimerServicio.Text = "tListadoPrimerServicio";
            this.BtListadoPrimerServicio.Click += new System.EventHandler(this.BtListadoPrimerServicio_Click);
            // 
            // LblNumConductoresSeleccionados
            // 
            this.LblNumConductoresSeleccionados.Location = new System.Drawing.Point(89, 53);
            this.LblNumConductoresSeleccionados.Name = "LblNumConductoresSeleccionados";
            this.LblNumConductoresSeleccionados.Size = new System.Drawing.Size(0, 13);
            this.LblNumConductoresSeleccionados.TabIndex = 3;
            this.LblNumConductoresSeleccionados.Visible = false;
            // 
            // BtServiciosPorConductorResumido
            // 
            this.BtServiciosPorConductorResumido.Location = new System.Drawing.Point(718, 291);
            this.BtServiciosPorConductorResumido.Name = "BtServiciosPorConductorResumido";
            this.BtServiciosPorConductorResumido.Size = new System.Drawing.Size(224, 23);
            this.BtServiciosPorConductorResumido.TabIndex = 30;
            this.BtServiciosPorConductorResumido.Tag = "tServiciosPorConductorResumido";
            this.BtServiciosPorConductorResumido.Text = "tServiciosPorConductorResumido";
            this.BtServiciosPorConductorResumido.Visible = false;
            this.BtServiciosPorConductorResumido.Click += new System.EventHandler(this.BtServiciosPorConductorResumido_Click);
            // 
            // BtNotificarServiciosAsistentes
            // 
            this.BtNotificarServiciosAsistentes.Location = new System.Drawing.Point(687, 528);
            this.BtNotificarServiciosAsistentes.Name = "BtNotificarServiciosAsistentes";
            this.BtNotificarServiciosAsistentes.Size = new System.Drawing.Size(277, 23);
            this.BtNotificarServiciosAsistentes.TabIndex = 717;
            this.BtNotificarServiciosAsistentes.Tag = "tNotificarServiciosAAsistentes";
            this.BtNotificarServiciosAsistentes.Text = "tNotificarServiciosAAsistentes";
            this.BtNotificarServiciosAsistentes.Visible = false;
            this.BtNotificarServiciosAsistentes.Click += new System.EventHandler(this.BtNotificarServiciosAsistentes_Click);
            // 
            // BtGeoactio
            // 
            this.BtGeoactio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGeoactio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGeoactio.Appearance.Options.UseBackColor = true;
            this.BtGeoactio.Appearance.Options.UseForeColor = true;
            this.BtGeoactio.Location = new System.Drawing.Point(718, 230);
            this.BtGeoactio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeoactio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeoactio.Name = "BtGeoactio";
            this.BtGeoactio.Size = new System.Drawing.Size(224, 24);
            this.BtGeoactio.TabIndex = 28;
            this.BtGeoactio.Tag = "tPublicarEnGeoactio";
            this.BtGeoactio.Text = "tPublicarEnGeoactio";
            this.BtGeoactio.Visible = false;
            this.BtGeoactio.Click += new System.EventHandler(this.BtGeoactio_Click);
            // 
            // BtHorasDeJornada
            // 
            this.BtHorasDeJornada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtHorasDeJornada.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtHorasDeJornada.Appearance.Options.UseBackColor = true;
            this.BtHorasDeJornada.Appearance.Options.UseForeColor = true;
            this.BtHorasDeJornada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtHorasDeJornada.ImageOptions.Image")));
            this.BtHorasDeJornada.Location = new System.Drawing.Point(84, 206);
            this.BtHorasDeJornada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtHorasDeJornada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtHorasDeJornada.Name = "BtHorasDeJornada";
            this.BtHorasDeJornada.Size = new System.Drawing.Size(207, 24);
            this.BtHorasDeJornada.TabIndex = 9;
            this.BtHorasDeJornada.Tag = "tHorasJornada";
            this.BtHorasDeJornada.Text = "tHorasJornada";
            this.BtHorasDeJornada.Visible = false;
            this.BtHorasDeJornada.Click += new System.EventHandler(this.BtHorasDeJornada_Click);
            // 
            // BtServiciosPorVehiculo
            // 
            this.BtServiciosPorVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosPorVehiculo.ImageOptions.Image")));
            this.BtServiciosPorVehiculo.Location = new System.Drawing.Point(375, 144);
            this.BtServiciosPorVehiculo.Name = "BtServiciosPorVehiculo";
            this.BtServiciosPorVehiculo.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosPorVehiculo.TabIndex = 15;
            this.BtServiciosPorVehiculo.Tag = "tServiciosPorVehiculo";
            this.BtServiciosPorVehiculo.Text = "tServiciosPorVehiculo";
            this.BtServiciosPorVehiculo.Click += new System.EventHandler(this.BtServiciosPorVehiculo_Click);
            // 
            // BtListadoLimpieza
            // 
            this.BtListadoLimpieza.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoLimpieza.ImageOptions.Image")));
            this.BtListadoLimpieza.Location = new System.Drawing.Point(375, 233);
            this.BtListadoLimpieza.Name = "BtListadoLimpieza";
            this.BtListadoLimpieza.Size = new System.Drawing.Size(268, 23);
            this.BtListadoLimpieza.TabIndex = 18;
            this.BtListadoLimpieza.Tag = "tListadoVehiculosParaControlLimpieza";
            this.BtListadoLimpieza.Text = "tListadoVehiculosParaControlLimpieza";
            this.BtListadoLimpieza.Click += new System.EventHandler(this.BtListadoLimpieza_Click);
            // 
            // BtNotificarMasivo
            // 
            this.BtNotificarMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtNotificarMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtNotificarMasivo.Appearance.Options.UseBackColor = true;
            this.BtNotificarMasivo.Appearance.Options.UseForeColor = true;
            this.BtNotificarMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNotificarMasivo.ImageOptions.Image")));
            this.BtNotificarMasivo.Location = new System.Drawing.Point(718, 57);
            this.BtNotificarMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNotificarMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNotificarMasivo.Name = "BtNotificarMasivo";
            this.BtNotificarMasivo.Size = new System.Drawing.Size(224, 23);
            this.BtNotificarMasivo.TabIndex = 24;
            this.BtNotificarMasivo.Tag = "tNotificarServicios";
            this.BtNotificarMasivo.Text = "tNotificarServicios";
            this.BtNotificarMasivo.Click += new System.EventHandler(this.BtNotificarMasivo_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(312, 57);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit4.TabIndex = 11;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(21, 57);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit5.TabIndex = 2;
            // 
            // BtServiciosTipoServicio
            // 
            this.BtServiciosTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosTipoServicio.ImageOptions.Image")));
            this.BtServiciosTipoServicio.Location = new System.Drawing.Point(375, 86);
            this.BtServiciosTipoServicio.Name = "BtServiciosTipoServicio";
            this.BtServiciosTipoServicio.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosTipoServicio.TabIndex = 13;
            this.BtServiciosTipoServicio.Tag = "tListadoServiciosTipoServicio";
            this.BtServiciosTipoServicio.Text = "tListadoServiciosTipoServicio";
            this.BtServiciosTipoServicio.Click += new System.EventHandler(this.BtServiciosTipoServicio_Click);
            // 
            // BtMostrarDocumentos
            // 
            this.BtMostrarDocumentos.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarDocumentos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarDocumentos.Appearance.Options.UseBackColor = true;
            this.BtMostrarDocumentos.Appearance.Options.UseForeColor = true;
            this.BtMostrarDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarDocumentos.ImageOptions.Image")));
            this.BtMostrarDocumentos.Location = new System.Drawing.Point(84, 116);
            this.BtMostrarDocumentos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarDocumentos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarDocumentos.Name = "BtMostrarDocumentos";
            this.BtMostrarDocumentos.Size = new System.Drawing.Size(207, 24);
            this.BtMostrarDocumentos.TabIndex = 6;
            this.BtMostrarDocumentos.Tag = "tMostrarDocumentos";
            this.BtMostrarDocumentos.Text = "tMostrarDocumentos";
            this.BtMostrarDocumentos.Visible = false;
            this.BtMostrarDocumentos.Click += new System.EventHandler(this.BtMostrarDocumentos_Click);
            // 
            // BtServiciosPorTipo
            // 
            this.BtServiciosPorTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosPorTipo.ImageOptions.Image")));
            this.BtServiciosPorTipo.Location = new System.Drawing.Point(375, 291);
            this.BtServiciosPorTipo.Name = "BtServiciosPorTipo";
            this.BtServiciosPorTipo.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosPorTipo.TabIndex = 20;
            this.BtServiciosPorTipo.Tag = "tServiciosPorTipo";
            this.BtServiciosPorTipo.Text = "tServiciosPorTipo";
            this.BtServiciosPorTipo.Click += new System.EventHandler(this.BtServiciosPorTipo_Click);
            // 
            // BtSincronizarMTS
            // 
            this.BtSincronizarMTS.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSincronizarMTS.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSincronizarMTS.Appearance.Options.UseBackColor = true;
            this.BtSincronizarMTS.Appearance.Options.UseForeColor = true;
            this.BtSincronizarMTS.Location = new System.Drawing.Point(718, 116);
            this.BtSincronizarMTS.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSincronizarMTS.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSincronizarMTS.Name = "BtSincronizarMTS";
            this.BtSincronizarMTS.Size = new System.Drawing.Size(224, 24);
            this.BtSincronizarMTS.TabIndex = 26;
            this.BtSincronizarMTS.Tag = "tSincronizarMTS";
            this.BtSincronizarMTS.Text = "tSincronizarMTS";
            this.BtSincronizarMTS.Visible = false;
            this.BtSincronizarMTS.Click += new System.EventHandler(this.BtSincronizarMTS_Click);
            // 
            // DropDownHojaRuta
            // 
            this.DropDownHojaRuta.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.DropDownHojaRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownHojaRuta.ImageOptions.Image")));
            this.DropDownHojaRuta.Location = new System.Drawing.Point(84, 81);
            this.DropDownHojaRuta.Name = "DropDownHojaRuta";
            this.DropDownHojaRuta.Size = new System.Drawing.Size(207, 23);
            this.DropDownHojaRuta.TabIndex = 5;
            this.DropDownHojaRuta.Tag = "tHojasDeRuta";
            this.DropDownHojaRuta.Text = "tHojasDeRuta";
            this.DropDownHojaRuta.Click += new System.EventHandler(this.DropDownHojaRuta_Click);
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "mail_attachment.jpg");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "document_text.jpg");
            // 
            // BtServiciosPorTipoYConductorIncidencia
            // 
            this.BtServiciosPorTipoYConductorIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtServiciosPorTipoYConductorIncidencia.ImageOptions.Image")));
            this.BtServiciosPorTipoYConductorIncidencia.Location = new System.Drawing.Point(375, 320);
            this.BtServiciosPorTipoYConductorIncidencia.Name = "BtServiciosPorTipoYConductorIncidencia";
            this.BtServiciosPorTipoYConductorIncidencia.Size = new System.Drawing.Size(268, 23);
            this.BtServiciosPorTipoYConductorIncidencia.TabIndex = 21;
            this.BtServiciosPorTipoYConductorIncidencia.Tag = "tListadoServiciosTipoServicioEIncidencias";
            this.BtServiciosPorTipoYConductorIncidencia.Text = "tListadoServiciosTipoServicioEIncidencias";
            this.BtServiciosPorTipoYConductorIncidencia.Click += new System.EventHandler(this.BtServiciosPorTipoYConductorIncidencia_Click);
            // 
            // BtListadoEmpresasRutasVehiculos
            // 
            this.BtListadoEmpresasRutasVehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoEmpresasRutasVehiculos.ImageOptions.Image")));
            this.BtListadoEmpresasRutasVehiculos.Location = new System.Drawing.Point(375, 349);
            this.BtListadoEmpresasRutasVehiculos.Name = "BtListadoEmpresasRutasVehiculos";
            this.BtListadoEmpresasRutasVehiculos.Size = new System.Drawing.Size(268, 23);
            this.BtListadoEmpresasRutasVehiculos.TabIndex = 22;
            this.BtListadoEmpresasRutasVehiculos.Tag = "tEmpresasDeRutasYVehiculos";
            this.BtListadoEmpresasRutasVehiculos.Text = "tEmpresasDeRutasYVehiculos";
            this.BtListadoEmpresasRutasVehiculos.Click += new System.EventHandler(this.BtListadoEmpresasRutasVehiculos_Click);
            // 
            // BtLogisplan
            // 
            this.BtLogisplan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLogisplan.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLogisplan.Appearance.Options.UseBackColor = true;
            this.BtLogisplan.Appearance.Options.UseForeColor = true;
            this.BtLogisplan.Location = new System.Drawing.Point(717, 146);
            this.BtLogisplan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLogisplan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLogisplan.Name = "BtLogisplan";
            this.BtLogisplan.Size = new System.Drawing.Size(224, 24);
            this.BtLogisplan.TabIndex = 27;
            this.BtLogisplan.Tag = "Logisplan";
            this.BtLogisplan.Text = "Logisplan";
            this.BtLogisplan.Visible = false;
            this.BtLogisplan.Click += new System.EventHandler(this.BtExportarLogisplan_Click);
            // 
            // Frm_Seleccion_Partes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 395);
            this.Controls.Add(this.BtLogisplan);
            this.Controls.Add(this.BtListadoEmpresasRutasVehiculos);
            this.Controls.Add(this.BtServiciosPorTipoYConductorIncidencia);
            this.Controls.Add(this.DropDownHojaRuta);
            this.Controls.Add(this.BtSincronizarMTS);
            this.Controls.Add(this.BtServiciosPorTipo);
            this.Controls.Add(this.BtMostrarDocumentos);
            this.Controls.Add(this.BtServiciosTipoServicio);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.BtNotificarMasivo);
            this.Controls.Add(this.BtListadoLimpieza);
            this.Controls.Add(this.BtServiciosPorVehiculo);
            this.Controls.Add(this.BtHorasDeJornada);
            this.Controls.Add(this.BtGeoactio);
            this.Controls.Add(this.BtNotificarServiciosAsistentes);
            this.Controls.Add(this.BtServiciosPorConductorResumido);
            this.Controls.Add(this.LblNumConductoresSeleccionados);
            this.Controls.Add(this.BtListadoPrimerServicio);
            this.Controls.Add(this.BtEnvioOrdenWebfleet);
            this.Controls.Add(this.BtPublicarServicios);
            this.Controls.Add(this.BtListadoDeServicios);
            this.Controls.Add(this.BtSincronizarConOutlook);
            this.Controls.Add(this.BtServiciosFormatoRegular);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.BtServiciosAgrupadoHora);
            this.Controls.Add(this.BtNotificarServiciosAOrganismos);
            this.Controls.Add(this.BtServiciosPorConductor);
            this.Controls.Add(this.BtPartesDeActividad);
            this.Controls.Add(this.BtNotificarServiciosAColaboradores);
            this.Controls.Add(this.BtNotificarFestivosAConductores);
            this.Controls.Add(this.BtNotificarServiciosAClientes);
            this.Controls.Add(this.BtNotificarServiciosAConductores);
            this.Controls.Add(this.BtSeleccionarColaboradores);
            this.Controls.Add(this.ChkNoImprimirServiciosDeColaboradores);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtSeleccionarConductores);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Seleccion_Partes";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImpresionPartesTrabajoInformes";
            this.Text = "tImpresionPartesTrabajoInformes";
            this.Load += new System.EventHandler(this.Frm_Seleccion_Partes_Load);
            this.Shown += new System.EventHandler(this.Frm_Seleccion_Partes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoImprimirServiciosDeColaboradores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtSeleccionarConductores;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.CheckEdit ChkNoImprimirServiciosDeColaboradores;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarColaboradores;
        private DevExpress.XtraEditors.SimpleButton BtNotificarServiciosAConductores;
        private DevExpress.XtraEditors.SimpleButton BtNotificarServiciosAClientes;
        private DevExpress.XtraEditors.SimpleButton BtNotificarFestivosAConductores;
        private DevExpress.XtraEditors.SimpleButton BtNotificarServiciosAColaboradores;
        private DevExpress.XtraEditors.SimpleButton BtPartesDeActividad;
        private DevExpress.XtraEditors.SimpleButton BtServiciosPorConductor;
        private DevExpress.XtraEditors.SimpleButton BtNotificarServiciosAOrganismos;
        private DevExpress.XtraEditors.SimpleButton BtServiciosAgrupadoHora;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.SimpleButton BtServiciosFormatoRegular;
        private DevExpress.XtraEditors.SimpleButton BtSincronizarConOutlook;
        private DevExpress.XtraEditors.SimpleButton BtListadoDeServicios;
        private DevExpress.XtraEditors.SimpleButton BtPublicarServicios;
        private DevExpress.XtraEditors.SimpleButton BtEnvioOrdenWebfleet;
        private DevExpress.XtraEditors.SimpleButton BtListadoPrimerServicio;
        private DevExpress.XtraEditors.LabelControl LblNumConductoresSeleccionados;
        private DevExpress.XtraEditors.SimpleButton BtServiciosPorConductorResumido;
        private DevExpress.XtraEditors.SimpleButton BtNotificarServiciosAsistentes;
        private DevExpress.XtraEditors.SimpleButton BtGeoactio;
        private DevExpress.XtraEditors.SimpleButton BtHorasDeJornada;
        private DevExpress.XtraEditors.SimpleButton BtServiciosPorVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtListadoLimpieza;
        private DevExpress.XtraEditors.SimpleButton BtNotificarMasivo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton BtServiciosTipoServicio;
        private DevExpress.XtraEditors.SimpleButton BtMostrarDocumentos;
        private DevExpress.XtraEditors.SimpleButton BtServiciosPorTipo;
        private DevExpress.XtraEditors.SimpleButton BtSincronizarMTS;
        private DevExpress.XtraEditors.DropDownButton DropDownHojaRuta;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        private DevExpress.XtraEditors.SimpleButton BtServiciosPorTipoYConductorIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtListadoEmpresasRutasVehiculos;
        private DevExpress.XtraEditors.SimpleButton BtLogisplan;
    }
}
