namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoServicioAmpliado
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoServicioAmpliado));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtNumServicios = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblCliente = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPresupuesto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 679;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 61);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1137, 511);
            this.GridServicios.TabIndex = 678;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // TxtNumServicios
            // 
            this.TxtNumServicios.Location = new System.Drawing.Point(189, 29);
            this.TxtNumServicios.Name = "TxtNumServicios";
            this.TxtNumServicios.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtNumServicios.Properties.Appearance.Options.UseFont = true;
            this.TxtNumServicios.Size = new System.Drawing.Size(105, 26);
            this.TxtNumServicios.TabIndex = 677;
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(189, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 676;
            this.labelControl2.Tag = "tServicios";
            this.labelControl2.Text = "tServicios";
            // 
            // LblCliente
            // 
            this.LblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LblCliente.Appearance.Options.UseFont = true;
            this.LblCliente.Location = new System.Drawing.Point(307, 6);
            this.LblCliente.Name = "LblCliente";
            this.LblCliente.Size = new System.Drawing.Size(131, 19);
            this.LblCliente.TabIndex = 675;
            this.LblCliente.Text = "NOMBRE CLIENTE";
            this.LblCliente.Visible = false;
            //
            // TxtCodPresupuesto
            //
            this.TxtCodPresupuesto.Location = new System.Drawing.Point(78, 29);
            this.TxtCodPresupuesto.Name = "TxtCodPresupuesto";
            this.TxtCodPresupuesto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCodPresupuesto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtCodPresupuesto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPresupuesto.Properties.Appearance.Options.UseFont = true;
            this.TxtCodPresupuesto.Size = new System.Drawing.Size(105, 26);
            this.TxtCodPresupuesto.TabIndex = 674;
            //
            // labelControl1
            //
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(78, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 18);
            this.labelControl1.TabIndex = 673;
            this.labelControl1.Tag = "tPresupuesto";
            this.labelControl1.Text = "tPresupuesto";
            //
            // Frm_PresupuestoServicioAmpliado
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 572);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.TxtNumServicios);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblCliente);
            this.Controls.Add(this.TxtCodPresupuesto);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_PresupuestoServicioAmpliado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tServicios";
            this.Text = "tServicios";
            this.Load += new System.EventHandler(this.Frm_PresupuestoServicioAmpliado_Load);
            this.Shown += new System.EventHandler(this.Frm_PresupuestoServicioAmpliado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.TextEdit TxtNumServicios;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl LblCliente;
        private DevExpress.XtraEditors.TextEdit TxtCodPresupuesto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
