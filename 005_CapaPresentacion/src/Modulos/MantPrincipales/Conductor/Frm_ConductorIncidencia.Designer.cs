namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor {
	partial class Frm_ConductorIncidencia {
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorIncidencia));
			this.ChkAfectaDietario = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
			this.lbFechaHasta = new DevExpress.XtraEditors.LabelControl();
			this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
			this.lbFechaDesde = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.lbHoraLlegada = new DevExpress.XtraEditors.LabelControl();
			this.lbHoraSalida = new DevExpress.XtraEditors.LabelControl();
			this.BtBuscarIncidencia = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.RadioOpciones = new DevExpress.XtraEditors.RadioGroup();
			this.TxtFechaIncidencia = new DevExpress.XtraEditors.DateEdit();
			this.lbFechaIncidencia = new DevExpress.XtraEditors.LabelControl();
			this.PanelAfectaDietario = new DevExpress.XtraEditors.PanelControl();
			this.BtCopiarHoras = new DevExpress.XtraEditors.SimpleButton();
			this.LblDiferenciaHoraria = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.TxtHoraIni = new DevExpress.XtraEditors.TimeEdit();
			this.TxtHoraFin = new DevExpress.XtraEditors.TimeEdit();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
			this.PnlCertificacion = new System.Windows.Forms.Panel();
			this.ChkVisibleDriver = new DevExpress.XtraEditors.CheckEdit();
			this.BtCertificadoN561Incidencias = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.LblUltimoHoraLlegada = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.LblUltimoHoraSalida = new DevExpress.XtraEditors.LabelControl();
			this.LblUltimoServicio = new DevExpress.XtraEditors.LabelControl();
			this.LblUltimoCliente = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaUltimoServicio = new DevExpress.XtraEditors.LabelControl();
			this.LblUltimoServicioDelDia = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.LblPrimerHoraLlegada = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.LblPrimerHoraSalida = new DevExpress.XtraEditors.LabelControl();
			this.LblPrimerServicio = new DevExpress.XtraEditors.LabelControl();
			this.LblPrimerCliente = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaPrimerServicio = new DevExpress.XtraEditors.LabelControl();
			this.LblPrimerServicioDelDia = new DevExpress.XtraEditors.LabelControl();
			this.TxtTipoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtTipoCod = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.ChkAfectaDietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RadioOpciones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIncidencia.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIncidencia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelAfectaDietario)).BeginInit();
			this.PanelAfectaDietario.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.PnlCertificacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ChkAfectaDietario
			// 
			this.ChkAfectaDietario.Location = new System.Drawing.Point(75, 10);
			this.ChkAfectaDietario.Name = "ChkAfectaDietario";
			this.ChkAfectaDietario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.ChkAfectaDietario.Properties.Appearance.Options.UseFont = true;
			this.ChkAfectaDietario.Properties.Caption = "tAfectaDietario";
			this.ChkAfectaDietario.Size = new System.Drawing.Size(254, 19);
			this.ChkAfectaDietario.TabIndex = 1;
			this.ChkAfectaDietario.Tag = "tAfectaDietario";
			this.ChkAfectaDietario.CheckedChanged += new System.EventHandler(this.ChkAfectaDietario_CheckedChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(122, 179);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(24, 13);
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Tag = "tTipo";
			this.labelControl5.Text = "tTipo";
			// 
			// TxtFechaHasta
			// 
			this.TxtFechaHasta.EditValue = null;
			this.TxtFechaHasta.Location = new System.Drawing.Point(165, 29);
			this.TxtFechaHasta.Name = "TxtFechaHasta";
			this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaHasta.TabIndex = 6;
			this.TxtFechaHasta.Leave += new System.EventHandler(this.TxtFechaHasta_Leave);
			// 
			// lbFechaHasta
			// 
			this.lbFechaHasta.Location = new System.Drawing.Point(71, 32);
			this.lbFechaHasta.Name = "lbFechaHasta";
			this.lbFechaHasta.Size = new System.Drawing.Size(61, 13);
			this.lbFechaHasta.TabIndex = 5;
			this.lbFechaHasta.Tag = "tFechaHasta";
			this.lbFechaHasta.Text = "tFechaHasta";
			// 
			// TxtFechaDesde
			// 
			this.TxtFechaDesde.EditValue = null;
			this.TxtFechaDesde.Location = new System.Drawing.Point(165, 3);
			this.TxtFechaDesde.Name = "TxtFechaDesde";
			this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaDesde.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaDesde.TabIndex = 2;
			this.TxtFechaDesde.EditValueChanged += new System.EventHandler(this.TxtFechaDesde_EditValueChanged);
			this.TxtFechaDesde.Leave += new System.EventHandler(this.TxtFechaDesde_Leave);
			// 
			// lbFechaDesde
			// 
			this.lbFechaDesde.Location = new System.Drawing.Point(71, 6);
			this.lbFechaDesde.Name = "lbFechaDesde";
			this.lbFechaDesde.Size = new System.Drawing.Size(63, 13);
			this.lbFechaDesde.TabIndex = 1;
			this.lbFechaDesde.Tag = "tFechaDesde";
			this.lbFechaDesde.Text = "tFechaDesde";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(638, 271);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(32, 13);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Tag = "tNotas";
			this.labelControl2.Text = "tNotas";
			// 
			// TxtDescripcion
			// 
			this.TxtDescripcion.Location = new System.Drawing.Point(637, 290);
			this.TxtDescripcion.Name = "TxtDescripcion";
			this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDescripcion.Properties.MaxLength = 255;
			this.TxtDescripcion.Size = new System.Drawing.Size(381, 101);
			this.TxtDescripcion.TabIndex = 13;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(75, 44);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(125, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Tag = "tActiveEstaOpcionCuando";
			this.labelControl1.Text = "tActiveEstaOpcionCuando";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(75, 76);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(104, 13);
			this.labelControl6.TabIndex = 4;
			this.labelControl6.Tag = "tNoSeleccioneCuando";
			this.labelControl6.Text = "tNoSeleccioneCuando";
			// 
			// lbHoraLlegada
			// 
			this.lbHoraLlegada.Location = new System.Drawing.Point(281, 32);
			this.lbHoraLlegada.Name = "lbHoraLlegada";
			this.lbHoraLlegada.Size = new System.Drawing.Size(55, 13);
			this.lbHoraLlegada.TabIndex = 7;
			this.lbHoraLlegada.Tag = "tHoraHasta";
			this.lbHoraLlegada.Text = "tHoraHasta";
			// 
			// lbHoraSalida
			// 
			this.lbHoraSalida.Location = new System.Drawing.Point(281, 6);
			this.lbHoraSalida.Name = "lbHoraSalida";
			this.lbHoraSalida.Size = new System.Drawing.Size(57, 13);
			this.lbHoraSalida.TabIndex = 3;
			this.lbHoraSalida.Tag = "tHoraDesde";
			this.lbHoraSalida.Text = "tHoraDesde";
			// 
			// BtBuscarIncidencia
			// 
			this.BtBuscarIncidencia.Appearance.BackColor = System.Drawing.Color.White;
			this.BtBuscarIncidencia.Appearance.Options.UseBackColor = true;
			this.BtBuscarIncidencia.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtBuscarIncidencia.ImageOptions.Image")));
			this.BtBuscarIncidencia.Location = new System.Drawing.Point(525, 176);
			this.BtBuscarIncidencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarIncidencia.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarIncidencia.Name = "BtBuscarIncidencia";
			this.BtBuscarIncidencia.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarIncidencia.TabIndex = 11;
			this.BtBuscarIncidencia.Text = "simpleButton1";
			this.BtBuscarIncidencia.Click += new System.EventHandler(this.BtBuscarIncidencia_Click);
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new System.Drawing.Point(16, 7);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(141, 13);
			this.labelControl9.TabIndex = 0;
			this.labelControl9.Tag = "tCertificacionActividades";
			this.labelControl9.Text = "tCertificacionActividades";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(16, 26);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(86, 13);
			this.labelControl10.TabIndex = 1;
			this.labelControl10.Tag = "tSeleccioneMotivo";
			this.labelControl10.Text = "tSeleccioneMotivo";
			// 
			// BtCancelar
			// 
			this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (231)))), ((int) (((byte) (76)))), ((int) (((byte) (60)))));
			this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelar.Appearance.Options.UseBackColor = true;
			this.BtCancelar.Appearance.Options.UseForeColor = true;
			this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtCancelar.ImageOptions.Image")));
			this.BtCancelar.Location = new System.Drawing.Point(823, 430);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtCancelar.TabIndex = 16;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
			// 
			// BtAceptar
			// 
			this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (148)))), ((int) (((byte) (187)))), ((int) (((byte) (29)))));
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtAceptar.ImageOptions.Image")));
			this.BtAceptar.Location = new System.Drawing.Point(925, 430);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 15;
			this.BtAceptar.Tag = "tAceptar";
			this.BtAceptar.Text = "tAceptar";
			this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
			// 
			// RadioOpciones
			// 
			this.RadioOpciones.Location = new System.Drawing.Point(16, 45);
			this.RadioOpciones.Name = "RadioOpciones";
			this.RadioOpciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.RadioOpciones.Properties.Appearance.Options.UseBackColor = true;
			this.RadioOpciones.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.RadioOpciones.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (1)), "tEstuvoBajaEnfermedad"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (2)), "tEstuvoVacaciones"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (3)), "tEstuvoPermisoDescanso"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (4)), "tCondujoVehiculo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (5)), "tEfectuoTrabajo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (6)), "tEstuvoDisponible")});
			this.RadioOpciones.Size = new System.Drawing.Size(468, 145);
			this.RadioOpciones.TabIndex = 2;
			// 
			// TxtFechaIncidencia
			// 
			this.TxtFechaIncidencia.EditValue = null;
			this.TxtFechaIncidencia.Location = new System.Drawing.Point(216, 124);
			this.TxtFechaIncidencia.Name = "TxtFechaIncidencia";
			this.TxtFechaIncidencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaIncidencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaIncidencia.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaIncidencia.TabIndex = 7;
			// 
			// lbFechaIncidencia
			// 
			this.lbFechaIncidencia.Location = new System.Drawing.Point(122, 127);
			this.lbFechaIncidencia.Name = "lbFechaIncidencia";
			this.lbFechaIncidencia.Size = new System.Drawing.Size(81, 13);
			this.lbFechaIncidencia.TabIndex = 6;
			this.lbFechaIncidencia.Tag = "tFechaIncidencia";
			this.lbFechaIncidencia.Text = "tFechaIncidencia";
			// 
			// PanelAfectaDietario
			// 
			this.PanelAfectaDietario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PanelAfectaDietario.Controls.Add(this.LblDiferenciaHoraria);
			this.PanelAfectaDietario.Controls.Add(this.pictureEdit2);
			this.PanelAfectaDietario.Controls.Add(this.lbHoraLlegada);
			this.PanelAfectaDietario.Controls.Add(this.lbHoraSalida);
			this.PanelAfectaDietario.Controls.Add(this.TxtFechaDesde);
			this.PanelAfectaDietario.Controls.Add(this.lbFechaDesde);
			this.PanelAfectaDietario.Controls.Add(this.lbFechaHasta);
			this.PanelAfectaDietario.Controls.Add(this.TxtFechaHasta);
			this.PanelAfectaDietario.Controls.Add(this.TxtHoraIni);
			this.PanelAfectaDietario.Controls.Add(this.TxtHoraFin);
			this.PanelAfectaDietario.Location = new System.Drawing.Point(51, 107);
			this.PanelAfectaDietario.Name = "PanelAfectaDietario";
			this.PanelAfectaDietario.Size = new System.Drawing.Size(515, 50);
			this.PanelAfectaDietario.TabIndex = 5;
			this.PanelAfectaDietario.Visible = false;
			// 
			// BtCopiarHoras
			// 
			this.BtCopiarHoras.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (114)))), ((int) (((byte) (198)))));
			this.BtCopiarHoras.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCopiarHoras.Appearance.Options.UseBackColor = true;
			this.BtCopiarHoras.Appearance.Options.UseForeColor = true;
			this.BtCopiarHoras.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtCopiarHoras.ImageOptions.Image")));
			this.BtCopiarHoras.Location = new System.Drawing.Point(637, 222);
			this.BtCopiarHoras.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCopiarHoras.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCopiarHoras.Name = "BtCopiarHoras";
			this.BtCopiarHoras.Size = new System.Drawing.Size(100, 24);
			this.BtCopiarHoras.TabIndex = 714;
			this.BtCopiarHoras.Tag = "tCopiar";
			this.BtCopiarHoras.Text = "tCopiar";
			this.BtCopiarHoras.Click += new System.EventHandler(this.BtCopiarHoras_Click);
			// 
			// LblDiferenciaHoraria
			// 
			this.LblDiferenciaHoraria.Location = new System.Drawing.Point(463, 32);
			this.LblDiferenciaHoraria.Name = "LblDiferenciaHoraria";
			this.LblDiferenciaHoraria.Size = new System.Drawing.Size(28, 13);
			this.LblDiferenciaHoraria.TabIndex = 9;
			this.LblDiferenciaHoraria.Text = "XX:XX";
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.EditValue = ((object) (resources.GetObject("pictureEdit2.EditValue")));
			this.pictureEdit2.Location = new System.Drawing.Point(17, 1);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Size = new System.Drawing.Size(48, 48);
			this.pictureEdit2.TabIndex = 0;
			// 
			// TxtHoraIni
			// 
			this.TxtHoraIni.EditValue = null;
			this.TxtHoraIni.Location = new System.Drawing.Point(364, 3);
			this.TxtHoraIni.Name = "TxtHoraIni";
			this.TxtHoraIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtHoraIni.Properties.Appearance.Options.UseBackColor = true;
			this.TxtHoraIni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtHoraIni.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtHoraIni.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.TxtHoraIni.Properties.Mask.BeepOnError = true;
			this.TxtHoraIni.Properties.Mask.EditMask = ".{0,150}";
			this.TxtHoraIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TxtHoraIni.Properties.MaxLength = 100;
			this.TxtHoraIni.Size = new System.Drawing.Size(78, 20);
			this.TxtHoraIni.TabIndex = 4;
			this.TxtHoraIni.EditValueChanged += new System.EventHandler(this.TxtHoraIni_EditValueChanged);
			this.TxtHoraIni.Leave += new System.EventHandler(this.TxtHoraIni_Leave);
			// 
			// TxtHoraFin
			// 
			this.TxtHoraFin.EditValue = null;
			this.TxtHoraFin.Location = new System.Drawing.Point(364, 29);
			this.TxtHoraFin.Name = "TxtHoraFin";
			this.TxtHoraFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtHoraFin.Properties.Appearance.Options.UseBackColor = true;
			this.TxtHoraFin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtHoraFin.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtHoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtHoraFin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.TxtHoraFin.Properties.Mask.BeepOnError = true;
			this.TxtHoraFin.Properties.Mask.EditMask = ".{0,150}";
			this.TxtHoraFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TxtHoraFin.Properties.MaxLength = 100;
			this.TxtHoraFin.Size = new System.Drawing.Size(78, 20);
			this.TxtHoraFin.TabIndex = 8;
			this.TxtHoraFin.Leave += new System.EventHandler(this.TxtHoraFin_Leave);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = ((object) (resources.GetObject("pictureEdit1.EditValue")));
			this.pictureEdit1.Location = new System.Drawing.Point(10, 12);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
			this.pictureEdit1.TabIndex = 0;
			// 
			// BtEliminar
			// 
			this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtEliminar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (231)))), ((int) (((byte) (76)))), ((int) (((byte) (60)))));
			this.BtEliminar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtEliminar.Appearance.Options.UseBackColor = true;
			this.BtEliminar.Appearance.Options.UseForeColor = true;
			this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtEliminar.ImageOptions.Image")));
			this.BtEliminar.Location = new System.Drawing.Point(721, 430);
			this.BtEliminar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtEliminar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtEliminar.Margin = new System.Windows.Forms.Padding(1);
			this.BtEliminar.Name = "BtEliminar";
			this.BtEliminar.Size = new System.Drawing.Size(100, 24);
			this.BtEliminar.TabIndex = 19;
			this.BtEliminar.Tag = "tEliminar";
			this.BtEliminar.Text = "tEliminar";
			this.BtEliminar.Visible = false;
			this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
			// 
			// PnlCertificacion
			// 
			this.PnlCertificacion.Controls.Add(this.labelControl9);
			this.PnlCertificacion.Controls.Add(this.labelControl10);
			this.PnlCertificacion.Controls.Add(this.RadioOpciones);
			this.PnlCertificacion.Location = new System.Drawing.Point(82, 201);
			this.PnlCertificacion.Name = "PnlCertificacion";
			this.PnlCertificacion.Size = new System.Drawing.Size(512, 209);
			this.PnlCertificacion.TabIndex = 14;
			// 
			// ChkVisibleDriver
			// 
			this.ChkVisibleDriver.Location = new System.Drawing.Point(396, 10);
			this.ChkVisibleDriver.Name = "ChkVisibleDriver";
			this.ChkVisibleDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.ChkVisibleDriver.Properties.Appearance.Options.UseFont = true;
			this.ChkVisibleDriver.Properties.Caption = "tVisibleEnDriver";
			this.ChkVisibleDriver.Size = new System.Drawing.Size(170, 19);
			this.ChkVisibleDriver.TabIndex = 2;
			this.ChkVisibleDriver.Tag = "tVisibleEnDriver";
			this.ChkVisibleDriver.Visible = false;
			// 
			// BtCertificadoN561Incidencias
			// 
			this.BtCertificadoN561Incidencias.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtCertificadoN561Incidencias.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("BtCertificadoN561Incidencias.ImageOptions.Image")));
			this.BtCertificadoN561Incidencias.Location = new System.Drawing.Point(10, 430);
			this.BtCertificadoN561Incidencias.Name = "BtCertificadoN561Incidencias";
			this.BtCertificadoN561Incidencias.Size = new System.Drawing.Size(136, 24);
			this.BtCertificadoN561Incidencias.TabIndex = 18;
			this.BtCertificadoN561Incidencias.Tag = "tCertificadoN561_2006";
			this.BtCertificadoN561Incidencias.Text = "tCertificadoN561_2006";
			this.BtCertificadoN561Incidencias.Visible = false;
			this.BtCertificadoN561Incidencias.Click += new System.EventHandler(this.BtCertificadoN561Incidencias_Click);
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Image = ((System.Drawing.Image) (resources.GetObject("labelControl13.Appearance.Image")));
			this.labelControl13.Appearance.Options.UseImage = true;
			this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl13.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
			this.labelControl13.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("labelControl13.ImageOptions.Image")));
			this.labelControl13.Location = new System.Drawing.Point(813, 89);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(16, 16);
			this.labelControl13.TabIndex = 700;
			// 
			// LblUltimoHoraLlegada
			// 
			this.LblUltimoHoraLlegada.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblUltimoHoraLlegada.Appearance.Options.UseFont = true;
			this.LblUltimoHoraLlegada.Location = new System.Drawing.Point(898, 89);
			this.LblUltimoHoraLlegada.Name = "LblUltimoHoraLlegada";
			this.LblUltimoHoraLlegada.Size = new System.Drawing.Size(51, 19);
			this.LblUltimoHoraLlegada.TabIndex = 698;
			this.LblUltimoHoraLlegada.Text = "XX:XX";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(835, 91);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(57, 13);
			this.labelControl3.TabIndex = 697;
			this.labelControl3.Tag = "tHLlegada";
			this.labelControl3.Text = "tHLlegada";
			// 
			// LblUltimoHoraSalida
			// 
			this.LblUltimoHoraSalida.Location = new System.Drawing.Point(754, 91);
			this.LblUltimoHoraSalida.Name = "LblUltimoHoraSalida";
			this.LblUltimoHoraSalida.Size = new System.Drawing.Size(28, 13);
			this.LblUltimoHoraSalida.TabIndex = 696;
			this.LblUltimoHoraSalida.Text = "XX:XX";
			// 
			// LblUltimoServicio
			// 
			this.LblUltimoServicio.Location = new System.Drawing.Point(754, 72);
			this.LblUltimoServicio.Name = "LblUltimoServicio";
			this.LblUltimoServicio.Size = new System.Drawing.Size(54, 13);
			this.LblUltimoServicio.TabIndex = 695;
			this.LblUltimoServicio.Text = "xxxxxxxxx";
			// 
			// LblUltimoCliente
			// 
			this.LblUltimoCliente.Location = new System.Drawing.Point(754, 53);
			this.LblUltimoCliente.Name = "LblUltimoCliente";
			this.LblUltimoCliente.Size = new System.Drawing.Size(54, 13);
			this.LblUltimoCliente.TabIndex = 694;
			this.LblUltimoCliente.Text = "xxxxxxxxx";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(693, 91);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(39, 13);
			this.labelControl7.TabIndex = 693;
			this.labelControl7.Tag = "tHSalida";
			this.labelControl7.Text = "tHSalida";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(693, 72);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(41, 13);
			this.labelControl8.TabIndex = 692;
			this.labelControl8.Tag = "tServicio";
			this.labelControl8.Text = "tServicio";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(693, 53);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(37, 13);
			this.labelControl11.TabIndex = 691;
			this.labelControl11.Tag = "tCliente";
			this.labelControl11.Text = "tCliente";
			// 
			// LblFechaUltimoServicio
			// 
			this.LblFechaUltimoServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblFechaUltimoServicio.Appearance.Options.UseFont = true;
			this.LblFechaUltimoServicio.Location = new System.Drawing.Point(835, 31);
			this.LblFechaUltimoServicio.Name = "LblFechaUltimoServicio";
			this.LblFechaUltimoServicio.Size = new System.Drawing.Size(89, 16);
			this.LblFechaUltimoServicio.TabIndex = 690;
			this.LblFechaUltimoServicio.Tag = "";
			this.LblFechaUltimoServicio.Text = "XX/XX/XXXX";
			// 
			// LblUltimoServicioDelDia
			// 
			this.LblUltimoServicioDelDia.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblUltimoServicioDelDia.Appearance.Options.UseFont = true;
			this.LblUltimoServicioDelDia.Location = new System.Drawing.Point(693, 31);
			this.LblUltimoServicioDelDia.Name = "LblUltimoServicioDelDia";
			this.LblUltimoServicioDelDia.Size = new System.Drawing.Size(136, 16);
			this.LblUltimoServicioDelDia.TabIndex = 689;
			this.LblUltimoServicioDelDia.Tag = "tUltimoServicioDelDia";
			this.LblUltimoServicioDelDia.Text = "tUltimoServicioDelDia";
			// 
			// labelControl4
			// 
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("labelControl4.ImageOptions.Image")));
			this.labelControl4.Location = new System.Drawing.Point(650, 27);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(24, 24);
			this.labelControl4.TabIndex = 701;
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Image = ((System.Drawing.Image) (resources.GetObject("labelControl12.Appearance.Image")));
			this.labelControl12.Appearance.Options.UseImage = true;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
			this.labelControl12.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("labelControl12.ImageOptions.Image")));
			this.labelControl12.Location = new System.Drawing.Point(669, 194);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(16, 16);
			this.labelControl12.TabIndex = 713;
			// 
			// labelControl14
			// 
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("labelControl14.ImageOptions.Image")));
			this.labelControl14.Location = new System.Drawing.Point(650, 132);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(24, 24);
			this.labelControl14.TabIndex = 712;
			// 
			// LblPrimerHoraLlegada
			// 
			this.LblPrimerHoraLlegada.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblPrimerHoraLlegada.Appearance.Options.UseFont = true;
			this.LblPrimerHoraLlegada.Location = new System.Drawing.Point(894, 196);
			this.LblPrimerHoraLlegada.Name = "LblPrimerHoraLlegada";
			this.LblPrimerHoraLlegada.Size = new System.Drawing.Size(28, 13);
			this.LblPrimerHoraLlegada.TabIndex = 711;
			this.LblPrimerHoraLlegada.Text = "XX:XX";
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.Location = new System.Drawing.Point(833, 196);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(48, 13);
			this.labelControl15.TabIndex = 710;
			this.labelControl15.Tag = "tHLlegada";
			this.labelControl15.Text = "tHLlegada";
			// 
			// LblPrimerHoraSalida
			// 
			this.LblPrimerHoraSalida.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblPrimerHoraSalida.Appearance.Options.UseFont = true;
			this.LblPrimerHoraSalida.Location = new System.Drawing.Point(752, 194);
			this.LblPrimerHoraSalida.Name = "LblPrimerHoraSalida";
			this.LblPrimerHoraSalida.Size = new System.Drawing.Size(51, 19);
			this.LblPrimerHoraSalida.TabIndex = 709;
			this.LblPrimerHoraSalida.Text = "XX:XX";
			// 
			// LblPrimerServicio
			// 
			this.LblPrimerServicio.Location = new System.Drawing.Point(752, 177);
			this.LblPrimerServicio.Name = "LblPrimerServicio";
			this.LblPrimerServicio.Size = new System.Drawing.Size(54, 13);
			this.LblPrimerServicio.TabIndex = 708;
			this.LblPrimerServicio.Text = "xxxxxxxxx";
			// 
			// LblPrimerCliente
			// 
			this.LblPrimerCliente.Location = new System.Drawing.Point(752, 158);
			this.LblPrimerCliente.Name = "LblPrimerCliente";
			this.LblPrimerCliente.Size = new System.Drawing.Size(54, 13);
			this.LblPrimerCliente.TabIndex = 707;
			this.LblPrimerCliente.Text = "xxxxxxxxx";
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.Location = new System.Drawing.Point(691, 196);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(47, 13);
			this.labelControl16.TabIndex = 706;
			this.labelControl16.Tag = "tHSalida";
			this.labelControl16.Text = "tHSalida";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(691, 177);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(41, 13);
			this.labelControl17.TabIndex = 705;
			this.labelControl17.Tag = "tServicio";
			this.labelControl17.Text = "tServicio";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(691, 158);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(37, 13);
			this.labelControl18.TabIndex = 704;
			this.labelControl18.Tag = "tCliente";
			this.labelControl18.Text = "tCliente";
			// 
			// LblFechaPrimerServicio
			// 
			this.LblFechaPrimerServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblFechaPrimerServicio.Appearance.Options.UseFont = true;
			this.LblFechaPrimerServicio.Location = new System.Drawing.Point(838, 136);
			this.LblFechaPrimerServicio.Name = "LblFechaPrimerServicio";
			this.LblFechaPrimerServicio.Size = new System.Drawing.Size(89, 16);
			this.LblFechaPrimerServicio.TabIndex = 703;
			this.LblFechaPrimerServicio.Tag = "";
			this.LblFechaPrimerServicio.Text = "XX/XX/XXXX";
			// 
			// LblPrimerServicioDelDia
			// 
			this.LblPrimerServicioDelDia.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LblPrimerServicioDelDia.Appearance.Options.UseFont = true;
			this.LblPrimerServicioDelDia.Location = new System.Drawing.Point(691, 136);
			this.LblPrimerServicioDelDia.Name = "LblPrimerServicioDelDia";
			this.LblPrimerServicioDelDia.Size = new System.Drawing.Size(139, 16);
			this.LblPrimerServicioDelDia.TabIndex = 702;
			this.LblPrimerServicioDelDia.Tag = "tPrimerServicioDelDia";
			this.LblPrimerServicioDelDia.Text = "tPrimerServicioDelDia";
			// 
			// TxtTipoDesc
			// 
			this.TxtTipoDesc.Activar = true;
			this.TxtTipoDesc.EnterMoveNextControl = true;
			this.TxtTipoDesc.Location = new System.Drawing.Point(279, 176);
			this.TxtTipoDesc.Name = "TxtTipoDesc";
			this.TxtTipoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtTipoDesc.Properties.Appearance.Options.UseBackColor = true;
			this.TxtTipoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtTipoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtTipoDesc.Size = new System.Drawing.Size(240, 20);
			this.TxtTipoDesc.TabIndex = 10;
			// 
			// TxtTipoCod
			// 
			this.TxtTipoCod.Activar = true;
			this.TxtTipoCod.EnterMoveNextControl = true;
			this.TxtTipoCod.Location = new System.Drawing.Point(216, 175);
			this.TxtTipoCod.Name = "TxtTipoCod";
			this.TxtTipoCod.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtTipoCod.Properties.Appearance.Options.UseBackColor = true;
			this.TxtTipoCod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtTipoCod.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtTipoCod.Properties.Mask.BeepOnError = true;
			this.TxtTipoCod.Properties.Mask.EditMask = ".{0,150}";
			this.TxtTipoCod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TxtTipoCod.Properties.MaxLength = 100;
			this.TxtTipoCod.Size = new System.Drawing.Size(57, 20);
			this.TxtTipoCod.TabIndex = 9;
			this.TxtTipoCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTipoCod_KeyDown);
			this.TxtTipoCod.Leave += new System.EventHandler(this.TxtTipoCod_Leave);
			// 
			// pictureEdit3
			// 
			this.pictureEdit3.EditValue = ((object) (resources.GetObject("pictureEdit3.EditValue")));
			this.pictureEdit3.Location = new System.Drawing.Point(371, 10);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
			this.pictureEdit3.TabIndex = 715;
			// 
			// Frm_ConductorIncidencia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1030, 457);
			this.Controls.Add(this.pictureEdit3);
			this.Controls.Add(this.BtCopiarHoras);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.labelControl14);
			this.Controls.Add(this.LblPrimerHoraLlegada);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.LblPrimerHoraSalida);
			this.Controls.Add(this.LblPrimerServicio);
			this.Controls.Add(this.LblPrimerCliente);
			this.Controls.Add(this.labelControl16);
			this.Controls.Add(this.labelControl17);
			this.Controls.Add(this.labelControl18);
			this.Controls.Add(this.LblFechaPrimerServicio);
			this.Controls.Add(this.LblPrimerServicioDelDia);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl13);
			this.Controls.Add(this.LblUltimoHoraLlegada);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.LblUltimoHoraSalida);
			this.Controls.Add(this.LblUltimoServicio);
			this.Controls.Add(this.LblUltimoCliente);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.LblFechaUltimoServicio);
			this.Controls.Add(this.LblUltimoServicioDelDia);
			this.Controls.Add(this.BtCertificadoN561Incidencias);
			this.Controls.Add(this.ChkVisibleDriver);
			this.Controls.Add(this.PnlCertificacion);
			this.Controls.Add(this.BtEliminar);
			this.Controls.Add(this.pictureEdit1);
			this.Controls.Add(this.PanelAfectaDietario);
			this.Controls.Add(this.TxtFechaIncidencia);
			this.Controls.Add(this.lbFechaIncidencia);
			this.Controls.Add(this.BtCancelar);
			this.Controls.Add(this.BtAceptar);
			this.Controls.Add(this.BtBuscarIncidencia);
			this.Controls.Add(this.TxtTipoDesc);
			this.Controls.Add(this.TxtTipoCod);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.TxtDescripcion);
			this.Controls.Add(this.ChkAfectaDietario);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_ConductorIncidencia";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "tMantenimientoIncidencias";
			this.Text = "tMantenimientoIncidencias";
			this.Load += new System.EventHandler(this.Frm_ConductorIncidencia_Load);
			((System.ComponentModel.ISupportInitialize)(this.ChkAfectaDietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RadioOpciones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIncidencia.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIncidencia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelAfectaDietario)).EndInit();
			this.PanelAfectaDietario.ResumeLayout(false);
			this.PanelAfectaDietario.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.PnlCertificacion.ResumeLayout(false);
			this.PnlCertificacion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit ChkAfectaDietario;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl lbFechaHasta;
		private DevExpress.XtraEditors.LabelControl lbFechaDesde;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl lbHoraLlegada;
		private DevExpress.XtraEditors.LabelControl lbHoraSalida;
		private DevExpress.XtraEditors.SimpleButton BtBuscarIncidencia;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoDesc;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtTipoCod;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.SimpleButton BtCancelar;
		private DevExpress.XtraEditors.SimpleButton BtAceptar;
		private DevExpress.XtraEditors.DateEdit TxtFechaIncidencia;
		private DevExpress.XtraEditors.LabelControl lbFechaIncidencia;
		public DevExpress.XtraEditors.DateEdit TxtFechaHasta;
		public DevExpress.XtraEditors.DateEdit TxtFechaDesde;
		private DevExpress.XtraEditors.PanelControl PanelAfectaDietario;
		public DevExpress.XtraEditors.TimeEdit TxtHoraIni;
		public DevExpress.XtraEditors.TimeEdit TxtHoraFin;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.LabelControl LblDiferenciaHoraria;
		private DevExpress.XtraEditors.SimpleButton BtEliminar;
		private System.Windows.Forms.Panel PnlCertificacion;
		private DevExpress.XtraEditors.CheckEdit ChkVisibleDriver;
		private DevExpress.XtraEditors.SimpleButton BtCertificadoN561Incidencias;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl LblUltimoHoraLlegada;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl LblUltimoHoraSalida;
		private DevExpress.XtraEditors.LabelControl LblUltimoServicio;
		private DevExpress.XtraEditors.LabelControl LblUltimoCliente;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl LblFechaUltimoServicio;
		private DevExpress.XtraEditors.LabelControl LblUltimoServicioDelDia;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.RadioGroup RadioOpciones;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl LblPrimerHoraLlegada;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl LblPrimerHoraSalida;
		private DevExpress.XtraEditors.LabelControl LblPrimerServicio;
		private DevExpress.XtraEditors.LabelControl LblPrimerCliente;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl LblFechaPrimerServicio;
		private DevExpress.XtraEditors.LabelControl LblPrimerServicioDelDia;
		private DevExpress.XtraEditors.SimpleButton BtCopiarHoras;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
	}
}
