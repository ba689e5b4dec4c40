namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_AsignacionMasivaIncidencias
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_AsignacionMasivaIncidencias));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkVisibleDriver = new DevExpress.XtraEditors.CheckEdit();
            this.PnlCertificacion = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.RadioOpciones = new DevExpress.XtraEditors.RadioGroup();
            this.PanelAfectaDietario = new DevExpress.XtraEditors.PanelControl();
            this.LblDiferenciaHoraria = new DevExpress.XtraEditors.LabelControl();
            this.lbHoraLlegada = new DevExpress.XtraEditors.LabelControl();
            this.lbHoraSalida = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.lbFechaDesde = new DevExpress.XtraEditors.LabelControl();
            this.lbFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.TxtHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTipoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoCod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtGenerarCertificados = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCmbEmpresa = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).BeginInit();
            this.PnlCertificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioOpciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAfectaDietario)).BeginInit();
            this.PanelAfectaDietario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCmbEmpresa)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridConductores.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridConductores.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridConductores.Location = new System.Drawing.Point(557, 63);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(479, 436);
            this.GridConductores.TabIndex = 11;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvConductores.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvConductores.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvConductores.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvConductores.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvConductores.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // ChkVisibleDriver
            // 
            this.ChkVisibleDriver.Location = new System.Drawing.Point(24, 434);
            this.ChkVisibleDriver.Name = "ChkVisibleDriver";
            this.ChkVisibleDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkVisibleDriver.Properties.Appearance.Options.UseFont = true;
            this.ChkVisibleDriver.Properties.Caption = "tVisibleEnDriver";
            this.ChkVisibleDriver.Size = new System.Drawing.Size(223, 19);
            this.ChkVisibleDriver.TabIndex = 10;
            this.ChkVisibleDriver.Tag = "tVisibleEnDriver";
            // 
            // PnlCertificacion
            // 
            this.PnlCertificacion.Controls.Add(this.labelControl9);
            this.PnlCertificacion.Controls.Add(this.labelControl10);
            this.PnlCertificacion.Controls.Add(this.RadioOpciones);
            this.PnlCertificacion.Location = new System.Drawing.Point(13, 222);
            this.PnlCertificacion.Name = "PnlCertificacion";
            this.PnlCertificacion.Size = new System.Drawing.Size(512, 209);
            this.PnlCertificacion.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // RadioOpciones
            // 
            this.RadioOpciones.Location = new System.Drawing.Point(16, 45);
            this.RadioOpciones.Name = "RadioOpciones";
            this.RadioOpciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.RadioOpciones.Properties.Appearance.Options.UseBackColor = true;
            this.RadioOpciones.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RadioOpciones.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "tEstuvoBajaEnfermedad"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "tEstuvoVacaciones"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "tEstuvoPermisoDescanso"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "tCondujoVehiculo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "tEfectuoTrabajo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(6)), "tEstuvoDisponible")});
            this.RadioOpciones.Size = new System.Drawing.Size(468, 145);
            this.RadioOpciones.TabIndex = 2;
            // 
            // PanelAfectaDietario
            // 
            this.PanelAfectaDietario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelAfectaDietario.Controls.Add(this.LblDiferenciaHoraria);
            this.PanelAfectaDietario.Controls.Add(this.lbHoraLlegada);
            this.PanelAfectaDietario.Controls.Add(this.lbHoraSalida);
            this.PanelAfectaDietario.Controls.Add(this.TxtFechaDesde);
            this.PanelAfectaDietario.Controls.Add(this.lbFechaDesde);
            this.PanelAfectaDietario.Controls.Add(this.lbFechaHasta);
            this.PanelAfectaDietario.Controls.Add(this.TxtFechaHasta);
            this.PanelAfectaDietario.Controls.Add(this.TxtHoraIni);
            this.PanelAfectaDietario.Controls.Add(this.TxtHoraFin);
            this.PanelAfectaDietario.Location = new System.Drawing.Point(10, 9);
            this.PanelAfectaDietario.Name = "PanelAfectaDietario";
            this.PanelAfectaDietario.Size = new System.Drawing.Size(515, 50);
            this.PanelAfectaDietario.TabIndex = 1;
            // 
            // LblDiferenciaHoraria
            // 
            this.LblDiferenciaHoraria.Location = new System.Drawing.Point(463, 32);
            this.LblDiferenciaHoraria.Name = "LblDiferenciaHoraria";
            this.LblDiferenciaHoraria.Size = new System.Drawing.Size(28, 13);
            this.LblDiferenciaHoraria.TabIndex = 8;
            this.LblDiferenciaHoraria.Text = "XX:XX";
            // 
            // lbHoraLlegada
            // 
            this.lbHoraLlegada.Location = new System.Drawing.Point(281, 32);
            this.lbHoraLlegada.Name = "lbHoraLlegada";
            this.lbHoraLlegada.Size = new System.Drawing.Size(55, 13);
            this.lbHoraLlegada.TabIndex = 6;
            this.lbHoraLlegada.Tag = "tHoraHasta";
            this.lbHoraLlegada.Text = "tHoraHasta";
            // 
            // lbHoraSalida
            // 
            this.lbHoraSalida.Location = new System.Drawing.Point(281, 6);
            this.lbHoraSalida.Name = "lbHoraSalida";
            this.lbHoraSalida.Size = new System.Drawing.Size(57, 13);
            this.lbHoraSalida.TabIndex = 2;
            this.lbHoraSalida.Tag = "tHoraDesde";
            this.lbHoraSalida.Text = "tHoraDesde";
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
            this.TxtFechaDesde.TabIndex = 1;
            // 
            // lbFechaDesde
            // 
            this.lbFechaDesde.Location = new System.Drawing.Point(71, 6);
            this.lbFechaDesde.Name = "lbFechaDesde";
            this.lbFechaDesde.Size = new System.Drawing.Size(63, 13);
            this.lbFechaDesde.TabIndex = 0;
            this.lbFechaDesde.Tag = "tFechaDesde";
            this.lbFechaDesde.Text = "tFechaDesde";
            // 
            // lbFechaHasta
            // 
            this.lbFechaHasta.Location = new System.Drawing.Point(71, 32);
            this.lbFechaHasta.Name = "lbFechaHasta";
            this.lbFechaHasta.Size = new System.Drawing.Size(61, 13);
            this.lbFechaHasta.TabIndex = 4;
            this.lbFechaHasta.Tag = "tFechaHasta";
            this.lbFechaHasta.Text = "tFechaHasta";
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
            this.TxtFechaHasta.TabIndex = 5;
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
            this.TxtHoraIni.TabIndex = 3;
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
            this.TxtHoraFin.TabIndex = 7;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(24, 9);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(51, 49);
            this.pictureEdit2.TabIndex = 2;
            // 
            // BtBuscarIncidencia
            // 
            this.BtBuscarIncidencia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarIncidencia.Appearance.Options.UseBackColor = true;
            this.BtBuscarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarIncidencia.ImageOptions.Image")));
            this.BtBuscarIncidencia.Location = new System.Drawing.Point(432, 66);
            this.BtBuscarIncidencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarIncidencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarIncidencia.Name = "BtBuscarIncidencia";
            this.BtBuscarIncidencia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarIncidencia.TabIndex = 6;
            this.BtBuscarIncidencia.Text = "simpleButton1";
            this.BtBuscarIncidencia.Click += new System.EventHandler(this.BtBuscarIncidencia_Click);
            // 
            // TxtTipoDesc
            // 
            this.TxtTipoDesc.Activar = true;
            this.TxtTipoDesc.EnterMoveNextControl = true;
            this.TxtTipoDesc.Location = new System.Drawing.Point(176, 66);
            this.TxtTipoDesc.Name = "TxtTipoDesc";
            this.TxtTipoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTipoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoDesc.Size = new System.Drawing.Size(250, 20);
            this.TxtTipoDesc.TabIndex = 5;
            // 
            // TxtTipoCod
            // 
            this.TxtTipoCod.Activar = true;
            this.TxtTipoCod.EnterMoveNextControl = true;
            this.TxtTipoCod.Location = new System.Drawing.Point(113, 65);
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
            this.TxtTipoCod.TabIndex = 4;
            this.TxtTipoCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTipoCod_KeyDown);
            this.TxtTipoCod.Leave += new System.EventHandler(this.TxtTipoCod_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(27, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Tag = "tTipo";
            this.labelControl5.Text = "tTipo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(113, 93);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(339, 120);
            this.TxtDescripcion.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtGenerarCertificados);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 499);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1036, 38);
            this.panel1.TabIndex = 12;
            // 
            // BtGenerarCertificados
            // 
            this.BtGenerarCertificados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtGenerarCertificados.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGenerarCertificados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGenerarCertificados.Appearance.Options.UseBackColor = true;
            this.BtGenerarCertificados.Appearance.Options.UseForeColor = true;
            this.BtGenerarCertificados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGenerarCertificados.ImageOptions.Image")));
            this.BtGenerarCertificados.Location = new System.Drawing.Point(896, 7);
            this.BtGenerarCertificados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGenerarCertificados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGenerarCertificados.Name = "BtGenerarCertificados";
            this.BtGenerarCertificados.Size = new System.Drawing.Size(130, 24);
            this.BtGenerarCertificados.TabIndex = 0;
            this.BtGenerarCertificados.Tag = "tGenerar";
            this.BtGenerarCertificados.Text = "tGenerar";
            this.BtGenerarCertificados.Click += new System.EventHandler(this.BtGenerarCertificados_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CmbEmpresa);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.CmbBase);
            this.panel2.Controls.Add(this.lblBase);
            this.panel2.Controls.Add(this.ChkMarcarTodos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1036, 63);
            this.panel2.TabIndex = 0;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(795, 34);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(229, 20);
            this.CmbEmpresa.TabIndex = 4;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.CmbEmpresa_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(740, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(795, 8);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(229, 20);
            this.CmbBase.TabIndex = 2;
            this.CmbBase.Visible = false;
            this.CmbBase.SelectedIndexChanged += new System.EventHandler(this.CmbBase_SelectedIndexChanged);
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(758, 9);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(27, 13);
            this.lblBase.TabIndex = 1;
            this.lblBase.Tag = "tBase";
            this.lblBase.Text = "tBase";
            this.lblBase.Visible = false;
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(557, 22);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(105, 19);
            this.ChkMarcarTodos.TabIndex = 0;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "delete.png");
            this.ImgListTotal.Images.SetKeyName(10, "eye.png");
            this.ImgListTotal.Images.SetKeyName(11, "map_location.png");
            this.ImgListTotal.Images.SetKeyName(12, "users2.png");
            this.ImgListTotal.Images.SetKeyName(13, "smartphone.png");
            // 
            // ImgCmbEmpresa
            // 
            this.ImgCmbEmpresa.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCmbEmpresa.ImageStream")));
            this.ImgCmbEmpresa.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Conductor_AsignacionMasivaIncidencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 537);
            this.Controls.Add(this.ChkVisibleDriver);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.PnlCertificacion);
            this.Controls.Add(this.PanelAfectaDietario);
            this.Controls.Add(this.BtBuscarIncidencia);
            this.Controls.Add(this.TxtTipoDesc);
            this.Controls.Add(this.TxtTipoCod);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Frm_Conductor_AsignacionMasivaIncidencias";
            this.Tag = "tAsignacionMasivaIncidencias";
            this.Text = "tAsignacionMasivaIncidencias";
            this.Load += new System.EventHandler(this.Frm_Conductor_AsignacionMasivaIncidencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).EndInit();
            this.PnlCertificacion.ResumeLayout(false);
            this.PnlCertificacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioOpciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAfectaDietario)).EndInit();
            this.PanelAfectaDietario.ResumeLayout(false);
            this.PanelAfectaDietario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCmbEmpresa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.CheckEdit ChkVisibleDriver;
        private System.Windows.Forms.Panel PnlCertificacion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup RadioOpciones;
        private DevExpress.XtraEditors.PanelControl PanelAfectaDietario;
        private DevExpress.XtraEditors.LabelControl LblDiferenciaHoraria;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl lbHoraLlegada;
        private DevExpress.XtraEditors.LabelControl lbHoraSalida;
        public DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.LabelControl lbFechaDesde;
        private DevExpress.XtraEditors.LabelControl lbFechaHasta;
        public DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        public DevExpress.XtraEditors.TimeEdit TxtHoraIni;
        public DevExpress.XtraEditors.TimeEdit TxtHoraFin;
        private DevExpress.XtraEditors.SimpleButton BtBuscarIncidencia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoDesc;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTipoCod;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtGenerarCertificados;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl lblBase;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection ImgCmbEmpresa;
    }
}
