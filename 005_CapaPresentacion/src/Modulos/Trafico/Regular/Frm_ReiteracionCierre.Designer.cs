namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_ReiteracionCierre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ReiteracionCierre));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraLlegadaConductor = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalidaConductor = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegadaConductor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalidaConductor = new DevExpress.XtraEditors.DateEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.LblKms = new DevExpress.XtraEditors.LabelControl();
            this.LblNumPlazas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.BtFirmaCliente = new DevExpress.XtraEditors.SimpleButton();
            this.ChkBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.BtVerRecorrido = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNumPlazasConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDiferenciasKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTiempoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsFinales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDiferenciasTiempo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTiempoServicioConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsIniciales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtRecuperarKms = new DevExpress.XtraEditors.SimpleButton();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.tIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabDietas = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDieta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaDieta = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCambioVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDescVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescVehiculoAnterior = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoAnterior = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TabRecaudacion = new DevExpress.XtraTab.XtraTabPage();
            this.LblTotalImporte = new DevExpress.XtraEditors.LabelControl();
            this.LblTotalBilletes = new DevExpress.XtraEditors.LabelControl();
            this.BtGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.GridRecaudaciones = new DevExpress.XtraGrid.GridControl();
            this.gvRecaudaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabKmsProveedor = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRecepcionWs = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEnvioWs = new DevExpress.XtraEditors.MemoEdit();
            this.TxtKmsFinPro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsIniPro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.ImgEstadosSolucionado = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtHoraPresenta = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPresentaConductor = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarCierre = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAbrirServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtHoraSalidaHaciaServicioConductor = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalidaHaciaServicioConductor = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigoVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigoConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegadaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiferenciasKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTiempoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiferenciasTiempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTiempoServicioConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.tIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            this.tabDietas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            this.TabCambioVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAnterior.Properties)).BeginInit();
            this.TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.TabRecaudacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecaudaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecaudaciones)).BeginInit();
            this.TabKmsProveedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRecepcionWs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEnvioWs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosSolucionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaHaciaServicioConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaHaciaServicioConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoConductor.Properties)).BeginInit();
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
            this.BtCancelar.Location = new System.Drawing.Point(726, 553);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 61;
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
            this.BtAceptar.Location = new System.Drawing.Point(832, 553);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 60;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(828, 226);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(57, 13);
            this.labelControl16.TabIndex = 51;
            this.labelControl16.Tag = "tDiferencias";
            this.labelControl16.Text = "tDiferencias";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(734, 226);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(47, 13);
            this.labelControl14.TabIndex = 49;
            this.labelControl14.Tag = "tKmsTotal";
            this.labelControl14.Text = "tKmsTotal";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(643, 226);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(56, 13);
            this.labelControl13.TabIndex = 47;
            this.labelControl13.Tag = "tKmsFinales";
            this.labelControl13.Text = "tKmsFinales";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(778, 184);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(57, 13);
            this.labelControl12.TabIndex = 39;
            this.labelControl12.Tag = "tDiferencias";
            this.labelControl12.Text = "tDiferencias";
            // 
            // TxtHoraLlegadaConductor
            // 
            this.TxtHoraLlegadaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegadaConductor.Location = new System.Drawing.Point(859, 129);
            this.TxtHoraLlegadaConductor.Name = "TxtHoraLlegadaConductor";
            this.TxtHoraLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegadaConductor.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraLlegadaConductor.TabIndex = 36;
            // 
            // TxtHoraSalidaConductor
            // 
            this.TxtHoraSalidaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalidaConductor.Location = new System.Drawing.Point(859, 103);
            this.TxtHoraSalidaConductor.Name = "TxtHoraSalidaConductor";
            this.TxtHoraSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalidaConductor.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraSalidaConductor.TabIndex = 32;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(553, 226);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Tag = "tKmsIniciales";
            this.labelControl6.Text = "tKmsIniciales";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(549, 158);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 41;
            this.labelControl7.Tag = "tNumPlazas";
            this.labelControl7.Text = "tNumPlazas";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(778, 132);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 13);
            this.labelControl8.TabIndex = 35;
            this.labelControl8.Tag = "tHoraLlegada";
            this.labelControl8.Text = "tHoraLlegada";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(778, 106);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 13);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Tag = "tHoraSalida";
            this.labelControl9.Text = "tHoraSalida";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(549, 132);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 13);
            this.labelControl10.TabIndex = 33;
            this.labelControl10.Tag = "tFechaLlegada";
            this.labelControl10.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegadaConductor
            // 
            this.TxtFechaLlegadaConductor.EditValue = null;
            this.TxtFechaLlegadaConductor.Location = new System.Drawing.Point(659, 129);
            this.TxtFechaLlegadaConductor.Name = "TxtFechaLlegadaConductor";
            this.TxtFechaLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegadaConductor.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegadaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegadaConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaLlegadaConductor.TabIndex = 34;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(549, 106);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(61, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Tag = "tFechaSalida";
            this.labelControl11.Text = "tFechaSalida";
            // 
            // TxtFechaSalidaConductor
            // 
            this.TxtFechaSalidaConductor.EditValue = null;
            this.TxtFechaSalidaConductor.Location = new System.Drawing.Point(659, 103);
            this.TxtFechaSalidaConductor.Name = "TxtFechaSalidaConductor";
            this.TxtFechaSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalidaConductor.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalidaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalidaConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalidaConductor.TabIndex = 28;
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegada.Enabled = false;
            this.TxtHoraLlegada.Location = new System.Drawing.Point(385, 103);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtHoraLlegada.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtHoraLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraLlegada.Properties.Appearance.Options.UseForeColor = true;
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegada.Properties.ReadOnly = true;
            this.TxtHoraLlegada.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraLlegada.TabIndex = 11;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Enabled = false;
            this.TxtHoraSalida.Location = new System.Drawing.Point(385, 77);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtHoraSalida.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtHoraSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraSalida.Properties.Appearance.Options.UseForeColor = true;
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Properties.ReadOnly = true;
            this.TxtHoraSalida.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraSalida.TabIndex = 7;
            // 
            // LblKms
            // 
            this.LblKms.Location = new System.Drawing.Point(75, 158);
            this.LblKms.Name = "LblKms";
            this.LblKms.Size = new System.Drawing.Size(23, 13);
            this.LblKms.TabIndex = 17;
            this.LblKms.Tag = "tKms";
            this.LblKms.Text = "tKms";
            // 
            // LblNumPlazas
            // 
            this.LblNumPlazas.Location = new System.Drawing.Point(75, 132);
            this.LblNumPlazas.Name = "LblNumPlazas";
            this.LblNumPlazas.Size = new System.Drawing.Size(55, 13);
            this.LblNumPlazas.TabIndex = 14;
            this.LblNumPlazas.Tag = "tNumPlazas";
            this.LblNumPlazas.Text = "tNumPlazas";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(304, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Tag = "tHoraLlegada";
            this.labelControl5.Text = "tHoraLlegada";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(304, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tHoraSalida";
            this.labelControl4.Text = "tHoraSalida";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 106);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Tag = "tFechaLlegada";
            this.labelControl3.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Enabled = false;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(185, 103);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaLlegada.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtFechaLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaLlegada.Properties.Appearance.Options.UseForeColor = true;
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Properties.ReadOnly = true;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaLlegada.TabIndex = 9;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(75, 80);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tFechaSalida";
            this.labelControl15.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Enabled = false;
            this.TxtFechaSalida.Location = new System.Drawing.Point(185, 77);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaSalida.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtFechaSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaSalida.Properties.Appearance.Options.UseForeColor = true;
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Properties.ReadOnly = true;
            this.TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalida.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(13, 17);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(210, 19);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Tag = "tServicioContratadoPorCliente";
            this.labelControl17.Text = "tServicioContratadoPorCliente";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(489, 17);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(229, 19);
            this.labelControl18.TabIndex = 21;
            this.labelControl18.Tag = "tServicioCerradoDatosConductor";
            this.labelControl18.Text = "tServicioCerradoDatosConductor";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(361, 129);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit5.TabIndex = 12;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(835, 155);
            this.pictureEdit6.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit6.TabIndex = 37;
            // 
            // BtFirmaCliente
            // 
            this.BtFirmaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtFirmaCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFirmaCliente.ImageOptions.Image")));
            this.BtFirmaCliente.Location = new System.Drawing.Point(268, 554);
            this.BtFirmaCliente.Name = "BtFirmaCliente";
            this.BtFirmaCliente.Size = new System.Drawing.Size(123, 23);
            this.BtFirmaCliente.TabIndex = 57;
            this.BtFirmaCliente.Tag = "tFirmaCliente";
            this.BtFirmaCliente.Text = "tFirmaCliente";
            this.BtFirmaCliente.Visible = false;
            this.BtFirmaCliente.Click += new System.EventHandler(this.BtFirmaCliente_Click);
            // 
            // ChkBloqueado
            // 
            this.ChkBloqueado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkBloqueado.Location = new System.Drawing.Point(11, 558);
            this.ChkBloqueado.Name = "ChkBloqueado";
            this.ChkBloqueado.Properties.Caption = "tVerificado";
            this.ChkBloqueado.Size = new System.Drawing.Size(251, 19);
            this.ChkBloqueado.TabIndex = 56;
            this.ChkBloqueado.Tag = "tVerificado";
            this.ChkBloqueado.Leave += new System.EventHandler(this.ChkBloqueado_Leave);
            // 
            // BtVerRecorrido
            // 
            this.BtVerRecorrido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVerRecorrido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerRecorrido.ImageOptions.Image")));
            this.BtVerRecorrido.Location = new System.Drawing.Point(474, 554);
            this.BtVerRecorrido.Name = "BtVerRecorrido";
            this.BtVerRecorrido.Size = new System.Drawing.Size(120, 23);
            this.BtVerRecorrido.TabIndex = 58;
            this.BtVerRecorrido.Tag = "tVerRecorrido";
            this.BtVerRecorrido.Text = "tVerRecorrido";
            this.BtVerRecorrido.Visible = false;
            this.BtVerRecorrido.Click += new System.EventHandler(this.BtVerRecorrido_Click);
            // 
            // TxtNumPlazasConductor
            // 
            this.TxtNumPlazasConductor.Activar = true;
            this.TxtNumPlazasConductor.EnterMoveNextControl = true;
            this.TxtNumPlazasConductor.Location = new System.Drawing.Point(659, 155);
            this.TxtNumPlazasConductor.Name = "TxtNumPlazasConductor";
            this.TxtNumPlazasConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazasConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazasConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazasConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazasConductor.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazasConductor.Properties.Mask.EditMask = "n0";
            this.TxtNumPlazasConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNumPlazasConductor.Size = new System.Drawing.Size(76, 20);
            this.TxtNumPlazasConductor.TabIndex = 42;
            // 
            // TxtDiferenciasKms
            // 
            this.TxtDiferenciasKms.Activar = false;
            this.TxtDiferenciasKms.Enabled = false;
            this.TxtDiferenciasKms.EnterMoveNextControl = true;
            this.TxtDiferenciasKms.Location = new System.Drawing.Point(825, 245);
            this.TxtDiferenciasKms.Name = "TxtDiferenciasKms";
            this.TxtDiferenciasKms.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDiferenciasKms.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtDiferenciasKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDiferenciasKms.Properties.Appearance.Options.UseForeColor = true;
            this.TxtDiferenciasKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDiferenciasKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDiferenciasKms.Properties.Mask.BeepOnError = true;
            this.TxtDiferenciasKms.Properties.Mask.EditMask = "n0";
            this.TxtDiferenciasKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtDiferenciasKms.Properties.ReadOnly = true;
            this.TxtDiferenciasKms.Size = new System.Drawing.Size(85, 20);
            this.TxtDiferenciasKms.TabIndex = 52;
            // 
            // TxtKmsTotal
            // 
            this.TxtKmsTotal.Activar = false;
            this.TxtKmsTotal.Enabled = false;
            this.TxtKmsTotal.EnterMoveNextControl = true;
            this.TxtKmsTotal.Location = new System.Drawing.Point(734, 245);
            this.TxtKmsTotal.Name = "TxtKmsTotal";
            this.TxtKmsTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtKmsTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtKmsTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsTotal.Properties.Appearance.Options.UseForeColor = true;
            this.TxtKmsTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsTotal.Properties.Mask.BeepOnError = true;
            this.TxtKmsTotal.Properties.Mask.EditMask = "n0";
            this.TxtKmsTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsTotal.Properties.ReadOnly = true;
            this.TxtKmsTotal.Size = new System.Drawing.Size(85, 20);
            this.TxtKmsTotal.TabIndex = 50;
            // 
            // TxtTiempoServicio
            // 
            this.TxtTiempoServicio.Activar = false;
            this.TxtTiempoServicio.Enabled = false;
            this.TxtTiempoServicio.EnterMoveNextControl = true;
            this.TxtTiempoServicio.Location = new System.Drawing.Point(385, 129);
            this.TxtTiempoServicio.Name = "TxtTiempoServicio";
            this.TxtTiempoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTiempoServicio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtTiempoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTiempoServicio.Properties.Appearance.Options.UseForeColor = true;
            this.TxtTiempoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTiempoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTiempoServicio.Properties.Mask.BeepOnError = true;
            this.TxtTiempoServicio.Properties.Mask.EditMask = "n0";
            this.TxtTiempoServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTiempoServicio.Properties.ReadOnly = true;
            this.TxtTiempoServicio.Size = new System.Drawing.Size(73, 20);
            this.TxtTiempoServicio.TabIndex = 13;
            // 
            // TxtKmsFinales
            // 
            this.TxtKmsFinales.Activar = true;
            this.TxtKmsFinales.EnterMoveNextControl = true;
            this.TxtKmsFinales.Location = new System.Drawing.Point(643, 245);
            this.TxtKmsFinales.Name = "TxtKmsFinales";
            this.TxtKmsFinales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsFinales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsFinales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsFinales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsFinales.Properties.Mask.BeepOnError = true;
            this.TxtKmsFinales.Properties.Mask.EditMask = "n0";
            this.TxtKmsFinales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsFinales.Size = new System.Drawing.Size(85, 20);
            this.TxtKmsFinales.TabIndex = 48;
            this.TxtKmsFinales.Leave += new System.EventHandler(this.TxtKmsFinales_Leave);
            // 
            // TxtDiferenciasTiempo
            // 
            this.TxtDiferenciasTiempo.Activar = false;
            this.TxtDiferenciasTiempo.Enabled = false;
            this.TxtDiferenciasTiempo.EnterMoveNextControl = true;
            this.TxtDiferenciasTiempo.Location = new System.Drawing.Point(859, 181);
            this.TxtDiferenciasTiempo.Name = "TxtDiferenciasTiempo";
            this.TxtDiferenciasTiempo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDiferenciasTiempo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtDiferenciasTiempo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDiferenciasTiempo.Properties.Appearance.Options.UseForeColor = true;
            this.TxtDiferenciasTiempo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDiferenciasTiempo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDiferenciasTiempo.Properties.Mask.BeepOnError = true;
            this.TxtDiferenciasTiempo.Properties.Mask.EditMask = "n0";
            this.TxtDiferenciasTiempo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtDiferenciasTiempo.Properties.ReadOnly = true;
            this.TxtDiferenciasTiempo.Size = new System.Drawing.Size(73, 20);
            this.TxtDiferenciasTiempo.TabIndex = 40;
            // 
            // TxtTiempoServicioConductor
            // 
            this.TxtTiempoServicioConductor.Activar = false;
            this.TxtTiempoServicioConductor.Enabled = false;
            this.TxtTiempoServicioConductor.EnterMoveNextControl = true;
            this.TxtTiempoServicioConductor.Location = new System.Drawing.Point(859, 155);
            this.TxtTiempoServicioConductor.Name = "TxtTiempoServicioConductor";
            this.TxtTiempoServicioConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTiempoServicioConductor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtTiempoServicioConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTiempoServicioConductor.Properties.Appearance.Options.UseForeColor = true;
            this.TxtTiempoServicioConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTiempoServicioConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTiempoServicioConductor.Properties.Mask.BeepOnError = true;
            this.TxtTiempoServicioConductor.Properties.Mask.EditMask = "n0";
            this.TxtTiempoServicioConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTiempoServicioConductor.Properties.ReadOnly = true;
            this.TxtTiempoServicioConductor.Size = new System.Drawing.Size(73, 20);
            this.TxtTiempoServicioConductor.TabIndex = 38;
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = false;
            this.TxtKms.Enabled = false;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(185, 155);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtKms.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.Appearance.Options.UseForeColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.Mask.EditMask = "n0";
            this.TxtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKms.Properties.ReadOnly = true;
            this.TxtKms.Size = new System.Drawing.Size(100, 20);
            this.TxtKms.TabIndex = 18;
            // 
            // TxtKmsIniciales
            // 
            this.TxtKmsIniciales.Activar = true;
            this.TxtKmsIniciales.EnterMoveNextControl = true;
            this.TxtKmsIniciales.Location = new System.Drawing.Point(552, 245);
            this.TxtKmsIniciales.Name = "TxtKmsIniciales";
            this.TxtKmsIniciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsIniciales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsIniciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsIniciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsIniciales.Properties.Mask.BeepOnError = true;
            this.TxtKmsIniciales.Properties.Mask.EditMask = "n0";
            this.TxtKmsIniciales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsIniciales.Size = new System.Drawing.Size(85, 20);
            this.TxtKmsIniciales.TabIndex = 46;
            // 
            // TxtNumPlazas
            // 
            this.TxtNumPlazas.Activar = false;
            this.TxtNumPlazas.Enabled = false;
            this.TxtNumPlazas.EnterMoveNextControl = true;
            this.TxtNumPlazas.Location = new System.Drawing.Point(185, 129);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtNumPlazas.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazas.Properties.Appearance.Options.UseForeColor = true;
            this.TxtNumPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazas.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazas.Properties.Mask.EditMask = "n0";
            this.TxtNumPlazas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNumPlazas.Properties.ReadOnly = true;
            this.TxtNumPlazas.Size = new System.Drawing.Size(100, 20);
            this.TxtNumPlazas.TabIndex = 16;
            // 
            // BtRecuperarKms
            // 
            this.BtRecuperarKms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecuperarKms.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecuperarKms.ImageOptions.Image")));
            this.BtRecuperarKms.Location = new System.Drawing.Point(600, 553);
            this.BtRecuperarKms.Name = "BtRecuperarKms";
            this.BtRecuperarKms.Size = new System.Drawing.Size(120, 23);
            this.BtRecuperarKms.TabIndex = 59;
            this.BtRecuperarKms.Tag = "tRecuperarKms";
            this.BtRecuperarKms.Text = "tRecuperarKms";
            this.BtRecuperarKms.Visible = false;
            this.BtRecuperarKms.Click += new System.EventHandler(this.BtRecuperarKms_Click);
            // 
            // Tabs
            // 
            this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(13, 303);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.tIncidencias;
            this.Tabs.Size = new System.Drawing.Size(929, 244);
            this.Tabs.TabIndex = 55;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tIncidencias,
            this.tabDietas,
            this.TabCambioVehiculo,
            this.TabNotas,
            this.TabRecaudacion,
            this.TabKmsProveedor});
            this.Tabs.Tag = "";
            // 
            // tIncidencias
            // 
            this.tIncidencias.Controls.Add(this.BtEliminarIncidencia);
            this.tIncidencias.Controls.Add(this.BtModificarIncidencia);
            this.tIncidencias.Controls.Add(this.BtAnadirIncidencia);
            this.tIncidencias.Controls.Add(this.BtEliminar);
            this.tIncidencias.Controls.Add(this.BtModificar);
            this.tIncidencias.Controls.Add(this.BtNuevaIncidencia);
            this.tIncidencias.Controls.Add(this.GridIncidencias);
            this.tIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tIncidencias.ImageOptions.Image")));
            this.tIncidencias.Name = "tIncidencias";
            this.tIncidencias.Size = new System.Drawing.Size(923, 213);
            this.tIncidencias.Tag = "tIncidencias";
            this.tIncidencias.Text = "tIncidencias";
            // 
            // BtEliminarIncidencia
            // 
            this.BtEliminarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEliminarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarIncidencia.ImageOptions.Image")));
            this.BtEliminarIncidencia.Location = new System.Drawing.Point(602, 184);
            this.BtEliminarIncidencia.Name = "BtEliminarIncidencia";
            this.BtEliminarIncidencia.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarIncidencia.TabIndex = 3;
            this.BtEliminarIncidencia.Tag = "tEliminar";
            this.BtEliminarIncidencia.Text = "tEliminar";
            this.BtEliminarIncidencia.Click += new System.EventHandler(this.BtEliminarIncidencia_Click);
            // 
            // BtModificarIncidencia
            // 
            this.BtModificarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtModificarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarIncidencia.ImageOptions.Image")));
            this.BtModificarIncidencia.Location = new System.Drawing.Point(709, 184);
            this.BtModificarIncidencia.Name = "BtModificarIncidencia";
            this.BtModificarIncidencia.Size = new System.Drawing.Size(102, 23);
            this.BtModificarIncidencia.TabIndex = 2;
            this.BtModificarIncidencia.Tag = "tModificar";
            this.BtModificarIncidencia.Text = "tModificar";
            this.BtModificarIncidencia.Click += new System.EventHandler(this.BtModificarIncidencia_Click);
            // 
            // BtAnadirIncidencia
            // 
            this.BtAnadirIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAnadirIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirIncidencia.ImageOptions.Image")));
            this.BtAnadirIncidencia.Location = new System.Drawing.Point(816, 184);
            this.BtAnadirIncidencia.Name = "BtAnadirIncidencia";
            this.BtAnadirIncidencia.Size = new System.Drawing.Size(102, 23);
            this.BtAnadirIncidencia.TabIndex = 1;
            this.BtAnadirIncidencia.Tag = "tAnadir";
            this.BtAnadirIncidencia.Text = "tAnadir";
            this.BtAnadirIncidencia.Click += new System.EventHandler(this.BtAnadirIncidencia_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Location = new System.Drawing.Point(432, 294);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(75, 23);
            this.BtEliminar.TabIndex = 12;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(513, 294);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(75, 23);
            this.BtModificar.TabIndex = 11;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            // 
            // BtNuevaIncidencia
            // 
            this.BtNuevaIncidencia.Location = new System.Drawing.Point(594, 294);
            this.BtNuevaIncidencia.Name = "BtNuevaIncidencia";
            this.BtNuevaIncidencia.Size = new System.Drawing.Size(105, 23);
            this.BtNuevaIncidencia.TabIndex = 10;
            this.BtNuevaIncidencia.Tag = "tNuevaIncidencia";
            this.BtNuevaIncidencia.Text = "tNuevaIncidencia";
            // 
            // GridIncidencias
            // 
            this.GridIncidencias.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridIncidencias.Location = new System.Drawing.Point(0, 0);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(923, 178);
            this.GridIncidencias.TabIndex = 0;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            this.gvIncidencias.DoubleClick += new System.EventHandler(this.gvIncidencias_DoubleClick);
            // 
            // tabDietas
            // 
            this.tabDietas.Controls.Add(this.BtEliminarDieta);
            this.tabDietas.Controls.Add(this.BtModificarDieta);
            this.tabDietas.Controls.Add(this.BtAnadirDieta);
            this.tabDietas.Controls.Add(this.simpleButton1);
            this.tabDietas.Controls.Add(this.simpleButton2);
            this.tabDietas.Controls.Add(this.BtNuevaDieta);
            this.tabDietas.Controls.Add(this.GridDietas);
            this.tabDietas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDietas.ImageOptions.Image")));
            this.tabDietas.Name = "tabDietas";
            this.tabDietas.Size = new System.Drawing.Size(923, 213);
            this.tabDietas.Tag = "tDietas";
            this.tabDietas.Text = "tDietas";
            // 
            // BtEliminarDieta
            // 
            this.BtEliminarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEliminarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDieta.ImageOptions.Image")));
            this.BtEliminarDieta.Location = new System.Drawing.Point(602, 184);
            this.BtEliminarDieta.Name = "BtEliminarDieta";
            this.BtEliminarDieta.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDieta.TabIndex = 3;
            this.BtEliminarDieta.Tag = "tEliminar";
            this.BtEliminarDieta.Text = "tEliminar";
            this.BtEliminarDieta.Click += new System.EventHandler(this.BtEliminarDieta_Click);
            // 
            // BtModificarDieta
            // 
            this.BtModificarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtModificarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDieta.ImageOptions.Image")));
            this.BtModificarDieta.Location = new System.Drawing.Point(709, 184);
            this.BtModificarDieta.Name = "BtModificarDieta";
            this.BtModificarDieta.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDieta.TabIndex = 2;
            this.BtModificarDieta.Tag = "tModificar";
            this.BtModificarDieta.Text = "tModificar";
            this.BtModificarDieta.Click += new System.EventHandler(this.BtModificarDieta_Click);
            // 
            // BtAnadirDieta
            // 
            this.BtAnadirDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAnadirDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDieta.ImageOptions.Image")));
            this.BtAnadirDieta.Location = new System.Drawing.Point(816, 184);
            this.BtAnadirDieta.Name = "BtAnadirDieta";
            this.BtAnadirDieta.Size = new System.Drawing.Size(102, 23);
            this.BtAnadirDieta.TabIndex = 1;
            this.BtAnadirDieta.Tag = "tAnadir";
            this.BtAnadirDieta.Text = "tAnadir";
            this.BtAnadirDieta.Click += new System.EventHandler(this.BtAnadirDieta_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(429, 294);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Tag = "tEliminar";
            this.simpleButton1.Text = "tEliminar";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(510, 294);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 14;
            this.simpleButton2.Tag = "tModificar";
            this.simpleButton2.Text = "tModificar";
            // 
            // BtNuevaDieta
            // 
            this.BtNuevaDieta.Location = new System.Drawing.Point(591, 294);
            this.BtNuevaDieta.Name = "BtNuevaDieta";
            this.BtNuevaDieta.Size = new System.Drawing.Size(105, 23);
            this.BtNuevaDieta.TabIndex = 13;
            this.BtNuevaDieta.Tag = "tNuevaDieta";
            this.BtNuevaDieta.Text = "tNuevaDieta";
            // 
            // GridDietas
            // 
            this.GridDietas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDietas.Location = new System.Drawing.Point(0, 0);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.Size = new System.Drawing.Size(923, 178);
            this.GridDietas.TabIndex = 0;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            this.gvDietas.DoubleClick += new System.EventHandler(this.gvDietas_DoubleClick);
            // 
            // TabCambioVehiculo
            // 
            this.TabCambioVehiculo.Controls.Add(this.pictureEdit7);
            this.TabCambioVehiculo.Controls.Add(this.labelControl45);
            this.TabCambioVehiculo.Controls.Add(this.TxtMotivo);
            this.TabCambioVehiculo.Controls.Add(this.TxtDescVehiculoNuevo);
            this.TabCambioVehiculo.Controls.Add(this.labelControl44);
            this.TabCambioVehiculo.Controls.Add(this.TxtCodVehiculoNuevo);
            this.TabCambioVehiculo.Controls.Add(this.TxtDescVehiculoAnterior);
            this.TabCambioVehiculo.Controls.Add(this.labelControl43);
            this.TabCambioVehiculo.Controls.Add(this.TxtCodVehiculoAnterior);
            this.TabCambioVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCambioVehiculo.ImageOptions.Image")));
            this.TabCambioVehiculo.Name = "TabCambioVehiculo";
            this.TabCambioVehiculo.PageVisible = false;
            this.TabCambioVehiculo.Size = new System.Drawing.Size(923, 213);
            this.TabCambioVehiculo.Tag = "tCambioVehiculo";
            this.TabCambioVehiculo.Text = "tCambioVehiculo";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(7, 10);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 0;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(14, 66);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(36, 13);
            this.labelControl45.TabIndex = 7;
            this.labelControl45.Tag = "tMotivo";
            this.labelControl45.Text = "tMotivo";
            // 
            // TxtMotivo
            // 
            this.TxtMotivo.Enabled = false;
            this.TxtMotivo.Location = new System.Drawing.Point(14, 85);
            this.TxtMotivo.Name = "TxtMotivo";
            this.TxtMotivo.Size = new System.Drawing.Size(896, 106);
            this.TxtMotivo.TabIndex = 8;
            // 
            // TxtDescVehiculoNuevo
            // 
            this.TxtDescVehiculoNuevo.Activar = true;
            this.TxtDescVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtDescVehiculoNuevo.Location = new System.Drawing.Point(307, 37);
            this.TxtDescVehiculoNuevo.Name = "TxtDescVehiculoNuevo";
            this.TxtDescVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtDescVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoNuevo.Size = new System.Drawing.Size(333, 20);
            this.TxtDescVehiculoNuevo.TabIndex = 6;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(74, 40);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(74, 13);
            this.labelControl44.TabIndex = 4;
            this.labelControl44.Tag = "tVehiculoNuevo";
            this.labelControl44.Text = "tVehiculoNuevo";
            // 
            // TxtCodVehiculoNuevo
            // 
            this.TxtCodVehiculoNuevo.Activar = true;
            this.TxtCodVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtCodVehiculoNuevo.Location = new System.Drawing.Point(201, 37);
            this.TxtCodVehiculoNuevo.Name = "TxtCodVehiculoNuevo";
            this.TxtCodVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtCodVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoNuevo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoNuevo.TabIndex = 5;
            // 
            // TxtDescVehiculoAnterior
            // 
            this.TxtDescVehiculoAnterior.Activar = true;
            this.TxtDescVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtDescVehiculoAnterior.Location = new System.Drawing.Point(307, 11);
            this.TxtDescVehiculoAnterior.Name = "TxtDescVehiculoAnterior";
            this.TxtDescVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtDescVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoAnterior.Size = new System.Drawing.Size(333, 20);
            this.TxtDescVehiculoAnterior.TabIndex = 3;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(74, 14);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(82, 13);
            this.labelControl43.TabIndex = 1;
            this.labelControl43.Tag = "tVehiculoAnterior";
            this.labelControl43.Text = "tVehiculoAnterior";
            // 
            // TxtCodVehiculoAnterior
            // 
            this.TxtCodVehiculoAnterior.Activar = true;
            this.TxtCodVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtCodVehiculoAnterior.Location = new System.Drawing.Point(201, 11);
            this.TxtCodVehiculoAnterior.Name = "TxtCodVehiculoAnterior";
            this.TxtCodVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtCodVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoAnterior.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoAnterior.TabIndex = 2;
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.TxtNotas);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(923, 213);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(12, 12);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(900, 179);
            this.TxtNotas.TabIndex = 0;
            // 
            // TabRecaudacion
            // 
            this.TabRecaudacion.Controls.Add(this.LblTotalImporte);
            this.TabRecaudacion.Controls.Add(this.LblTotalBilletes);
            this.TabRecaudacion.Controls.Add(this.BtGuardar);
            this.TabRecaudacion.Controls.Add(this.GridRecaudaciones);
            this.TabRecaudacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRecaudacion.ImageOptions.Image")));
            this.TabRecaudacion.Name = "TabRecaudacion";
            this.TabRecaudacion.Size = new System.Drawing.Size(923, 213);
            this.TabRecaudacion.Tag = "tRecaudaciones";
            this.TabRecaudacion.Text = "tRecaudaciones";
            // 
            // LblTotalImporte
            // 
            this.LblTotalImporte.Appearance.Options.UseTextOptions = true;
            this.LblTotalImporte.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalImporte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblTotalImporte.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblTotalImporte.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTotalImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblTotalImporte.ImageOptions.Image")));
            this.LblTotalImporte.Location = new System.Drawing.Point(800, 158);
            this.LblTotalImporte.Name = "LblTotalImporte";
            this.LblTotalImporte.Size = new System.Drawing.Size(109, 20);
            this.LblTotalImporte.TabIndex = 2;
            this.LblTotalImporte.Tag = " ";
            this.LblTotalImporte.Text = "XX";
            // 
            // LblTotalBilletes
            // 
            this.LblTotalBilletes.Appearance.Options.UseTextOptions = true;
            this.LblTotalBilletes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalBilletes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblTotalBilletes.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblTotalBilletes.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTotalBilletes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblTotalBilletes.ImageOptions.Image")));
            this.LblTotalBilletes.Location = new System.Drawing.Point(667, 158);
            this.LblTotalBilletes.Name = "LblTotalBilletes";
            this.LblTotalBilletes.Size = new System.Drawing.Size(123, 20);
            this.LblTotalBilletes.TabIndex = 1;
            this.LblTotalBilletes.Tag = " ";
            this.LblTotalBilletes.Text = "XX";
            // 
            // BtGuardar
            // 
            this.BtGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardar.ImageOptions.Image")));
            this.BtGuardar.Location = new System.Drawing.Point(816, 184);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(102, 23);
            this.BtGuardar.TabIndex = 3;
            this.BtGuardar.Tag = "tGuardar";
            this.BtGuardar.Text = "tGuardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // GridRecaudaciones
            // 
            this.GridRecaudaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridRecaudaciones.Location = new System.Drawing.Point(0, 0);
            this.GridRecaudaciones.MainView = this.gvRecaudaciones;
            this.GridRecaudaciones.Name = "GridRecaudaciones";
            this.GridRecaudaciones.Size = new System.Drawing.Size(923, 156);
            this.GridRecaudaciones.TabIndex = 0;
            this.GridRecaudaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecaudaciones});
            // 
            // gvRecaudaciones
            // 
            this.gvRecaudaciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRecaudaciones.GridControl = this.GridRecaudaciones;
            this.gvRecaudaciones.Name = "gvRecaudaciones";
            this.gvRecaudaciones.OptionsBehavior.Editable = false;
            this.gvRecaudaciones.OptionsCustomization.AllowGroup = false;
            this.gvRecaudaciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecaudaciones.OptionsView.ShowAutoFilterRow = true;
            this.gvRecaudaciones.OptionsView.ShowGroupPanel = false;
            // 
            // TabKmsProveedor
            // 
            this.TabKmsProveedor.Controls.Add(this.labelControl35);
            this.TabKmsProveedor.Controls.Add(this.TxtRecepcionWs);
            this.TabKmsProveedor.Controls.Add(this.labelControl33);
            this.TabKmsProveedor.Controls.Add(this.TxtEnvioWs);
            this.TabKmsProveedor.Controls.Add(this.TxtKmsFinPro);
            this.TabKmsProveedor.Controls.Add(this.labelControl31);
            this.TabKmsProveedor.Controls.Add(this.TxtKmsIniPro);
            this.TabKmsProveedor.Controls.Add(this.labelControl32);
            this.TabKmsProveedor.Name = "TabKmsProveedor";
            this.TabKmsProveedor.PageVisible = false;
            this.TabKmsProveedor.Size = new System.Drawing.Size(923, 213);
            this.TabKmsProveedor.Text = "Kilometraje proveedor";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(19, 111);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(58, 13);
            this.labelControl35.TabIndex = 6;
            this.labelControl35.Tag = "Retorno WS";
            this.labelControl35.Text = "Retorno WS";
            // 
            // TxtRecepcionWs
            // 
            this.TxtRecepcionWs.Location = new System.Drawing.Point(20, 130);
            this.TxtRecepcionWs.Name = "TxtRecepcionWs";
            this.TxtRecepcionWs.Size = new System.Drawing.Size(879, 66);
            this.TxtRecepcionWs.TabIndex = 7;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(19, 49);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(45, 13);
            this.labelControl33.TabIndex = 4;
            this.labelControl33.Tag = "Envio WS";
            this.labelControl33.Text = "Envio WS";
            // 
            // TxtEnvioWs
            // 
            this.TxtEnvioWs.Location = new System.Drawing.Point(19, 68);
            this.TxtEnvioWs.Name = "TxtEnvioWs";
            this.TxtEnvioWs.Size = new System.Drawing.Size(879, 37);
            this.TxtEnvioWs.TabIndex = 5;
            // 
            // TxtKmsFinPro
            // 
            this.TxtKmsFinPro.Activar = true;
            this.TxtKmsFinPro.EnterMoveNextControl = true;
            this.TxtKmsFinPro.Location = new System.Drawing.Point(435, 17);
            this.TxtKmsFinPro.Name = "TxtKmsFinPro";
            this.TxtKmsFinPro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsFinPro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsFinPro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsFinPro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsFinPro.Properties.Mask.BeepOnError = true;
            this.TxtKmsFinPro.Properties.Mask.EditMask = "n0";
            this.TxtKmsFinPro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsFinPro.Size = new System.Drawing.Size(85, 20);
            this.TxtKmsFinPro.TabIndex = 3;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(300, 20);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(106, 13);
            this.labelControl31.TabIndex = 2;
            this.labelControl31.Tag = "Kms finales proveedor";
            this.labelControl31.Text = "Kms finales proveedor";
            // 
            // TxtKmsIniPro
            // 
            this.TxtKmsIniPro.Activar = true;
            this.TxtKmsIniPro.EnterMoveNextControl = true;
            this.TxtKmsIniPro.Location = new System.Drawing.Point(150, 17);
            this.TxtKmsIniPro.Name = "TxtKmsIniPro";
            this.TxtKmsIniPro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsIniPro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsIniPro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsIniPro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsIniPro.Properties.Mask.BeepOnError = true;
            this.TxtKmsIniPro.Properties.Mask.EditMask = "n0";
            this.TxtKmsIniPro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsIniPro.Size = new System.Drawing.Size(85, 20);
            this.TxtKmsIniPro.TabIndex = 1;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(20, 20);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(111, 13);
            this.labelControl32.TabIndex = 0;
            this.labelControl32.Tag = "Kms iniciales proveedor";
            this.labelControl32.Text = "Kms iniciales proveedor";
            // 
            // ImgEstadosSolucionado
            // 
            this.ImgEstadosSolucionado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosSolucionado.ImageStream")));
            this.ImgEstadosSolucionado.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.ImgEstadosSolucionado.Images.SetKeyName(0, "cancel_16x16.png");
            this.ImgEstadosSolucionado.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.ImgEstadosSolucionado.Images.SetKeyName(1, "apply_16x16.png");
            this.ImgEstadosSolucionado.InsertGalleryImage("alignhorizontalbottom_16x16.png", "images/alignment/alignhorizontalbottom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalbottom_16x16.png"), 2);
            this.ImgEstadosSolucionado.Images.SetKeyName(2, "alignhorizontalbottom_16x16.png");
            // 
            // TxtHoraPresenta
            // 
            this.TxtHoraPresenta.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraPresenta.Enabled = false;
            this.TxtHoraPresenta.Location = new System.Drawing.Point(385, 51);
            this.TxtHoraPresenta.Name = "TxtHoraPresenta";
            this.TxtHoraPresenta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtHoraPresenta.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtHoraPresenta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraPresenta.Properties.Appearance.Options.UseForeColor = true;
            this.TxtHoraPresenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraPresenta.Properties.ReadOnly = true;
            this.TxtHoraPresenta.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraPresenta.TabIndex = 5;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(304, 54);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(73, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Tag = "tHPresentacion";
            this.labelControl19.Text = "tHPresentacion";
            // 
            // TxtHoraPresentaConductor
            // 
            this.TxtHoraPresentaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraPresentaConductor.Location = new System.Drawing.Point(859, 77);
            this.TxtHoraPresentaConductor.Name = "TxtHoraPresentaConductor";
            this.TxtHoraPresentaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraPresentaConductor.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraPresentaConductor.TabIndex = 30;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(778, 80);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 13);
            this.labelControl20.TabIndex = 29;
            this.labelControl20.Tag = "tHPresentacion";
            this.labelControl20.Text = "tHPresentacion";
            // 
            // BtEliminarCierre
            // 
            this.BtEliminarCierre.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCierre.ImageOptions.Image")));
            this.BtEliminarCierre.Location = new System.Drawing.Point(142, 274);
            this.BtEliminarCierre.Name = "BtEliminarCierre";
            this.BtEliminarCierre.Size = new System.Drawing.Size(122, 23);
            this.BtEliminarCierre.TabIndex = 54;
            this.BtEliminarCierre.Tag = "tEliminarCierre";
            this.BtEliminarCierre.Text = "tEliminarCierre";
            this.BtEliminarCierre.Visible = false;
            this.BtEliminarCierre.Click += new System.EventHandler(this.BtEliminarCierre_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(13, 72);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 1;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(489, 72);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 22;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(161, 129);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit4.TabIndex = 15;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(739, 155);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 43;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(489, 226);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit8.TabIndex = 44;
            // 
            // BtAbrirServicio
            // 
            this.BtAbrirServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAbrirServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirServicio.ImageOptions.Image")));
            this.BtAbrirServicio.Location = new System.Drawing.Point(16, 274);
            this.BtAbrirServicio.Name = "BtAbrirServicio";
            this.BtAbrirServicio.Size = new System.Drawing.Size(120, 23);
            this.BtAbrirServicio.TabIndex = 53;
            this.BtAbrirServicio.Tag = "tVerServicio";
            this.BtAbrirServicio.Text = "tVerServicio";
            this.BtAbrirServicio.Visible = false;
            this.BtAbrirServicio.Click += new System.EventHandler(this.BtAbrirServicio_Click);
            // 
            // TxtHoraSalidaHaciaServicioConductor
            // 
            this.TxtHoraSalidaHaciaServicioConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalidaHaciaServicioConductor.Location = new System.Drawing.Point(859, 51);
            this.TxtHoraSalidaHaciaServicioConductor.Name = "TxtHoraSalidaHaciaServicioConductor";
            this.TxtHoraSalidaHaciaServicioConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalidaHaciaServicioConductor.Size = new System.Drawing.Size(73, 20);
            this.TxtHoraSalidaHaciaServicioConductor.TabIndex = 26;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(778, 54);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(59, 13);
            this.labelControl36.TabIndex = 25;
            this.labelControl36.Tag = "tHDeCamino";
            this.labelControl36.Text = "tHDeCamino";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(550, 54);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(58, 13);
            this.labelControl37.TabIndex = 23;
            this.labelControl37.Tag = "tFDeCamino";
            this.labelControl37.Text = "tFDeCamino";
            // 
            // TxtFechaSalidaHaciaServicioConductor
            // 
            this.TxtFechaSalidaHaciaServicioConductor.EditValue = null;
            this.TxtFechaSalidaHaciaServicioConductor.Location = new System.Drawing.Point(659, 51);
            this.TxtFechaSalidaHaciaServicioConductor.Name = "TxtFechaSalidaHaciaServicioConductor";
            this.TxtFechaSalidaHaciaServicioConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaSalidaHaciaServicioConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaSalidaHaciaServicioConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalidaHaciaServicioConductor.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalidaHaciaServicioConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalidaHaciaServicioConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalidaHaciaServicioConductor.TabIndex = 24;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(13, 195);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit9.TabIndex = 62;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 200);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Tag = "tVehiculo";
            this.labelControl1.Text = "tVehiculo";
            // 
            // TxtCodigoVehiculo
            // 
            this.TxtCodigoVehiculo.Activar = true;
            this.TxtCodigoVehiculo.Enabled = false;
            this.TxtCodigoVehiculo.EnterMoveNextControl = true;
            this.TxtCodigoVehiculo.Location = new System.Drawing.Point(185, 197);
            this.TxtCodigoVehiculo.Name = "TxtCodigoVehiculo";
            this.TxtCodigoVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCodigoVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoVehiculo.Properties.MaxLength = 9;
            this.TxtCodigoVehiculo.Size = new System.Drawing.Size(84, 20);
            this.TxtCodigoVehiculo.TabIndex = 64;
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.Enabled = false;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(275, 197);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.MaxLength = 200;
            this.TxtMatricula.Size = new System.Drawing.Size(183, 20);
            this.TxtMatricula.TabIndex = 66;
            // 
            // TxtNombreConductor
            // 
            this.TxtNombreConductor.Activar = true;
            this.TxtNombreConductor.Enabled = false;
            this.TxtNombreConductor.EnterMoveNextControl = true;
            this.TxtNombreConductor.Location = new System.Drawing.Point(275, 223);
            this.TxtNombreConductor.Name = "TxtNombreConductor";
            this.TxtNombreConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtNombreConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreConductor.Properties.MaxLength = 200;
            this.TxtNombreConductor.Size = new System.Drawing.Size(183, 20);
            this.TxtNombreConductor.TabIndex = 69;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(76, 226);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Tag = "tConductor";
            this.labelControl2.Text = "tConductor";
            // 
            // TxtCodigoConductor
            // 
            this.TxtCodigoConductor.Activar = true;
            this.TxtCodigoConductor.Enabled = false;
            this.TxtCodigoConductor.EnterMoveNextControl = true;
            this.TxtCodigoConductor.Location = new System.Drawing.Point(185, 223);
            this.TxtCodigoConductor.Name = "TxtCodigoConductor";
            this.TxtCodigoConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCodigoConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoConductor.Properties.MaxLength = 9;
            this.TxtCodigoConductor.Size = new System.Drawing.Size(84, 20);
            this.TxtCodigoConductor.TabIndex = 68;
            // 
            // Frm_ReiteracionCierre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 584);
            this.Controls.Add(this.TxtNombreConductor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigoConductor);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigoVehiculo);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.TxtHoraSalidaHaciaServicioConductor);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.TxtFechaSalidaHaciaServicioConductor);
            this.Controls.Add(this.BtAbrirServicio);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtEliminarCierre);
            this.Controls.Add(this.TxtHoraPresentaConductor);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtHoraPresenta);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.TxtDiferenciasKms);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.BtRecuperarKms);
            this.Controls.Add(this.BtVerRecorrido);
            this.Controls.Add(this.ChkBloqueado);
            this.Controls.Add(this.BtFirmaCliente);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.TxtNumPlazasConductor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtKmsTotal);
            this.Controls.Add(this.TxtTiempoServicio);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.TxtKmsFinales);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDiferenciasTiempo);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtTiempoServicioConductor);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.TxtHoraLlegadaConductor);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.TxtHoraSalidaConductor);
            this.Controls.Add(this.LblKms);
            this.Controls.Add(this.TxtKmsIniciales);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtNumPlazas);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.LblNumPlazas);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFechaLlegadaConductor);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFechaSalidaConductor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReiteracionCierre";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tCierreServicio";
            this.Text = "tCierreServicio";
            this.Load += new System.EventHandler(this.Frm_ReiteracionCierre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegadaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiferenciasKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTiempoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiferenciasTiempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTiempoServicioConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.tIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            this.tabDietas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            this.TabCambioVehiculo.ResumeLayout(false);
            this.TabCambioVehiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAnterior.Properties)).EndInit();
            this.TabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.TabRecaudacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRecaudaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecaudaciones)).EndInit();
            this.TabKmsProveedor.ResumeLayout(false);
            this.TabKmsProveedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRecepcionWs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEnvioWs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosSolucionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaHaciaServicioConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaHaciaServicioConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegadaConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaConductor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegadaConductor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalidaConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.LabelControl LblKms;
        private DevExpress.XtraEditors.LabelControl LblNumPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.SimpleButton BtFirmaCliente;
        private DevExpress.XtraEditors.CheckEdit ChkBloqueado;
        private DevExpress.XtraEditors.SimpleButton BtVerRecorrido;
        public UserControls.Uc_TextBox TxtNumPlazasConductor;
        public UserControls.Uc_TextBox TxtDiferenciasKms;
        public UserControls.Uc_TextBox TxtKmsTotal;
        public UserControls.Uc_TextBox TxtTiempoServicio;
        public UserControls.Uc_TextBox TxtKmsFinales;
        public UserControls.Uc_TextBox TxtDiferenciasTiempo;
        public UserControls.Uc_TextBox TxtTiempoServicioConductor;
        public UserControls.Uc_TextBox TxtKms;
        public UserControls.Uc_TextBox TxtKmsIniciales;
        public UserControls.Uc_TextBox TxtNumPlazas;
        private DevExpress.XtraEditors.SimpleButton BtRecuperarKms;
        public DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage tIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtEliminarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtModificarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtAnadirIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtNuevaIncidencia;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraTab.XtraTabPage tabDietas;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDieta;
        private DevExpress.XtraEditors.SimpleButton BtModificarDieta;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDieta;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton BtNuevaDieta;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraTab.XtraTabPage TabCambioVehiculo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.MemoEdit TxtMotivo;
        private UserControls.Uc_TextBox TxtDescVehiculoNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private UserControls.Uc_TextBox TxtCodVehiculoNuevo;
        private UserControls.Uc_TextBox TxtDescVehiculoAnterior;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private UserControls.Uc_TextBox TxtCodVehiculoAnterior;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraTab.XtraTabPage TabRecaudacion;
        private DevExpress.XtraEditors.LabelControl LblTotalImporte;
        private DevExpress.XtraEditors.LabelControl LblTotalBilletes;
        private DevExpress.XtraEditors.SimpleButton BtGuardar;
        private DevExpress.XtraGrid.GridControl GridRecaudaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecaudaciones;
        private DevExpress.XtraTab.XtraTabPage TabKmsProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.MemoEdit TxtRecepcionWs;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.MemoEdit TxtEnvioWs;
        public UserControls.Uc_TextBox TxtKmsFinPro;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public UserControls.Uc_TextBox TxtKmsIniPro;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.Utils.ImageCollection ImgEstadosSolucionado;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresenta;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentaConductor;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCierre;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.SimpleButton BtAbrirServicio;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaHaciaServicioConductor;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalidaHaciaServicioConductor;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtCodigoVehiculo;
        public UserControls.Uc_TextBox TxtMatricula;
        public UserControls.Uc_TextBox TxtNombreConductor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigoConductor;
    }
}
