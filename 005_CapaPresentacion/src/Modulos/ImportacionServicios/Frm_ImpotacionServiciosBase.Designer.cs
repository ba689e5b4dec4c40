namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    partial class Frm_ImpotacionServiciosBase
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se están usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ImpotacionServiciosBase));
            this.PnlContent = new DevExpress.XtraEditors.PanelControl();
            this.Volcano = new DevExpress.XtraEditors.PictureEdit();
            this.ShuttleDirect = new DevExpress.XtraEditors.PictureEdit();
            this.W2M = new DevExpress.XtraEditors.PictureEdit();
            this.BookingGo = new DevExpress.XtraEditors.PictureEdit();
            this.Belrinex = new DevExpress.XtraEditors.PictureEdit();
            this.Ultramar = new DevExpress.XtraEditors.PictureEdit();
            this.Transunion = new DevExpress.XtraEditors.PictureEdit();
            this.Suntransfers = new DevExpress.XtraEditors.PictureEdit();
            this.LorroNex = new DevExpress.XtraEditors.PictureEdit();
            this.SelreZa = new DevExpress.XtraEditors.PictureEdit();
            this.ThomasCookNorthern = new DevExpress.XtraEditors.PictureEdit();
            this.GoVacation = new DevExpress.XtraEditors.PictureEdit();
            this.MTS = new DevExpress.XtraEditors.PictureEdit();
            this.IberoServices = new DevExpress.XtraEditors.PictureEdit();
            this.ListaImagenesEmpresas = new DevExpress.Utils.ImageCollection(this.components);
            this.MyTransfers = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlContent)).BeginInit();
            this.PnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Volcano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShuttleDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.W2M.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingGo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Belrinex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ultramar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Transunion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Suntransfers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LorroNex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelreZa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThomasCookNorthern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IberoServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenesEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTransfers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlContent
            // 
            this.PnlContent.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlContent.Appearance.Options.UseBackColor = true;
            this.PnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlContent.Controls.Add(this.MyTransfers);
            this.PnlContent.Controls.Add(this.Volcano);
            this.PnlContent.Controls.Add(this.ShuttleDirect);
            this.PnlContent.Controls.Add(this.W2M);
            this.PnlContent.Controls.Add(this.BookingGo);
            this.PnlContent.Controls.Add(this.Belrinex);
            this.PnlContent.Controls.Add(this.Ultramar);
            this.PnlContent.Controls.Add(this.Transunion);
            this.PnlContent.Controls.Add(this.Suntransfers);
            this.PnlContent.Controls.Add(this.LorroNex);
            this.PnlContent.Controls.Add(this.SelreZa);
            this.PnlContent.Controls.Add(this.ThomasCookNorthern);
            this.PnlContent.Controls.Add(this.GoVacation);
            this.PnlContent.Controls.Add(this.MTS);
            this.PnlContent.Controls.Add(this.IberoServices);
            this.PnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlContent.Location = new System.Drawing.Point(0, 0);
            this.PnlContent.Margin = new System.Windows.Forms.Padding(0);
            this.PnlContent.Name = "PnlContent";
            this.PnlContent.Padding = new System.Windows.Forms.Padding(15);
            this.PnlContent.Size = new System.Drawing.Size(910, 398);
            this.PnlContent.TabIndex = 0;
            // 
            // Volcano
            // 
            this.Volcano.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Volcano.EditValue = ((object)(resources.GetObject("Volcano.EditValue")));
            this.Volcano.Location = new System.Drawing.Point(20, 20);
            this.Volcano.Margin = new System.Windows.Forms.Padding(5);
            this.Volcano.Name = "Volcano";
            this.Volcano.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Volcano.Properties.Appearance.Options.UseBackColor = true;
            this.Volcano.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Volcano.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Volcano.Size = new System.Drawing.Size(150, 100);
            this.Volcano.TabIndex = 0;
            this.Volcano.Click += new System.EventHandler(this.Volcano_Click);
            // 
            // ShuttleDirect
            // 
            this.ShuttleDirect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ShuttleDirect.EditValue = ((object)(resources.GetObject("ShuttleDirect.EditValue")));
            this.ShuttleDirect.Location = new System.Drawing.Point(740, 150);
            this.ShuttleDirect.Margin = new System.Windows.Forms.Padding(5);
            this.ShuttleDirect.Name = "ShuttleDirect";
            this.ShuttleDirect.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ShuttleDirect.Properties.Appearance.Options.UseBackColor = true;
            this.ShuttleDirect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ShuttleDirect.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ShuttleDirect.Size = new System.Drawing.Size(150, 100);
            this.ShuttleDirect.TabIndex = 9;
            this.ShuttleDirect.Click += new System.EventHandler(this.ShuttleDirect_Click);
            // 
            // W2M
            // 
            this.W2M.Cursor = System.Windows.Forms.Cursors.Hand;
            this.W2M.EditValue = ((object)(resources.GetObject("W2M.EditValue")));
            this.W2M.Location = new System.Drawing.Point(740, 20);
            this.W2M.Margin = new System.Windows.Forms.Padding(5);
            this.W2M.Name = "W2M";
            this.W2M.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.W2M.Properties.Appearance.Options.UseBackColor = true;
            this.W2M.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.W2M.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.W2M.Size = new System.Drawing.Size(150, 100);
            this.W2M.TabIndex = 4;
            this.W2M.Click += new System.EventHandler(this.W2M_Click);
            // 
            // BookingGo
            // 
            this.BookingGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BookingGo.EditValue = ((object)(resources.GetObject("BookingGo.EditValue")));
            this.BookingGo.Location = new System.Drawing.Point(560, 150);
            this.BookingGo.Margin = new System.Windows.Forms.Padding(5);
            this.BookingGo.Name = "BookingGo";
            this.BookingGo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.BookingGo.Properties.Appearance.Options.UseBackColor = true;
            this.BookingGo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BookingGo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.BookingGo.Size = new System.Drawing.Size(150, 100);
            this.BookingGo.TabIndex = 8;
            this.BookingGo.Click += new System.EventHandler(this.BookingGo_Click);
            // 
            // Belrinex
            // 
            this.Belrinex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Belrinex.EditValue = ((object)(resources.GetObject("Belrinex.EditValue")));
            this.Belrinex.Location = new System.Drawing.Point(20, 280);
            this.Belrinex.Margin = new System.Windows.Forms.Padding(5);
            this.Belrinex.Name = "Belrinex";
            this.Belrinex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Belrinex.Properties.Appearance.Options.UseBackColor = true;
            this.Belrinex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Belrinex.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Belrinex.Size = new System.Drawing.Size(150, 100);
            this.Belrinex.TabIndex = 10;
            this.Belrinex.Click += new System.EventHandler(this.Belrinex_Click);
            // 
            // Ultramar
            // 
            this.Ultramar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ultramar.EditValue = ((object)(resources.GetObject("Ultramar.EditValue")));
            this.Ultramar.Location = new System.Drawing.Point(20, 150);
            this.Ultramar.Name = "Ultramar";
            this.Ultramar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Ultramar.Properties.Appearance.Options.UseBackColor = true;
            this.Ultramar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Ultramar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Ultramar.Properties.ZoomPercent = 55D;
            this.Ultramar.Size = new System.Drawing.Size(150, 100);
            this.Ultramar.TabIndex = 5;
            this.Ultramar.Click += new System.EventHandler(this.Ultramar_Click);
            // 
            // Transunion
            // 
            this.Transunion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Transunion.EditValue = ((object)(resources.GetObject("Transunion.EditValue")));
            this.Transunion.Location = new System.Drawing.Point(200, 150);
            this.Transunion.Margin = new System.Windows.Forms.Padding(5);
            this.Transunion.Name = "Transunion";
            this.Transunion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Transunion.Properties.Appearance.Options.UseBackColor = true;
            this.Transunion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Transunion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Transunion.Size = new System.Drawing.Size(150, 100);
            this.Transunion.TabIndex = 6;
            this.Transunion.Click += new System.EventHandler(this.Transunion_Click);
            // 
            // Suntransfers
            // 
            this.Suntransfers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Suntransfers.EditValue = ((object)(resources.GetObject("Suntransfers.EditValue")));
            this.Suntransfers.Location = new System.Drawing.Point(200, 20);
            this.Suntransfers.Margin = new System.Windows.Forms.Padding(5);
            this.Suntransfers.Name = "Suntransfers";
            this.Suntransfers.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Suntransfers.Properties.Appearance.Options.UseBackColor = true;
            this.Suntransfers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Suntransfers.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Suntransfers.Size = new System.Drawing.Size(150, 100);
            this.Suntransfers.TabIndex = 1;
            this.Suntransfers.Click += new System.EventHandler(this.Suntransfers_Click);
            // 
            // LorroNex
            // 
            this.LorroNex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LorroNex.EditValue = ((object)(resources.GetObject("LorroNex.EditValue")));
            this.LorroNex.Location = new System.Drawing.Point(380, 150);
            this.LorroNex.Margin = new System.Windows.Forms.Padding(5);
            this.LorroNex.Name = "LorroNex";
            this.LorroNex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.LorroNex.Properties.Appearance.Options.UseBackColor = true;
            this.LorroNex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LorroNex.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.LorroNex.Size = new System.Drawing.Size(150, 100);
            this.LorroNex.TabIndex = 7;
            this.LorroNex.Click += new System.EventHandler(this.LorroNex_Click);
            // 
            // SelreZa
            // 
            this.SelreZa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelreZa.EditValue = ((object)(resources.GetObject("SelreZa.EditValue")));
            this.SelreZa.Location = new System.Drawing.Point(380, 278);
            this.SelreZa.Margin = new System.Windows.Forms.Padding(5);
            this.SelreZa.Name = "SelreZa";
            this.SelreZa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.SelreZa.Properties.Appearance.Options.UseBackColor = true;
            this.SelreZa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SelreZa.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.SelreZa.Size = new System.Drawing.Size(150, 100);
            this.SelreZa.TabIndex = 12;
            this.SelreZa.Click += new System.EventHandler(this.SelreZa_Click);
            // 
            // ThomasCookNorthern
            // 
            this.ThomasCookNorthern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThomasCookNorthern.EditValue = ((object)(resources.GetObject("ThomasCookNorthern.EditValue")));
            this.ThomasCookNorthern.Location = new System.Drawing.Point(560, 278);
            this.ThomasCookNorthern.Margin = new System.Windows.Forms.Padding(5);
            this.ThomasCookNorthern.Name = "ThomasCookNorthern";
            this.ThomasCookNorthern.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ThomasCookNorthern.Properties.Appearance.Options.UseBackColor = true;
            this.ThomasCookNorthern.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ThomasCookNorthern.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ThomasCookNorthern.Size = new System.Drawing.Size(150, 100);
            this.ThomasCookNorthern.TabIndex = 13;
            this.ThomasCookNorthern.Click += new System.EventHandler(this.ThomasCookNorthern_Click);
            // 
            // GoVacation
            // 
            this.GoVacation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GoVacation.EditValue = ((object)(resources.GetObject("GoVacation.EditValue")));
            this.GoVacation.Location = new System.Drawing.Point(200, 278);
            this.GoVacation.Margin = new System.Windows.Forms.Padding(5);
            this.GoVacation.Name = "GoVacation";
            this.GoVacation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.GoVacation.Properties.Appearance.Options.UseBackColor = true;
            this.GoVacation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GoVacation.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.GoVacation.Size = new System.Drawing.Size(150, 100);
            this.GoVacation.TabIndex = 11;
            this.GoVacation.Click += new System.EventHandler(this.GoVacation_Click);
            // 
            // MTS
            // 
            this.MTS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MTS.EditValue = ((object)(resources.GetObject("MTS.EditValue")));
            this.MTS.Location = new System.Drawing.Point(560, 20);
            this.MTS.Margin = new System.Windows.Forms.Padding(5);
            this.MTS.Name = "MTS";
            this.MTS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.MTS.Properties.Appearance.Options.UseBackColor = true;
            this.MTS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MTS.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.MTS.Size = new System.Drawing.Size(150, 100);
            this.MTS.TabIndex = 3;
            this.MTS.Click += new System.EventHandler(this.MTS_Click);
            // 
            // IberoServices
            // 
            this.IberoServices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IberoServices.EditValue = ((object)(resources.GetObject("IberoServices.EditValue")));
            this.IberoServices.Location = new System.Drawing.Point(380, 20);
            this.IberoServices.Margin = new System.Windows.Forms.Padding(5);
            this.IberoServices.Name = "IberoServices";
            this.IberoServices.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.IberoServices.Properties.Appearance.Options.UseBackColor = true;
            this.IberoServices.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IberoServices.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.IberoServices.Size = new System.Drawing.Size(150, 100);
            this.IberoServices.TabIndex = 2;
            this.IberoServices.Click += new System.EventHandler(this.IberoServices_Click);
            // 
            // ListaImagenesEmpresas
            // 
            this.ListaImagenesEmpresas.ImageSize = new System.Drawing.Size(150, 100);
            this.ListaImagenesEmpresas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ListaImagenesEmpresas.ImageStream")));
            // 
            // MyTransfers
            // 
            this.MyTransfers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MyTransfers.EditValue = ((object)(resources.GetObject("MyTransfers.EditValue")));
            this.MyTransfers.Location = new System.Drawing.Point(740, 280);
            this.MyTransfers.Margin = new System.Windows.Forms.Padding(5);
            this.MyTransfers.Name = "MyTransfers";
            this.MyTransfers.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.MyTransfers.Properties.Appearance.Options.UseBackColor = true;
            this.MyTransfers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MyTransfers.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.MyTransfers.Size = new System.Drawing.Size(150, 100);
            this.MyTransfers.TabIndex = 14;
            this.MyTransfers.Click += new System.EventHandler(this.MyTransfers_Click);
            // 
            // Frm_ImpotacionServiciosBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 398);
            this.Controls.Add(this.PnlContent);
            this.Name = "Frm_ImpotacionServiciosBase";
            this.Tag = "";
            this.Text = "Elige vuestra platforma para importar servicios";
            this.Load += new System.EventHandler(this.Frm_ImpotacionServiciosBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlContent)).EndInit();
            this.PnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Volcano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShuttleDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.W2M.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingGo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Belrinex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ultramar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Transunion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Suntransfers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LorroNex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelreZa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThomasCookNorthern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IberoServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenesEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTransfers.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PnlContent;
        private DevExpress.Utils.ImageCollection ListaImagenesEmpresas;
        private DevExpress.XtraEditors.PictureEdit IberoServices;
        private DevExpress.XtraEditors.PictureEdit MTS;
        private DevExpress.XtraEditors.PictureEdit GoVacation;
        private DevExpress.XtraEditors.PictureEdit ThomasCookNorthern;
        private DevExpress.XtraEditors.PictureEdit Transunion;
        private DevExpress.XtraEditors.PictureEdit Suntransfers;
        private DevExpress.XtraEditors.PictureEdit LorroNex;
        private DevExpress.XtraEditors.PictureEdit SelreZa;
        private DevExpress.XtraEditors.PictureEdit Ultramar;
        private DevExpress.XtraEditors.PictureEdit W2M;
        private DevExpress.XtraEditors.PictureEdit BookingGo;
        private DevExpress.XtraEditors.PictureEdit Belrinex;
        private DevExpress.XtraEditors.PictureEdit ShuttleDirect;
        private DevExpress.XtraEditors.PictureEdit Volcano;
        private DevExpress.XtraEditors.PictureEdit MyTransfers;
    }
}
