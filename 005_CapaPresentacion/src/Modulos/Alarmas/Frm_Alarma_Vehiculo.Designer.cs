namespace Capa_Presentacion.Modulos.Alarmas
{
    partial class Frm_Alarma_Vehiculo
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.PanelSuperior = new DevExpress.XtraEditors.PanelControl();
            this.BtDescargaTacografo = new DevExpress.XtraEditors.SimpleButton();
            this.LblSinAvisos = new DevExpress.XtraEditors.LabelControl();
            this.LblConAvisos = new DevExpress.XtraEditors.LabelControl();
            this.BtRevisionComponentesVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAvisoDeGarantias = new DevExpress.XtraEditors.SimpleButton();
            this.BtRevisionAlarmasGenericas = new DevExpress.XtraEditors.SimpleButton();
            this.BtRevisionPolizasSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.BtRevisionTacografos = new DevExpress.XtraEditors.SimpleButton();
            this.BtRevisionITV = new DevExpress.XtraEditors.SimpleButton();
            this.PanelInferior = new DevExpress.XtraEditors.PanelControl();
            this.BtTrasapasarATaller = new DevExpress.XtraEditors.SimpleButton();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.PanelCentral = new DevExpress.XtraEditors.PanelControl();
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.LblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.BtExtintores = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelInferior)).BeginInit();
            this.PanelInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCentral)).BeginInit();
            this.PanelCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.BtExtintores);
            this.PanelSuperior.Controls.Add(this.BtDescargaTacografo);
            this.PanelSuperior.Controls.Add(this.LblSinAvisos);
            this.PanelSuperior.Controls.Add(this.LblConAvisos);
            this.PanelSuperior.Controls.Add(this.BtRevisionComponentesVehiculo);
            this.PanelSuperior.Controls.Add(this.BtAvisoDeGarantias);
            this.PanelSuperior.Controls.Add(this.BtRevisionAlarmasGenericas);
            this.PanelSuperior.Controls.Add(this.BtRevisionPolizasSeguro);
            this.PanelSuperior.Controls.Add(this.BtRevisionTacografos);
            this.PanelSuperior.Controls.Add(this.BtRevisionITV);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1370, 36);
            this.PanelSuperior.TabIndex = 0;
            // 
            // BtDescargaTacografo
            // 
            this.BtDescargaTacografo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDescargaTacografo.Appearance.Options.UseForeColor = true;
            this.BtDescargaTacografo.Location = new System.Drawing.Point(1079, 5);
            this.BtDescargaTacografo.Name = "BtDescargaTacografo";
            this.BtDescargaTacografo.Size = new System.Drawing.Size(130, 25);
            this.BtDescargaTacografo.TabIndex = 8;
            this.BtDescargaTacografo.Tag = "tDescargaTacografo";
            this.BtDescargaTacografo.Text = "tDescargaTacografo";
            this.BtDescargaTacografo.Click += new System.EventHandler(this.BtDescargaTacografo_Click);
            // 
            // LblSinAvisos
            // 
            this.LblSinAvisos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.LblSinAvisos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblSinAvisos.Location = new System.Drawing.Point(1297, 5);
            this.LblSinAvisos.Name = "LblSinAvisos";
            this.LblSinAvisos.Size = new System.Drawing.Size(91, 37);
            this.LblSinAvisos.TabIndex = 7;
            this.LblSinAvisos.Text = "SIN AVISOS";
            this.LblSinAvisos.Visible = false;
            // 
            // LblConAvisos
            // 
            this.LblConAvisos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.LblConAvisos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblConAvisos.Location = new System.Drawing.Point(1200, 5);
            this.LblConAvisos.Name = "LblConAvisos";
            this.LblConAvisos.Size = new System.Drawing.Size(91, 37);
            this.LblConAvisos.TabIndex = 6;
            this.LblConAvisos.Text = "CON AVISOS";
            this.LblConAvisos.Visible = false;
            // 
            // BtRevisionComponentesVehiculo
            // 
            this.BtRevisionComponentesVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionComponentesVehiculo.Appearance.Options.UseForeColor = true;
            this.BtRevisionComponentesVehiculo.Location = new System.Drawing.Point(5, 5);
            this.BtRevisionComponentesVehiculo.Name = "BtRevisionComponentesVehiculo";
            this.BtRevisionComponentesVehiculo.Size = new System.Drawing.Size(208, 25);
            this.BtRevisionComponentesVehiculo.TabIndex = 4;
            this.BtRevisionComponentesVehiculo.Tag = "tRevisionComponentesVehiculo";
            this.BtRevisionComponentesVehiculo.Text = "tRevisionComponentesVehiculo";
            this.BtRevisionComponentesVehiculo.Click += new System.EventHandler(this.BtRevisionComponentesVehiculo_Click);
            // 
            // BtAvisoDeGarantias
            // 
            this.BtAvisoDeGarantias.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAvisoDeGarantias.Appearance.Options.UseForeColor = true;
            this.BtAvisoDeGarantias.Location = new System.Drawing.Point(786, 5);
            this.BtAvisoDeGarantias.Name = "BtAvisoDeGarantias";
            this.BtAvisoDeGarantias.Size = new System.Drawing.Size(287, 25);
            this.BtAvisoDeGarantias.TabIndex = 5;
            this.BtAvisoDeGarantias.Tag = "tAvisoGarantiasReparacionesAPuntoDeCaducar";
            this.BtAvisoDeGarantias.Text = "tAvisoGarantiasReparacionesAPuntoDeCaducar";
            this.BtAvisoDeGarantias.Click += new System.EventHandler(this.BtAvisoDeGarantias_Click);
            // 
            // BtRevisionAlarmasGenericas
            // 
            this.BtRevisionAlarmasGenericas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionAlarmasGenericas.Appearance.Options.UseForeColor = true;
            this.BtRevisionAlarmasGenericas.Location = new System.Drawing.Point(626, 5);
            this.BtRevisionAlarmasGenericas.Name = "BtRevisionAlarmasGenericas";
            this.BtRevisionAlarmasGenericas.Size = new System.Drawing.Size(154, 25);
            this.BtRevisionAlarmasGenericas.TabIndex = 3;
            this.BtRevisionAlarmasGenericas.Tag = "tRevisionAlarmasGenericas";
            this.BtRevisionAlarmasGenericas.Text = "tRevisionAlarmasGenericas";
            this.BtRevisionAlarmasGenericas.Click += new System.EventHandler(this.BtRevisionAlarmasGenericas_Click);
            // 
            // BtRevisionPolizasSeguro
            // 
            this.BtRevisionPolizasSeguro.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionPolizasSeguro.Appearance.Options.UseForeColor = true;
            this.BtRevisionPolizasSeguro.Location = new System.Drawing.Point(468, 5);
            this.BtRevisionPolizasSeguro.Name = "BtRevisionPolizasSeguro";
            this.BtRevisionPolizasSeguro.Size = new System.Drawing.Size(152, 25);
            this.BtRevisionPolizasSeguro.TabIndex = 2;
            this.BtRevisionPolizasSeguro.Tag = "tRevisionPolizasSeguro";
            this.BtRevisionPolizasSeguro.Text = "tRevisionPolizasSeguro";
            this.BtRevisionPolizasSeguro.Click += new System.EventHandler(this.BtRevisionPolizasSeguro_Click);
            // 
            // BtRevisionTacografos
            // 
            this.BtRevisionTacografos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionTacografos.Appearance.Options.UseForeColor = true;
            this.BtRevisionTacografos.Location = new System.Drawing.Point(332, 5);
            this.BtRevisionTacografos.Name = "BtRevisionTacografos";
            this.BtRevisionTacografos.Size = new System.Drawing.Size(130, 25);
            this.BtRevisionTacografos.TabIndex = 1;
            this.BtRevisionTacografos.Tag = "tRevisionTacografos";
            this.BtRevisionTacografos.Text = "tRevisionTacografos";
            this.BtRevisionTacografos.Click += new System.EventHandler(this.BtRevisionTacografos_Click);
            // 
            // BtRevisionITV
            // 
            this.BtRevisionITV.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionITV.Appearance.Options.UseForeColor = true;
            this.BtRevisionITV.Location = new System.Drawing.Point(219, 5);
            this.BtRevisionITV.Name = "BtRevisionITV";
            this.BtRevisionITV.Size = new System.Drawing.Size(107, 25);
            this.BtRevisionITV.TabIndex = 0;
            this.BtRevisionITV.Tag = "tRevisionITV";
            this.BtRevisionITV.Text = "tRevisionITV";
            this.BtRevisionITV.Click += new System.EventHandler(this.BtRevisionITV_Click);
            // 
            // PanelInferior
            // 
            this.PanelInferior.Controls.Add(this.BtTrasapasarATaller);
            this.PanelInferior.Controls.Add(this.ChkSeleccionarTodos);
            this.PanelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelInferior.Location = new System.Drawing.Point(0, 583);
            this.PanelInferior.Name = "PanelInferior";
            this.PanelInferior.Size = new System.Drawing.Size(1370, 42);
            this.PanelInferior.TabIndex = 1;
            this.PanelInferior.Visible = false;
            // 
            // BtTrasapasarATaller
            // 
            this.BtTrasapasarATaller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTrasapasarATaller.Location = new System.Drawing.Point(1212, 7);
            this.BtTrasapasarATaller.Name = "BtTrasapasarATaller";
            this.BtTrasapasarATaller.Size = new System.Drawing.Size(153, 23);
            this.BtTrasapasarATaller.TabIndex = 1;
            this.BtTrasapasarATaller.Tag = "tTraspasarTaller";
            this.BtTrasapasarATaller.Text = "tTraspasarTaller";
            this.BtTrasapasarATaller.Click += new System.EventHandler(this.BtTrasapasarATaller_Click);
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(5, 11);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(190, 19);
            this.ChkSeleccionarTodos.TabIndex = 0;
            this.ChkSeleccionarTodos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // PanelCentral
            // 
            this.PanelCentral.Controls.Add(this.GridAlarmas);
            this.PanelCentral.Controls.Add(this.LblTitulo);
            this.PanelCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCentral.Location = new System.Drawing.Point(0, 36);
            this.PanelCentral.Name = "PanelCentral";
            this.PanelCentral.Size = new System.Drawing.Size(1370, 547);
            this.PanelCentral.TabIndex = 2;
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAlarmas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.GridAlarmas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridAlarmas.Location = new System.Drawing.Point(2, 28);
            this.GridAlarmas.LookAndFeel.SkinName = "Office 2013";
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridAlarmas.Size = new System.Drawing.Size(1366, 517);
            this.GridAlarmas.TabIndex = 3;
            this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmas});
            this.GridAlarmas.DoubleClick += new System.EventHandler(this.GridAlarmas_DoubleClick);
            // 
            // gvAlarmas
            // 
            this.gvAlarmas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvAlarmas.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlarmas.GridControl = this.GridAlarmas;
            this.gvAlarmas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlarmas.Name = "gvAlarmas";
            this.gvAlarmas.OptionsBehavior.Editable = false;
            this.gvAlarmas.OptionsCustomization.AllowGroup = false;
            this.gvAlarmas.OptionsMenu.EnableColumnMenu = false;
            this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmas.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
            this.gvAlarmas.OptionsView.ShowGroupPanel = false;
            this.gvAlarmas.RowHeight = 25;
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
            // LblTitulo
            // 
            this.LblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTitulo.Location = new System.Drawing.Point(2, 2);
            this.LblTitulo.Name = "LblTitulo";
            this.LblTitulo.Size = new System.Drawing.Size(1366, 26);
            this.LblTitulo.TabIndex = 4;
            this.LblTitulo.Text = "XXXXX";
            this.LblTitulo.Click += new System.EventHandler(this.LblTitulo_Click);
            // 
            // BtExtintores
            // 
            this.BtExtintores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExtintores.Appearance.Options.UseForeColor = true;
            this.BtExtintores.Location = new System.Drawing.Point(1215, 5);
            this.BtExtintores.Name = "BtExtintores";
            this.BtExtintores.Size = new System.Drawing.Size(130, 25);
            this.BtExtintores.TabIndex = 9;
            this.BtExtintores.Tag = "tCaducidadExtintores";
            this.BtExtintores.Text = "tCaducidadExtintores";
            this.BtExtintores.Click += new System.EventHandler(this.BtExtintores_Click);
            // 
            // Frm_Alarma_Vehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 625);
            this.Controls.Add(this.PanelCentral);
            this.Controls.Add(this.PanelInferior);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_Alarma_Vehiculo";
            this.Tag = "tRevisionDeCaducidadesDeVehiculos";
            this.Text = "tRevisionDeCaducidadesDeVehiculos";
            this.Load += new System.EventHandler(this.Frm_Alarma_Vehiculo_Load);
            this.Shown += new System.EventHandler(this.Frm_Alarma_Vehiculo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelInferior)).EndInit();
            this.PanelInferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCentral)).EndInit();
            this.PanelCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelSuperior;
        private DevExpress.XtraEditors.SimpleButton BtRevisionITV;
        private DevExpress.XtraEditors.PanelControl PanelInferior;
        private DevExpress.XtraEditors.PanelControl PanelCentral;
        private DevExpress.XtraEditors.LabelControl LblSinAvisos;
        private DevExpress.XtraEditors.LabelControl LblConAvisos;
        private DevExpress.XtraEditors.SimpleButton BtAvisoDeGarantias;
        private DevExpress.XtraEditors.SimpleButton BtRevisionComponentesVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtRevisionAlarmasGenericas;
        private DevExpress.XtraEditors.SimpleButton BtRevisionPolizasSeguro;
        private DevExpress.XtraEditors.SimpleButton BtRevisionTacografos;
        internal DevExpress.XtraGrid.GridControl GridAlarmas;
        public DevExpress.XtraGrid.Views.Grid.GridView gvAlarmas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl LblTitulo;
        private DevExpress.XtraEditors.SimpleButton BtTrasapasarATaller;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtDescargaTacografo;
        private DevExpress.XtraEditors.SimpleButton BtExtintores;
    }
}
