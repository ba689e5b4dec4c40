namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_DietarioVisual_AnadirColaborador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public int CodVehiculoColaborador = -1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietarioVisual_AnadirColaborador));
            this.BtBuscarColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblColaborador = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridVehiculosRelacionados = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculosRelacionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculosRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculosRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarColaborador
            // 
            this.BtBuscarColaborador.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarColaborador.Appearance.Options.UseBackColor = true;
            this.BtBuscarColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarColaborador.ImageOptions.Image")));
            this.BtBuscarColaborador.Location = new System.Drawing.Point(597, 19);
            this.BtBuscarColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarColaborador.Name = "BtBuscarColaborador";
            this.BtBuscarColaborador.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarColaborador.TabIndex = 530;
            this.BtBuscarColaborador.TabStop = false;
            this.BtBuscarColaborador.Text = "simpleButton1";
            this.BtBuscarColaborador.Click += new System.EventHandler(this.BtBuscarColaborador_Click);
            // 
            // TxtDesColaborador
            // 
            this.TxtDesColaborador.Activar = true;
            this.TxtDesColaborador.EnterMoveNextControl = true;
            this.TxtDesColaborador.Location = new System.Drawing.Point(277, 19);
            this.TxtDesColaborador.Name = "TxtDesColaborador";
            this.TxtDesColaborador.Properties.AllowFocused = false;
            this.TxtDesColaborador.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesColaborador.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesColaborador.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesColaborador.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesColaborador.Size = new System.Drawing.Size(314, 20);
            this.TxtDesColaborador.TabIndex = 529;
            // 
            // TxtCodColaborador
            // 
            this.TxtCodColaborador.Activar = true;
            this.TxtCodColaborador.EnterMoveNextControl = true;
            this.TxtCodColaborador.Location = new System.Drawing.Point(172, 19);
            this.TxtCodColaborador.Name = "TxtCodColaborador";
            this.TxtCodColaborador.Properties.AllowFocused = false;
            this.TxtCodColaborador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodColaborador.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodColaborador.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodColaborador.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodColaborador.Size = new System.Drawing.Size(99, 20);
            this.TxtCodColaborador.TabIndex = 527;
            this.TxtCodColaborador.EditValueChanged += new System.EventHandler(this.TxtCodColaborador_EditValueChanged);
            this.TxtCodColaborador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodColaborador_KeyDown);
            this.TxtCodColaborador.Leave += new System.EventHandler(this.TxtCodColaborador_Leave);
            // 
            // LblColaborador
            // 
            this.LblColaborador.Location = new System.Drawing.Point(86, 22);
            this.LblColaborador.Name = "LblColaborador";
            this.LblColaborador.Size = new System.Drawing.Size(63, 13);
            this.LblColaborador.TabIndex = 528;
            this.LblColaborador.Tag = "tColaborador";
            this.LblColaborador.Text = "tColaborador";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 531;
            // 
            // GridVehiculosRelacionados
            // 
            this.GridVehiculosRelacionados.Location = new System.Drawing.Point(12, 111);
            this.GridVehiculosRelacionados.MainView = this.gvVehiculosRelacionados;
            this.GridVehiculosRelacionados.Name = "GridVehiculosRelacionados";
            this.GridVehiculosRelacionados.Size = new System.Drawing.Size(609, 157);
            this.GridVehiculosRelacionados.TabIndex = 532;
            this.GridVehiculosRelacionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculosRelacionados});
            this.GridVehiculosRelacionados.DoubleClick += new System.EventHandler(this.GridVehiculosRelacionados_DoubleClick);
            // 
            // gvVehiculosRelacionados
            // 
            this.gvVehiculosRelacionados.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculosRelacionados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculosRelacionados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculosRelacionados.GridControl = this.GridVehiculosRelacionados;
            this.gvVehiculosRelacionados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculosRelacionados.Name = "gvVehiculosRelacionados";
            this.gvVehiculosRelacionados.OptionsBehavior.Editable = false;
            this.gvVehiculosRelacionados.OptionsCustomization.AllowGroup = false;
            this.gvVehiculosRelacionados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculosRelacionados.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculosRelacionados.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(521, 272);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 533;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 73);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 537;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(50, 80);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(153, 21);
            this.labelControl8.TabIndex = 536;
            this.labelControl8.Tag = "tVehiculosDisponibles";
            this.labelControl8.Text = "tVehiculosDisponibles";
            // 
            // Frm_DietarioVisual_AnadirColaborador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 306);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridVehiculosRelacionados);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtBuscarColaborador);
            this.Controls.Add(this.TxtDesColaborador);
            this.Controls.Add(this.TxtCodColaborador);
            this.Controls.Add(this.LblColaborador);
            this.Name = "Frm_DietarioVisual_AnadirColaborador";
            this.Tag = "tAnadirVehiculosColaboradores";
            this.Text = "tAnadirVehiculosColaboradores";
            this.Shown += new System.EventHandler(this.Frm_DietarioVisual_AnadirColaborador_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculosRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculosRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BtBuscarColaborador;
        private UserControls.Uc_TextBox TxtDesColaborador;
        private UserControls.Uc_TextBox TxtCodColaborador;
        private DevExpress.XtraEditors.LabelControl LblColaborador;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridVehiculosRelacionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculosRelacionados;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
