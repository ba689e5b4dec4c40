namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_FinDeServicio
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FinDeServicio));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtClienteDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtAceptar);
            this.panel2.Controls.Add(this.BtCancelar);
            this.panel2.Controls.Add(this.ChkTodos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 514);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1051, 43);
            this.panel2.TabIndex = 3;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(941, 11);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(98, 24);
            this.BtAceptar.TabIndex = 73;
            this.BtAceptar.Tag = "tImprimir";
            this.BtAceptar.Text = "tImprimir";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click_1);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(835, 11);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 72;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(19, 8);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(84, 19);
            this.ChkTodos.TabIndex = 65;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.TxtHoraFin);
            this.panel1.Controls.Add(this.TxtHoraIni);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.BtAyer);
            this.panel1.Controls.Add(this.BtMañana);
            this.panel1.Controls.Add(this.TxtFecha);
            this.panel1.Controls.Add(this.BtBuscar);
            this.panel1.Controls.Add(this.BtCliente);
            this.panel1.Controls.Add(this.TxtClienteDesc);
            this.panel1.Controls.Add(this.TxtCliente);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1051, 66);
            this.panel1.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(232, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 13);
            this.labelControl3.TabIndex = 73;
            this.labelControl3.Tag = "tComprendidasEntre";
            this.labelControl3.Text = "tComprendidasEntre";
            // 
            // TxtHoraFin
            // 
            this.TxtHoraFin.EditValue = new System.DateTime(2017, 4, 3, 0, 0, 0, 0);
            this.TxtHoraFin.Location = new System.Drawing.Point(413, 37);
            this.TxtHoraFin.Name = "TxtHoraFin";
            this.TxtHoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraFin.Size = new System.Drawing.Size(53, 20);
            this.TxtHoraFin.TabIndex = 71;
            // 
            // TxtHoraIni
            // 
            this.TxtHoraIni.EditValue = new System.DateTime(2017, 4, 3, 0, 0, 0, 0);
            this.TxtHoraIni.Location = new System.Drawing.Point(354, 37);
            this.TxtHoraIni.Name = "TxtHoraIni";
            this.TxtHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraIni.Size = new System.Drawing.Size(53, 20);
            this.TxtHoraIni.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(72, 37);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(24, 20);
            this.BtAyer.TabIndex = 68;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(202, 37);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(24, 20);
            this.BtMañana.TabIndex = 67;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(99, 37);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 66;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(599, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(144, 24);
            this.BtBuscar.TabIndex = 64;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtCliente
            // 
            this.BtCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCliente.Appearance.Options.UseBackColor = true;
            this.BtCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCliente.ImageOptions.Image")));
            this.BtCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtCliente.Location = new System.Drawing.Point(573, 13);
            this.BtCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCliente.Name = "BtCliente";
            this.BtCliente.Size = new System.Drawing.Size(20, 20);
            this.BtCliente.TabIndex = 61;
            this.BtCliente.TabStop = false;
            this.BtCliente.Click += new System.EventHandler(this.BtCliente_Click);
            // 
            // TxtClienteDesc
            // 
            this.TxtClienteDesc.Activar = true;
            this.TxtClienteDesc.Enabled = false;
            this.TxtClienteDesc.EnterMoveNextControl = true;
            this.TxtClienteDesc.Location = new System.Drawing.Point(232, 12);
            this.TxtClienteDesc.Name = "TxtClienteDesc";
            this.TxtClienteDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtClienteDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClienteDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtClienteDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtClienteDesc.Size = new System.Drawing.Size(335, 20);
            this.TxtClienteDesc.TabIndex = 62;
            // 
            // TxtCliente
            // 
            this.TxtCliente.Activar = true;
            this.TxtCliente.EnterMoveNextControl = true;
            this.TxtCliente.Location = new System.Drawing.Point(72, 12);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliente.Size = new System.Drawing.Size(154, 20);
            this.TxtCliente.TabIndex = 60;
            this.TxtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCliente_KeyDown);
            this.TxtCliente.Leave += new System.EventHandler(this.TxtCliente_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 63;
            this.labelControl2.Tag = "tCliente";
            this.labelControl2.Text = "tCliente";
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GridRutas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridRutas.Location = new System.Drawing.Point(0, 66);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(1051, 448);
            this.GridRutas.TabIndex = 14;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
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
            // 
            // Frm_FinDeServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 557);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_FinDeServicio";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFinDeServicio";
            this.Text = "tFinDeServicio";
            this.Load += new System.EventHandler(this.Frm_FinDeServicio_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtCliente;
        private UserControls.Uc_TextBox TxtClienteDesc;
        private UserControls.Uc_TextBox TxtCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.TimeEdit TxtHoraIni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.TimeEdit TxtHoraFin;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
