namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoItinerarioAmpliado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoItinerarioAmpliado));
            this.BtModificarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPresupuesto = new DevExpress.XtraEditors.TextEdit();
            this.LblCliente = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumServicios = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtDuplicarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAnularServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtModificarServicio
            // 
            this.BtModificarServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificarServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificarServicio.Appearance.Options.UseBackColor = true;
            this.BtModificarServicio.Appearance.Options.UseForeColor = true;
            this.BtModificarServicio.Location = new System.Drawing.Point(903, 23);
            this.BtModificarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificarServicio.Name = "BtModificarServicio";
            this.BtModificarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtModificarServicio.TabIndex = 187;
            this.BtModificarServicio.Tag = "tModificar";
            this.BtModificarServicio.Text = "tModificar";
            this.BtModificarServicio.Click += new System.EventHandler(this.BtModificarServicio_Click);
            // 
            // BtNuevoServicio
            // 
            this.BtNuevoServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtNuevoServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtNuevoServicio.Appearance.Options.UseBackColor = true;
            this.BtNuevoServicio.Appearance.Options.UseForeColor = true;
            this.BtNuevoServicio.Location = new System.Drawing.Point(1009, 23);
            this.BtNuevoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevoServicio.Name = "BtNuevoServicio";
            this.BtNuevoServicio.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoServicio.TabIndex = 185;
            this.BtNuevoServicio.Tag = "tNuevo";
            this.BtNuevoServicio.Text = "tNuevo";
            this.BtNuevoServicio.Click += new System.EventHandler(this.BtNuevoServicio_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(78, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 18);
            this.labelControl1.TabIndex = 188;
            this.labelControl1.Tag = "tPresupuesto";
            this.labelControl1.Text = "tPresupuesto";
            // 
            // TxtCodPresupuesto
            // 
            this.TxtCodPresupuesto.Location = new System.Drawing.Point(78, 25);
            this.TxtCodPresupuesto.Name = "TxtCodPresupuesto";
            this.TxtCodPresupuesto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCodPresupuesto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtCodPresupuesto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPresupuesto.Properties.Appearance.Options.UseFont = true;
            this.TxtCodPresupuesto.Size = new System.Drawing.Size(105, 26);
            this.TxtCodPresupuesto.TabIndex = 189;
            // 
            // LblCliente
            // 
            this.LblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LblCliente.Appearance.Options.UseFont = true;
            this.LblCliente.Location = new System.Drawing.Point(307, 2);
            this.LblCliente.Name = "LblCliente";
            this.LblCliente.Size = new System.Drawing.Size(131, 19);
            this.LblCliente.TabIndex = 190;
            this.LblCliente.Tag = "";
            this.LblCliente.Text = "NOMBRE CLIENTE";
            this.LblCliente.Visible = false;
            // 
            // TxtNumServicios
            // 
            this.TxtNumServicios.Location = new System.Drawing.Point(189, 25);
            this.TxtNumServicios.Name = "TxtNumServicios";
            this.TxtNumServicios.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtNumServicios.Properties.Appearance.Options.UseFont = true;
            this.TxtNumServicios.Size = new System.Drawing.Size(105, 26);
            this.TxtNumServicios.TabIndex = 192;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(189, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 191;
            this.labelControl2.Tag = "tServicios";
            this.labelControl2.Text = "tServicios";
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 53);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1227, 608);
            this.GridServicios.TabIndex = 193;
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
            this.gvServicios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvServicios_FocusedRowChanged);
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServicios_CustomUnboundColumnData);
            this.gvServicios.RowCountChanged += new System.EventHandler(this.gvServicios_RowCountChanged);
            // 
            // BtDuplicarServicio
            // 
            this.BtDuplicarServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtDuplicarServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDuplicarServicio.Appearance.Options.UseBackColor = true;
            this.BtDuplicarServicio.Appearance.Options.UseForeColor = true;
            this.BtDuplicarServicio.Location = new System.Drawing.Point(691, 23);
            this.BtDuplicarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDuplicarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDuplicarServicio.Name = "BtDuplicarServicio";
            this.BtDuplicarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtDuplicarServicio.TabIndex = 194;
            this.BtDuplicarServicio.Tag = "tDuplicar";
            this.BtDuplicarServicio.Text = "tDuplicar";
            this.BtDuplicarServicio.Click += new System.EventHandler(this.BtDuplicarServicio_Click);
            // 
            // ImgColEstados
            // 
            this.ImgColEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColEstados.ImageStream")));
            this.ImgColEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColEstados.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // BtAnularServicio
            // 
            this.BtAnularServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAnularServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnularServicio.Appearance.Options.UseBackColor = true;
            this.BtAnularServicio.Appearance.Options.UseForeColor = true;
            this.BtAnularServicio.Location = new System.Drawing.Point(532, 23);
            this.BtAnularServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnularServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnularServicio.Name = "BtAnularServicio";
            this.BtAnularServicio.Size = new System.Drawing.Size(153, 24);
            this.BtAnularServicio.TabIndex = 195;
            this.BtAnularServicio.Tag = "tAnularItinerario";
            this.BtAnularServicio.Text = "tAnularItinerario";
            this.BtAnularServicio.Visible = false;
            this.BtAnularServicio.Click += new System.EventHandler(this.BtAnularServicio_Click);
            // 
            // BtEliminarServicio
            // 
            this.BtEliminarServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtEliminarServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminarServicio.Appearance.Options.UseBackColor = true;
            this.BtEliminarServicio.Appearance.Options.UseForeColor = true;
            this.BtEliminarServicio.Location = new System.Drawing.Point(797, 23);
            this.BtEliminarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminarServicio.Name = "BtEliminarServicio";
            this.BtEliminarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarServicio.TabIndex = 196;
            this.BtEliminarServicio.Tag = "tEliminar";
            this.BtEliminarServicio.Text = "tEliminar";
            this.BtEliminarServicio.Visible = false;
            this.BtEliminarServicio.Click += new System.EventHandler(this.BtEliminarServicio_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.Location = new System.Drawing.Point(1115, 23);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(100, 24);
            this.BtImprimir.TabIndex = 673;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(4, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 674;
            // 
            // Frm_PresupuestoItinerarioAmpliado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 661);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtEliminarServicio);
            this.Controls.Add(this.BtAnularServicio);
            this.Controls.Add(this.BtDuplicarServicio);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.TxtNumServicios);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblCliente);
            this.Controls.Add(this.TxtCodPresupuesto);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtModificarServicio);
            this.Controls.Add(this.BtNuevoServicio);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PresupuestoItinerarioAmpliado";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tItinerario";
            this.Text = "tItinerario";
            this.Load += new System.EventHandler(this.Frm_PresupuestoItinerarioAmpliado_Load);
            this.Shown += new System.EventHandler(this.Frm_PresupuestoItinerarioAmpliado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtModificarServicio;
        private DevExpress.XtraEditors.SimpleButton BtNuevoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCodPresupuesto;
        private DevExpress.XtraEditors.LabelControl LblCliente;
        private DevExpress.XtraEditors.TextEdit TxtNumServicios;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtDuplicarServicio;
        private DevExpress.Utils.ImageCollection ImgColEstados;
        private DevExpress.XtraEditors.SimpleButton BtAnularServicio;
        private DevExpress.XtraEditors.SimpleButton BtEliminarServicio;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
