namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_SeleccionVehiculo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se van a eliminar; false en caso contrario, false.</param>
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_SeleccionVehiculo));
            this.BtRowAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_SUPR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.TxtBuscar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPorCodigo = new DevExpress.XtraEditors.CheckButton();
            this.BtBuscarPorMatricula = new DevExpress.XtraEditors.CheckButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtRowAnterior
            // 
            this.BtRowAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtRowAnterior.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowAnterior.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowAnterior.Appearance.Options.UseBackColor = true;
            this.BtRowAnterior.Appearance.Options.UseFont = true;
            this.BtRowAnterior.Appearance.Options.UseForeColor = true;
            this.BtRowAnterior.Image = ((System.Drawing.Image)(resources.GetObject("BtRowAnterior.Image")));
            this.BtRowAnterior.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowAnterior.Location = new System.Drawing.Point(722, 89);
            this.BtRowAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior.Name = "BtRowAnterior";
            this.BtRowAnterior.Size = new System.Drawing.Size(83, 75);
            this.BtRowAnterior.TabIndex = 694;
            this.BtRowAnterior.Click += new System.EventHandler(this.BtRowAnterior_Click);
            // 
            // BtRowSiguiente
            // 
            this.BtRowSiguiente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtRowSiguiente.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowSiguiente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowSiguiente.Appearance.Options.UseBackColor = true;
            this.BtRowSiguiente.Appearance.Options.UseFont = true;
            this.BtRowSiguiente.Appearance.Options.UseForeColor = true;
            this.BtRowSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("BtRowSiguiente.Image")));
            this.BtRowSiguiente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRowSiguiente.Location = new System.Drawing.Point(722, 584);
            this.BtRowSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente.Name = "BtRowSiguiente";
            this.BtRowSiguiente.Size = new System.Drawing.Size(83, 75);
            this.BtRowSiguiente.TabIndex = 693;
            this.BtRowSiguiente.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 690;
            this.BtAceptar.Tag = "tSeleccionar";
            this.BtAceptar.Text = "tSeleccionar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 663);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 691;
            this.BtVolver.Tag = "tVolver";
            this.BtVolver.Text = "tVolver";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Location = new System.Drawing.Point(10, 89);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(706, 570);
            this.GridVehiculos.TabIndex = 692;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            // 
            // BtTactil_0
            // 
            this.BtTactil_0.AllowFocus = false;
            this.BtTactil_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_0.Appearance.Options.UseBackColor = true;
            this.BtTactil_0.Appearance.Options.UseFont = true;
            this.BtTactil_0.Appearance.Options.UseForeColor = true;
            this.BtTactil_0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_0.Location = new System.Drawing.Point(828, 493);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_0.TabIndex = 730;
            this.BtTactil_0.Text = "0";
            // 
            // BtTactil_SUPR
            // 
            this.BtTactil_SUPR.AllowFocus = false;
            this.BtTactil_SUPR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_SUPR.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_SUPR.Location = new System.Drawing.Point(740, 493);
            this.BtTactil_SUPR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR.Name = "BtTactil_SUPR";
            this.BtTactil_SUPR.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_SUPR.TabIndex = 731;
            this.BtTactil_SUPR.Text = "Supr";
            // 
            // BtTactil_3
            // 
            this.BtTactil_3.AllowFocus = false;
            this.BtTactil_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_3.Appearance.Options.UseBackColor = true;
            this.BtTactil_3.Appearance.Options.UseFont = true;
            this.BtTactil_3.Appearance.Options.UseForeColor = true;
            this.BtTactil_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_3.Location = new System.Drawing.Point(916, 421);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_3.TabIndex = 732;
            this.BtTactil_3.Text = "3";
            // 
            // BtTactil_2
            // 
            this.BtTactil_2.AllowFocus = false;
            this.BtTactil_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_2.Appearance.Options.UseFont = true;
            this.BtTactil_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_2.Location = new System.Drawing.Point(828, 421);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_2.TabIndex = 733;
            this.BtTactil_2.Text = "2";
            // 
            // BtTactil_1
            // 
            this.BtTactil_1.AllowFocus = false;
            this.BtTactil_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_1.Appearance.Options.UseBackColor = true;
            this.BtTactil_1.Appearance.Options.UseFont = true;
            this.BtTactil_1.Appearance.Options.UseForeColor = true;
            this.BtTactil_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_1.Location = new System.Drawing.Point(740, 421);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_1.TabIndex = 734;
            this.BtTactil_1.Text = "1";
            // 
            // BtTactil_6
            // 
            this.BtTactil_6.AllowFocus = false;
            this.BtTactil_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_6.Appearance.Options.UseBackColor = true;
            this.BtTactil_6.Appearance.Options.UseFont = true;
            this.BtTactil_6.Appearance.Options.UseForeColor = true;
            this.BtTactil_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_6.Location = new System.Drawing.Point(916, 349);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_6.TabIndex = 735;
            this.BtTactil_6.Text = "6";
            // 
            // BtTactil_5
            // 
            this.BtTactil_5.AllowFocus = false;
            this.BtTactil_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_5.Appearance.Options.UseBackColor = true;
            this.BtTactil_5.Appearance.Options.UseFont = true;
            this.BtTactil_5.Appearance.Options.UseForeColor = true;
            this.BtTactil_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_5.Location = new System.Drawing.Point(828, 349);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_5.TabIndex = 736;
            this.BtTactil_5.Text = "5";
            // 
            // BtTactil_4
            // 
            this.BtTactil_4.AllowFocus = false;
            this.BtTactil_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_4.Appearance.Options.UseBackColor = true;
            this.BtTactil_4.Appearance.Options.UseFont = true;
            this.BtTactil_4.Appearance.Options.UseForeColor = true;
            this.BtTactil_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_4.Location = new System.Drawing.Point(740, 349);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_4.TabIndex = 737;
            this.BtTactil_4.Text = "4";
            // 
            // BtTactil_9
            // 
            this.BtTactil_9.AllowFocus = false;
            this.BtTactil_9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_9.Appearance.Options.UseBackColor = true;
            this.BtTactil_9.Appearance.Options.UseFont = true;
            this.BtTactil_9.Appearance.Options.UseForeColor = true;
            this.BtTactil_9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_9.Location = new System.Drawing.Point(916, 277);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_9.TabIndex = 738;
            this.BtTactil_9.Text = "9";
            // 
            // BtTactil_8
            // 
            this.BtTactil_8.AllowFocus = false;
            this.BtTactil_8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_8.Appearance.Options.UseBackColor = true;
            this.BtTactil_8.Appearance.Options.UseFont = true;
            this.BtTactil_8.Appearance.Options.UseForeColor = true;
            this.BtTactil_8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_8.Location = new System.Drawing.Point(828, 277);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_8.TabIndex = 739;
            this.BtTactil_8.Text = "8";
            // 
            // BtTactil_7
            // 
            this.BtTactil_7.AllowFocus = false;
            this.BtTactil_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_7.Appearance.Options.UseBackColor = true;
            this.BtTactil_7.Appearance.Options.UseFont = true;
            this.BtTactil_7.Appearance.Options.UseForeColor = true;
            this.BtTactil_7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_7.Location = new System.Drawing.Point(740, 277);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_7.TabIndex = 729;
            this.BtTactil_7.Text = "7";
            // 
            // TxtBuscar
            // 
            this.TxtBuscar.Activar = true;
            this.TxtBuscar.EnterMoveNextControl = true;
            this.TxtBuscar.Location = new System.Drawing.Point(740, 220);
            this.TxtBuscar.Name = "TxtBuscar";
            this.TxtBuscar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtBuscar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.TxtBuscar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBuscar.Properties.Appearance.Options.UseFont = true;
            this.TxtBuscar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtBuscar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtBuscar.Properties.Mask.BeepOnError = true;
            this.TxtBuscar.Properties.Mask.EditMask = "n0";
            this.TxtBuscar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtBuscar.Size = new System.Drawing.Size(258, 48);
            this.TxtBuscar.TabIndex = 742;
            this.TxtBuscar.EditValueChanged += new System.EventHandler(this.TxtBuscar_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl2.Location = new System.Drawing.Point(740, 181);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 37);
            this.labelControl2.TabIndex = 743;
            this.labelControl2.Tag = "tBuscar";
            this.labelControl2.Text = "tBuscar";
            // 
            // BtBuscarPorCodigo
            // 
            this.BtBuscarPorCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtBuscarPorCodigo.Appearance.Options.UseFont = true;
            this.BtBuscarPorCodigo.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPorCodigo.Image")));
            this.BtBuscarPorCodigo.Location = new System.Drawing.Point(395, 677);
            this.BtBuscarPorCodigo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPorCodigo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPorCodigo.Name = "BtBuscarPorCodigo";
            this.BtBuscarPorCodigo.Size = new System.Drawing.Size(174, 48);
            this.BtBuscarPorCodigo.TabIndex = 744;
            this.BtBuscarPorCodigo.Tag = "tCodigo";
            this.BtBuscarPorCodigo.Text = "tCodigo";
            this.BtBuscarPorCodigo.Visible = false;
            this.BtBuscarPorCodigo.CheckedChanged += new System.EventHandler(this.BtBuscarPorCodigo_CheckedChanged);
            // 
            // BtBuscarPorMatricula
            // 
            this.BtBuscarPorMatricula.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtBuscarPorMatricula.Appearance.Options.UseFont = true;
            this.BtBuscarPorMatricula.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPorMatricula.Image")));
            this.BtBuscarPorMatricula.Location = new System.Drawing.Point(493, 677);
            this.BtBuscarPorMatricula.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPorMatricula.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPorMatricula.Name = "BtBuscarPorMatricula";
            this.BtBuscarPorMatricula.Size = new System.Drawing.Size(174, 48);
            this.BtBuscarPorMatricula.TabIndex = 745;
            this.BtBuscarPorMatricula.Tag = "tMatricula";
            this.BtBuscarPorMatricula.Text = "tMatricula";
            this.BtBuscarPorMatricula.Visible = false;
            this.BtBuscarPorMatricula.CheckedChanged += new System.EventHandler(this.BtBuscarPorMatricula_CheckedChanged);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl3);
            this.PanelControlHorario.Controls.Add(this.labelControl4);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 747;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(77, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 45);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "w";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Location = new System.Drawing.Point(118, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(217, 21);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Tag = "tSeleccionDeVehiculoExplicacion";
            this.labelControl3.Text = "tSeleccionDeVehiculoExplicacion";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Location = new System.Drawing.Point(118, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(243, 37);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tSeleccionDeVehiculo";
            this.labelControl4.Text = "tSeleccionDeVehiculo";
            // 
            // Frm_Touch_SeleccionVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtBuscarPorMatricula);
            this.Controls.Add(this.BtBuscarPorCodigo);
            this.Controls.Add(this.TxtBuscar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_SUPR);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.BtRowAnterior);
            this.Controls.Add(this.BtRowSiguiente);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.GridVehiculos);
            this.Name = "Frm_Touch_SeleccionVehiculo";
            this.Tag = "tVehiculo";
            this.Text = "tVehiculo";
            this.Load += new System.EventHandler(this.Frm_Touch_SeleccionVehiculo_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_SeleccionVehiculo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtRowAnterior;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        public UserControls.Uc_TextBox TxtBuscar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckButton BtBuscarPorCodigo;
        private DevExpress.XtraEditors.CheckButton BtBuscarPorMatricula;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
