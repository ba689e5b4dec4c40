namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_PuntualidadParadas_Masivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PuntualidadParadas_Masivo));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TxtTolerancia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CboAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.CboMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtClienteDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTolerancia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TxtTolerancia);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.BtCancelar);
            this.panel2.Controls.Add(this.BtAceptar);
            this.panel2.Controls.Add(this.CboAno);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.labelControl43);
            this.panel2.Controls.Add(this.CboMes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 430);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 55);
            this.panel2.TabIndex = 3;
            // 
            // TxtTolerancia
            // 
            this.TxtTolerancia.Location = new System.Drawing.Point(295, 29);
            this.TxtTolerancia.Name = "TxtTolerancia";
            this.TxtTolerancia.Size = new System.Drawing.Size(206, 20);
            this.TxtTolerancia.TabIndex = 74;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(226, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 73;
            this.labelControl3.Tag = "tTolerancia";
            this.labelControl3.Text = "tTolerancia";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(584, 25);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 72;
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
            this.BtAceptar.Location = new System.Drawing.Point(690, 25);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 71;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CboAno
            // 
            this.CboAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CboAno.Location = new System.Drawing.Point(35, 4);
            this.CboAno.Name = "CboAno";
            this.CboAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAno.Size = new System.Drawing.Size(146, 20);
            this.CboAno.TabIndex = 69;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(6, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 70;
            this.labelControl1.Tag = "tAno";
            this.labelControl1.Text = "tAno";
            // 
            // labelControl43
            // 
            this.labelControl43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl43.Location = new System.Drawing.Point(6, 32);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 68;
            this.labelControl43.Tag = "tMes";
            this.labelControl43.Text = "tMes";
            // 
            // CboMes
            // 
            this.CboMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CboMes.Location = new System.Drawing.Point(35, 29);
            this.CboMes.Name = "CboMes";
            this.CboMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboMes.Size = new System.Drawing.Size(146, 20);
            this.CboMes.TabIndex = 67;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChkTodos);
            this.panel1.Controls.Add(this.BtBuscar);
            this.panel1.Controls.Add(this.BtCliente);
            this.panel1.Controls.Add(this.TxtClienteDesc);
            this.panel1.Controls.Add(this.TxtCliente);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 62);
            this.panel1.TabIndex = 2;
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(23, 39);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(121, 19);
            this.ChkTodos.TabIndex = 65;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(646, 9);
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
            this.BtCliente.Location = new System.Drawing.Point(467, 12);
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
            this.TxtClienteDesc.Location = new System.Drawing.Point(178, 12);
            this.TxtClienteDesc.Name = "TxtClienteDesc";
            this.TxtClienteDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtClienteDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClienteDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtClienteDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtClienteDesc.Size = new System.Drawing.Size(283, 20);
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
            this.TxtCliente.Size = new System.Drawing.Size(100, 20);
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
            this.GridRutas.Location = new System.Drawing.Point(0, 62);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(800, 368);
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
            // Frm_PuntualidadParadas_Masivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 485);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PuntualidadParadas_Masivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPuntualidadParadas";
            this.Text = "tPuntualidadParadas";
            this.Load += new System.EventHandler(this.Frm_PuntualidadParadas_Masivo_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTolerancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboMes;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtClienteDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.TextEdit TxtTolerancia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
