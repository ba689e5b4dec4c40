namespace Capa_Presentacion.Comunes
{
    partial class Frm_Calendario_ForzarDias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Calendario_ForzarDias));
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabControlRutas = new DevExpress.XtraTab.XtraTabControl();
            this.TabRutas = new DevExpress.XtraTab.XtraTabPage();
            this.TabLineas = new DevExpress.XtraTab.XtraTabPage();
            this.GridLineas = new DevExpress.XtraGrid.GridControl();
            this.gvLineas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBuscarTag = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRutas)).BeginInit();
            this.TabControlRutas.SuspendLayout();
            this.TabRutas.SuspendLayout();
            this.TabLineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarTag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(152, 18);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(110, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(87, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 56);
            this.labelControl2.TabIndex = 10;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(729, 26);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "tLaborable"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "tFestivo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("O", "tForzar")});
            this.radioGroup1.Size = new System.Drawing.Size(280, 29);
            this.radioGroup1.TabIndex = 2;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(912, 622);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(810, 622);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRutas.Location = new System.Drawing.Point(0, 0);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridRutas.Size = new System.Drawing.Size(996, 478);
            this.GridRutas.TabIndex = 0;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // TabControlRutas
            // 
            this.TabControlRutas.Location = new System.Drawing.Point(12, 109);
            this.TabControlRutas.Name = "TabControlRutas";
            this.TabControlRutas.SelectedTabPage = this.TabRutas;
            this.TabControlRutas.Size = new System.Drawing.Size(1002, 509);
            this.TabControlRutas.TabIndex = 11;
            this.TabControlRutas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabRutas,
            this.TabLineas});
            // 
            // TabRutas
            // 
            this.TabRutas.Controls.Add(this.GridRutas);
            this.TabRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRutas.ImageOptions.Image")));
            this.TabRutas.Name = "TabRutas";
            this.TabRutas.Size = new System.Drawing.Size(996, 478);
            this.TabRutas.Tag = "tRutas";
            this.TabRutas.Text = "tRutas";
            // 
            // TabLineas
            // 
            this.TabLineas.Controls.Add(this.GridLineas);
            this.TabLineas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabLineas.ImageOptions.Image")));
            this.TabLineas.Name = "TabLineas";
            this.TabLineas.Size = new System.Drawing.Size(996, 478);
            this.TabLineas.Tag = "tLineas";
            this.TabLineas.Text = "tLineas";
            // 
            // GridLineas
            // 
            this.GridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridLineas.Location = new System.Drawing.Point(0, 0);
            this.GridLineas.MainView = this.gvLineas;
            this.GridLineas.Name = "GridLineas";
            this.GridLineas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridLineas.Size = new System.Drawing.Size(996, 478);
            this.GridLineas.TabIndex = 73;
            this.GridLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLineas});
            // 
            // gvLineas
            // 
            this.gvLineas.Appearance.EvenRow.Options.UseImage = true;
            this.gvLineas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvLineas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLineas.GridControl = this.GridLineas;
            this.gvLineas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvLineas.Name = "gvLineas";
            this.gvLineas.OptionsBehavior.Editable = false;
            this.gvLineas.OptionsCustomization.AllowGroup = false;
            this.gvLineas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLineas.OptionsView.ShowAutoFilterRow = true;
            this.gvLineas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(87, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tTag";
            this.labelControl3.Text = "tTag";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(648, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tMarcarComo";
            this.labelControl4.Text = "tMarcarComo";
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(85, 70);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(211, 19);
            this.ChkSeleccionarTodos.TabIndex = 3;
            this.ChkSeleccionarTodos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(607, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 34);
            this.labelControl5.TabIndex = 7;
            // 
            // TxtBuscarTag
            // 
            this.TxtBuscarTag.Location = new System.Drawing.Point(152, 43);
            this.TxtBuscarTag.Name = "TxtBuscarTag";
            this.TxtBuscarTag.Size = new System.Drawing.Size(383, 20);
            this.TxtBuscarTag.TabIndex = 1;
            this.TxtBuscarTag.EditValueChanged += new System.EventHandler(this.TxtBuscarTag_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(13, 626);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(365, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "NOTA: Sólo se actualizarán aquellas rutas con calendario definido";
            // 
            // Frm_Calendario_ForzarDias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 656);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtBuscarTag);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ChkSeleccionarTodos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TabControlRutas);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFecha);
            this.KeyPreview = true;
            this.Name = "Frm_Calendario_ForzarDias";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tForzarDias";
            this.Text = "tForzarDias";
            this.Load += new System.EventHandler(this.Frm_Calendario_ForzarDias_Load);
            this.Click += new System.EventHandler(this.Frm_Calendario_ForzarDias_Click);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRutas)).EndInit();
            this.TabControlRutas.ResumeLayout(false);
            this.TabRutas.ResumeLayout(false);
            this.TabLineas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarTag.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraTab.XtraTabControl TabControlRutas;
        private DevExpress.XtraTab.XtraTabPage TabRutas;
        private DevExpress.XtraTab.XtraTabPage TabLineas;
        private DevExpress.XtraGrid.GridControl GridLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLineas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtBuscarTag;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
