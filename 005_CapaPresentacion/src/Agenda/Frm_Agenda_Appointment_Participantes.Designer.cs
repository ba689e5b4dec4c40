namespace Capa_Presentacion.Agenda
{
    partial class Frm_Agenda_Appointment_Participantes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Agenda_Appointment_Participantes));
            this.GridParticipantes = new DevExpress.XtraGrid.GridControl();
            this.gvParticipantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgMenuContextual = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridParticipantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMenuContextual)).BeginInit();
            this.SuspendLayout();
            // 
            // GridParticipantes
            // 
            this.GridParticipantes.Location = new System.Drawing.Point(65, 12);
            this.GridParticipantes.MainView = this.gvParticipantes;
            this.GridParticipantes.Name = "GridParticipantes";
            this.GridParticipantes.Size = new System.Drawing.Size(335, 232);
            this.GridParticipantes.TabIndex = 522;
            this.GridParticipantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParticipantes});
            // 
            // gvParticipantes
            // 
            this.gvParticipantes.Appearance.EvenRow.Options.UseImage = true;
            this.gvParticipantes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvParticipantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvParticipantes.GridControl = this.GridParticipantes;
            this.gvParticipantes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvParticipantes.Name = "gvParticipantes";
            this.gvParticipantes.OptionsBehavior.Editable = false;
            this.gvParticipantes.OptionsCustomization.AllowGroup = false;
            this.gvParticipantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParticipantes.OptionsView.ShowAutoFilterRow = true;
            this.gvParticipantes.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(300, 248);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 695;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(12, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 39);
            this.labelControl7.TabIndex = 700;
            // 
            // ImgMenuContextual
            // 
            this.ImgMenuContextual.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMenuContextual.ImageStream")));
            this.ImgMenuContextual.Images.SetKeyName(0, "check.png");
            this.ImgMenuContextual.Images.SetKeyName(1, "delete.png");
            // 
            // Frm_Agenda_Appointment_Participantes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 282);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridParticipantes);
            this.Name = "Frm_Agenda_Appointment_Participantes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tParticipantes";
            this.Text = "tParticipantes";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Agenda_Appointment_Participantes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridParticipantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMenuContextual)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridParticipantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParticipantes;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.Utils.ImageCollection ImgMenuContextual;
    }
}
