namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_Cliente_BuscadorUsuarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Cliente_BuscadorUsuarios));
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtParadasRelacionadas = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridUsuarios = new DevExpress.XtraGrid.GridControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalUsuarios = new DevExpress.XtraEditors.LabelControl();
            this.LblNumEncuestas = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.BtBorrarTodosLosUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUsuarios)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtImprimir.ImageOptions.Image");
            this.BtImprimir.Location = new System.Drawing.Point(811, 7);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(114, 24);
            this.BtImprimir.TabIndex = 200;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtExportar.ImageOptions.Image");
            this.BtExportar.Location = new System.Drawing.Point(931, 7);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(114, 24);
            this.BtExportar.TabIndex = 201;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtParadasRelacionadas);
            this.panel1.Controls.Add(this.BtImportar);
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1051, 38);
            this.panel1.TabIndex = 203;
            // 
            // BtParadasRelacionadas
            // 
            this.BtParadasRelacionadas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtParadasRelacionadas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtParadasRelacionadas.Appearance.Options.UseBackColor = true;
            this.BtParadasRelacionadas.Appearance.Options.UseForeColor = true;
            this.BtParadasRelacionadas.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtParadasRelacionadas.ImageOptions.Image");
            this.BtParadasRelacionadas.Location = new System.Drawing.Point(155, 7);
            this.BtParadasRelacionadas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParadasRelacionadas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParadasRelacionadas.Name = "BtParadasRelacionadas";
            this.BtParadasRelacionadas.Size = new System.Drawing.Size(157, 24);
            this.BtParadasRelacionadas.TabIndex = 719;
            this.BtParadasRelacionadas.Tag = "tParadasRelacionadas";
            this.BtParadasRelacionadas.Text = "tParadasRelacionadas";
            this.BtParadasRelacionadas.Click += new System.EventHandler(this.BtParadasRelacionadas_Click);
            // 
            // BtImportar
            // 
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtImportar.ImageOptions.Image");
            this.BtImportar.Location = new System.Drawing.Point(6, 7);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(143, 24);
            this.BtImportar.TabIndex = 718;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Appearance.EvenRow.Options.UseImage = true;
            this.gvUsuarios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUsuarios.GridControl = this.GridUsuarios;
            this.gvUsuarios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsCustomization.AllowGroup = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.ColumnFilterChanged += new System.EventHandler(this.GvUsuarios_ColumnFilterChanged);
            // 
            // GridUsuarios
            // 
            this.GridUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridUsuarios.Location = new System.Drawing.Point(0, 38);
            this.GridUsuarios.MainView = this.gvUsuarios;
            this.GridUsuarios.Name = "GridUsuarios";
            this.GridUsuarios.Size = new System.Drawing.Size(1051, 588);
            this.GridUsuarios.TabIndex = 12;
            this.GridUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            this.GridUsuarios.DoubleClick += new System.EventHandler(this.GridUsuarios_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtBorrarTodosLosUsuarios);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.lblTotalUsuarios);
            this.panel2.Controls.Add(this.LblNumEncuestas);
            this.panel2.Controls.Add(this.BtModificarUsuario);
            this.panel2.Controls.Add(this.BtEliminarUsuario);
            this.panel2.Controls.Add(this.BtNuevoUsuario);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 626);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1051, 38);
            this.panel2.TabIndex = 207;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(92, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 23);
            this.labelControl2.TabIndex = 212;
            this.labelControl2.Tag = ":";
            this.labelControl2.Text = ":";
            // 
            // lblTotalUsuarios
            // 
            this.lblTotalUsuarios.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalUsuarios.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalUsuarios.Appearance.Options.UseFont = true;
            this.lblTotalUsuarios.Appearance.Options.UseForeColor = true;
            this.lblTotalUsuarios.Location = new System.Drawing.Point(105, 6);
            this.lblTotalUsuarios.Name = "lblTotalUsuarios";
            this.lblTotalUsuarios.Size = new System.Drawing.Size(38, 23);
            this.lblTotalUsuarios.TabIndex = 211;
            this.lblTotalUsuarios.Text = "num";
            // 
            // LblNumEncuestas
            // 
            this.LblNumEncuestas.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LblNumEncuestas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblNumEncuestas.Appearance.Options.UseFont = true;
            this.LblNumEncuestas.Appearance.Options.UseForeColor = true;
            this.LblNumEncuestas.Location = new System.Drawing.Point(23, 6);
            this.LblNumEncuestas.Name = "LblNumEncuestas";
            this.LblNumEncuestas.Size = new System.Drawing.Size(76, 23);
            this.LblNumEncuestas.TabIndex = 210;
            this.LblNumEncuestas.Tag = "tUsuarios";
            this.LblNumEncuestas.Text = "tUsuarios";
            // 
            // BtModificarUsuario
            // 
            this.BtModificarUsuario.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarUsuario.ImageOptions.Image");
            this.BtModificarUsuario.Location = new System.Drawing.Point(841, 7);
            this.BtModificarUsuario.Name = "BtModificarUsuario";
            this.BtModificarUsuario.Size = new System.Drawing.Size(96, 23);
            this.BtModificarUsuario.TabIndex = 209;
            this.BtModificarUsuario.Tag = "tModificar";
            this.BtModificarUsuario.Text = "tModificar";
            this.BtModificarUsuario.Click += new System.EventHandler(this.BtModificarUsuario_Click);
            // 
            // BtEliminarUsuario
            // 
            this.BtEliminarUsuario.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarUsuario.ImageOptions.Image");
            this.BtEliminarUsuario.Location = new System.Drawing.Point(739, 7);
            this.BtEliminarUsuario.Name = "BtEliminarUsuario";
            this.BtEliminarUsuario.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarUsuario.TabIndex = 208;
            this.BtEliminarUsuario.Tag = "tEliminar";
            this.BtEliminarUsuario.Text = "tEliminar";
            this.BtEliminarUsuario.Click += new System.EventHandler(this.BtEliminarUsuario_Click);
            // 
            // BtNuevoUsuario
            // 
            this.BtNuevoUsuario.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevoUsuario.ImageOptions.Image");
            this.BtNuevoUsuario.Location = new System.Drawing.Point(943, 7);
            this.BtNuevoUsuario.Name = "BtNuevoUsuario";
            this.BtNuevoUsuario.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoUsuario.TabIndex = 207;
            this.BtNuevoUsuario.Tag = "tNuevo";
            this.BtNuevoUsuario.Text = "tNuevo";
            this.BtNuevoUsuario.Click += new System.EventHandler(this.BtNuevoUsuario_Click);
            // 
            // BtBorrarTodosLosUsuarios
            // 
            this.BtBorrarTodosLosUsuarios.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtBorrarTodosLosUsuarios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBorrarTodosLosUsuarios.Appearance.Options.UseBackColor = true;
            this.BtBorrarTodosLosUsuarios.Appearance.Options.UseForeColor = true;
            this.BtBorrarTodosLosUsuarios.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            this.BtBorrarTodosLosUsuarios.Location = new System.Drawing.Point(571, 7);
            this.BtBorrarTodosLosUsuarios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarTodosLosUsuarios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarTodosLosUsuarios.Name = "BtBorrarTodosLosUsuarios";
            this.BtBorrarTodosLosUsuarios.Size = new System.Drawing.Size(162, 24);
            this.BtBorrarTodosLosUsuarios.TabIndex = 720;
            this.BtBorrarTodosLosUsuarios.Tag = "tBorrarTodosLosUsuarios";
            this.BtBorrarTodosLosUsuarios.Text = "tBorrarTodosLosUsuarios";
            this.BtBorrarTodosLosUsuarios.Click += new System.EventHandler(this.BtBorrarTodosLosUsuarios_Click);
            // 
            // Frm_Cliente_BuscadorUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 664);
            this.Controls.Add(this.GridUsuarios);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "Frm_Cliente_BuscadorUsuarios";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tUsuarios";
            this.Text = "tUsuarios";
            this.Load += new System.EventHandler(this.Frm_Cliente_BuscadorUsuarios_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUsuarios)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        private DevExpress.XtraGrid.GridControl GridUsuarios;
        private DevExpress.XtraEditors.SimpleButton BtParadasRelacionadas;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtModificarUsuario;
        private DevExpress.XtraEditors.SimpleButton BtEliminarUsuario;
        private DevExpress.XtraEditors.SimpleButton BtNuevoUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblTotalUsuarios;
        private DevExpress.XtraEditors.LabelControl LblNumEncuestas;
        private DevExpress.XtraEditors.SimpleButton BtBorrarTodosLosUsuarios;
    }
}
