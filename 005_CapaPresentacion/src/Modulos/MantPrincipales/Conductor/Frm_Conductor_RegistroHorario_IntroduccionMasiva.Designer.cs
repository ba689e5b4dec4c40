namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_RegistroHorario_IntroduccionMasiva
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_RegistroHorario_IntroduccionMasiva));
            this.PanelConductores = new System.Windows.Forms.Panel();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelConductoresSuperior = new System.Windows.Forms.Panel();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.PanelGantt = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkIgnorarFinesDeSemana = new DevExpress.XtraEditors.CheckEdit();
            this.PanelTurnos = new System.Windows.Forms.Panel();
            this.GridTurnos = new DevExpress.XtraGrid.GridControl();
            this.gvTurnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelTurnosInferior = new System.Windows.Forms.Panel();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirTurno = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CalendarioRegistroHorario = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.LblCalendario = new DevExpress.XtraEditors.LabelControl();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAnoAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnoSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.LblAno = new DevExpress.XtraEditors.LabelControl();
            this.PanelConductores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            this.PanelConductoresSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            this.PanelGantt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIgnorarFinesDeSemana.Properties)).BeginInit();
            this.PanelTurnos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).BeginInit();
            this.PanelTurnosInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarioRegistroHorario.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelConductores
            // 
            this.PanelConductores.Controls.Add(this.GridConductores);
            this.PanelConductores.Controls.Add(this.PanelConductoresSuperior);
            this.PanelConductores.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelConductores.Location = new System.Drawing.Point(0, 0);
            this.PanelConductores.Name = "PanelConductores";
            this.PanelConductores.Size = new System.Drawing.Size(283, 687);
            this.PanelConductores.TabIndex = 0;
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(0, 41);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(283, 646);
            this.GridConductores.TabIndex = 2;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.ColumnFilterChanged += new System.EventHandler(this.gvConductores_ColumnFilterChanged);
            // 
            // PanelConductoresSuperior
            // 
            this.PanelConductoresSuperior.Controls.Add(this.ChkMarcarTodos);
            this.PanelConductoresSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelConductoresSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelConductoresSuperior.Name = "PanelConductoresSuperior";
            this.PanelConductoresSuperior.Size = new System.Drawing.Size(283, 41);
            this.PanelConductoresSuperior.TabIndex = 1;
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(22, 12);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(105, 20);
            this.ChkMarcarTodos.TabIndex = 615;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // PanelGantt
            // 
            this.PanelGantt.Controls.Add(this.labelControl2);
            this.PanelGantt.Controls.Add(this.labelControl1);
            this.PanelGantt.Controls.Add(this.BtCancelar);
            this.PanelGantt.Controls.Add(this.BtAceptar);
            this.PanelGantt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelGantt.Location = new System.Drawing.Point(283, 598);
            this.PanelGantt.Name = "PanelGantt";
            this.PanelGantt.Size = new System.Drawing.Size(999, 89);
            this.PanelGantt.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(218, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 28);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(252, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(10, 1, 0, 1);
            this.labelControl1.Size = new System.Drawing.Size(737, 49);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "tMensajeSeleccionMultipleControlYShift";
            this.labelControl1.Text = "tMensajeSeleccionMultipleControlYShift";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(787, 55);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 8;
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
            this.BtAceptar.Location = new System.Drawing.Point(889, 55);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 7;
            this.BtAceptar.Tag = "tInsertar";
            this.BtAceptar.Text = "tInsertar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkIgnorarFinesDeSemana
            // 
            this.ChkIgnorarFinesDeSemana.Location = new System.Drawing.Point(501, 21);
            this.ChkIgnorarFinesDeSemana.Name = "ChkIgnorarFinesDeSemana";
            this.ChkIgnorarFinesDeSemana.Properties.Caption = "tIgnorarFinesDeSemana";
            this.ChkIgnorarFinesDeSemana.Size = new System.Drawing.Size(162, 20);
            this.ChkIgnorarFinesDeSemana.TabIndex = 9;
            this.ChkIgnorarFinesDeSemana.Tag = "tIgnorarFinesDeSemana";
            this.ChkIgnorarFinesDeSemana.CheckedChanged += new System.EventHandler(this.ChkIgnorarFinesDeSemana_CheckedChanged);
            // 
            // PanelTurnos
            // 
            this.PanelTurnos.Controls.Add(this.GridTurnos);
            this.PanelTurnos.Controls.Add(this.panel2);
            this.PanelTurnos.Controls.Add(this.PanelTurnosInferior);
            this.PanelTurnos.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelTurnos.Location = new System.Drawing.Point(301, 0);
            this.PanelTurnos.Name = "PanelTurnos";
            this.PanelTurnos.Size = new System.Drawing.Size(194, 598);
            this.PanelTurnos.TabIndex = 2;
            // 
            // GridTurnos
            // 
            this.GridTurnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTurnos.Location = new System.Drawing.Point(0, 41);
            this.GridTurnos.MainView = this.gvTurnos;
            this.GridTurnos.Name = "GridTurnos";
            this.GridTurnos.Size = new System.Drawing.Size(194, 524);
            this.GridTurnos.TabIndex = 9;
            this.GridTurnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTurnos});
            // 
            // gvTurnos
            // 
            this.gvTurnos.ActiveFilterEnabled = false;
            this.gvTurnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTurnos.GridControl = this.GridTurnos;
            this.gvTurnos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTurnos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.Name = "gvTurnos";
            this.gvTurnos.OptionsBehavior.Editable = false;
            this.gvTurnos.OptionsCustomization.AllowGroup = false;
            this.gvTurnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTurnos.OptionsView.ShowGroupPanel = false;
            this.gvTurnos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTurnos_RowCellStyle);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 41);
            this.panel2.TabIndex = 10;
            // 
            // PanelTurnosInferior
            // 
            this.PanelTurnosInferior.Controls.Add(this.BtEliminar);
            this.PanelTurnosInferior.Controls.Add(this.BtAnadirTurno);
            this.PanelTurnosInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTurnosInferior.Location = new System.Drawing.Point(0, 565);
            this.PanelTurnosInferior.Name = "PanelTurnosInferior";
            this.PanelTurnosInferior.Size = new System.Drawing.Size(194, 33);
            this.PanelTurnosInferior.TabIndex = 0;
            // 
            // BtEliminar
            // 
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(6, 3);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(90, 24);
            this.BtEliminar.TabIndex = 720;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtAnadirTurno
            // 
            this.BtAnadirTurno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirTurno.ImageOptions.Image")));
            this.BtAnadirTurno.Location = new System.Drawing.Point(100, 3);
            this.BtAnadirTurno.Name = "BtAnadirTurno";
            this.BtAnadirTurno.Size = new System.Drawing.Size(90, 24);
            this.BtAnadirTurno.TabIndex = 719;
            this.BtAnadirTurno.Tag = "tAnadir";
            this.BtAnadirTurno.Text = "tAnadir";
            this.BtAnadirTurno.Click += new System.EventHandler(this.BtAnadirTurno_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(283, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 598);
            this.panel1.TabIndex = 3;
            // 
            // CalendarioRegistroHorario
            // 
            this.CalendarioRegistroHorario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CalendarioRegistroHorario.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.CalendarioRegistroHorario.CellSize = new System.Drawing.Size(25, 18);
            this.CalendarioRegistroHorario.ColumnCount = 4;
            this.CalendarioRegistroHorario.DateTime = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            this.CalendarioRegistroHorario.EditValue = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            this.CalendarioRegistroHorario.Location = new System.Drawing.Point(497, 44);
            this.CalendarioRegistroHorario.Name = "CalendarioRegistroHorario";
            this.CalendarioRegistroHorario.RowCount = 3;
            this.CalendarioRegistroHorario.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Multiple;
            this.CalendarioRegistroHorario.ShowFooter = false;
            this.CalendarioRegistroHorario.ShowHeader = false;
            this.CalendarioRegistroHorario.ShowTodayButton = false;
            this.CalendarioRegistroHorario.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.CalendarioRegistroHorario.Size = new System.Drawing.Size(782, 551);
            this.CalendarioRegistroHorario.TabIndex = 102;
            this.CalendarioRegistroHorario.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView;
            this.CalendarioRegistroHorario.SelectionChanged += new System.EventHandler(this.CalendarioRegistroHorario_SelectionChanged);
            // 
            // LblCalendario
            // 
            this.LblCalendario.Location = new System.Drawing.Point(501, 6);
            this.LblCalendario.Name = "LblCalendario";
            this.LblCalendario.Size = new System.Drawing.Size(100, 13);
            this.LblCalendario.TabIndex = 103;
            this.LblCalendario.Text = "LblDiasSeleccionados";
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "earth_location.png");
            this.Imagenes.Images.SetKeyName(6, "editar");
            // 
            // BtAnoAnterior
            // 
            this.BtAnoAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnoAnterior.ImageOptions.Image")));
            this.BtAnoAnterior.Location = new System.Drawing.Point(1172, 8);
            this.BtAnoAnterior.Name = "BtAnoAnterior";
            this.BtAnoAnterior.Size = new System.Drawing.Size(23, 23);
            this.BtAnoAnterior.TabIndex = 104;
            this.BtAnoAnterior.Click += new System.EventHandler(this.BtAnoAnterior_Click);
            // 
            // BtAnoSiguiente
            // 
            this.BtAnoSiguiente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnoSiguiente.ImageOptions.Image")));
            this.BtAnoSiguiente.Location = new System.Drawing.Point(1247, 8);
            this.BtAnoSiguiente.Name = "BtAnoSiguiente";
            this.BtAnoSiguiente.Size = new System.Drawing.Size(23, 23);
            this.BtAnoSiguiente.TabIndex = 105;
            this.BtAnoSiguiente.Click += new System.EventHandler(this.BtAnoSiguiente_Click);
            // 
            // LblAno
            // 
            this.LblAno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAno.Appearance.Options.UseFont = true;
            this.LblAno.Appearance.Options.UseTextOptions = true;
            this.LblAno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblAno.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblAno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblAno.Location = new System.Drawing.Point(1201, 8);
            this.LblAno.Name = "LblAno";
            this.LblAno.Size = new System.Drawing.Size(40, 23);
            this.LblAno.TabIndex = 106;
            this.LblAno.Text = "XXXX";
            // 
            // Frm_Conductor_RegistroHorario_IntroduccionMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 687);
            this.Controls.Add(this.ChkIgnorarFinesDeSemana);
            this.Controls.Add(this.LblAno);
            this.Controls.Add(this.BtAnoSiguiente);
            this.Controls.Add(this.BtAnoAnterior);
            this.Controls.Add(this.LblCalendario);
            this.Controls.Add(this.CalendarioRegistroHorario);
            this.Controls.Add(this.PanelTurnos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelGantt);
            this.Controls.Add(this.PanelConductores);
            this.MinimumSize = new System.Drawing.Size(1284, 712);
            this.Name = "Frm_Conductor_RegistroHorario_IntroduccionMasiva";
            this.Tag = "tAsignacionMasiva";
            this.Text = "tAsignacionMasiva";
            this.Load += new System.EventHandler(this.Frm_Conductor_RegistroHorario_IntroduccionMasiva_Load);
            this.PanelConductores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            this.PanelConductoresSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            this.PanelGantt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIgnorarFinesDeSemana.Properties)).EndInit();
            this.PanelTurnos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).EndInit();
            this.PanelTurnosInferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CalendarioRegistroHorario.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PanelConductores;
        private System.Windows.Forms.Panel PanelConductoresSuperior;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private System.Windows.Forms.Panel PanelGantt;
        private System.Windows.Forms.Panel PanelTurnos;
        private System.Windows.Forms.Panel PanelTurnosInferior;
        private DevExpress.XtraGrid.GridControl GridTurnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTurnos;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtAnadirTurno;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.Controls.CalendarControl CalendarioRegistroHorario;
        private DevExpress.XtraEditors.LabelControl LblCalendario;
        private DevExpress.Utils.ImageCollection Imagenes;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtAnoAnterior;
        private DevExpress.XtraEditors.SimpleButton BtAnoSiguiente;
        private DevExpress.XtraEditors.LabelControl LblAno;
        private DevExpress.XtraEditors.CheckEdit ChkIgnorarFinesDeSemana;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
