namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Facturacion_ImprimirFacturasProceso
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Facturacion_ImprimirFacturasProceso));
            this.TreeFacturas = new System.Windows.Forms.TreeView();
            this.Imagenes = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtImprimirRemesa = new DevExpress.XtraEditors.SimpleButton();
            this.LblRemesa = new DevExpress.XtraEditors.LabelControl();
            this.BtCorreo = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.LblFactura = new DevExpress.XtraEditors.LabelControl();
            this.LblCliente = new DevExpress.XtraEditors.LabelControl();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeFacturas
            // 
            this.TreeFacturas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreeFacturas.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeFacturas.Location = new System.Drawing.Point(0, 43);
            this.TreeFacturas.Name = "TreeFacturas";
            this.TreeFacturas.Size = new System.Drawing.Size(212, 632);
            this.TreeFacturas.TabIndex = 0;
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.Imagenes.Images.SetKeyName(0, "icons8_administrator_male_16px.png");
            this.Imagenes.Images.SetKeyName(1, "icons8_accounting_16px.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panel1.Controls.Add(this.BtImprimirRemesa);
            this.panel1.Controls.Add(this.LblRemesa);
            this.panel1.Controls.Add(this.BtCorreo);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Controls.Add(this.BtGuardar);
            this.panel1.Controls.Add(this.LblFactura);
            this.panel1.Controls.Add(this.LblCliente);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1238, 43);
            this.panel1.TabIndex = 575;
            // 
            // BtImprimirRemesa
            // 
            this.BtImprimirRemesa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.BtImprimirRemesa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirRemesa.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirRemesa.Appearance.Options.UseBackColor = true;
            this.BtImprimirRemesa.Appearance.Options.UseForeColor = true;
            this.BtImprimirRemesa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirRemesa.ImageOptions.Image")));
            this.BtImprimirRemesa.Location = new System.Drawing.Point(772, 11);
            this.BtImprimirRemesa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirRemesa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirRemesa.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimirRemesa.Name = "BtImprimirRemesa";
            this.BtImprimirRemesa.Size = new System.Drawing.Size(119, 24);
            this.BtImprimirRemesa.TabIndex = 579;
            this.BtImprimirRemesa.Tag = "tImprimirTodos";
            this.BtImprimirRemesa.Text = "tImprimirTodos";
            this.BtImprimirRemesa.Click += new System.EventHandler(this.BtImprimirRemesa_Click);
            // 
            // LblRemesa
            // 
            this.LblRemesa.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.LblRemesa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblRemesa.Appearance.Options.UseFont = true;
            this.LblRemesa.Appearance.Options.UseForeColor = true;
            this.LblRemesa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblRemesa.Location = new System.Drawing.Point(13, 13);
            this.LblRemesa.Name = "LblRemesa";
            this.LblRemesa.Size = new System.Drawing.Size(246, 17);
            this.LblRemesa.TabIndex = 578;
            this.LblRemesa.Text = "REMESA";
            // 
            // BtCorreo
            // 
            this.BtCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.BtCorreo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCorreo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCorreo.Appearance.Options.UseBackColor = true;
            this.BtCorreo.Appearance.Options.UseForeColor = true;
            this.BtCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCorreo.ImageOptions.Image")));
            this.BtCorreo.Location = new System.Drawing.Point(894, 11);
            this.BtCorreo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCorreo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCorreo.Name = "BtCorreo";
            this.BtCorreo.Size = new System.Drawing.Size(100, 24);
            this.BtCorreo.TabIndex = 577;
            this.BtCorreo.Tag = "tCorreo";
            this.BtCorreo.Text = "tCorreo";
            this.BtCorreo.Click += new System.EventHandler(this.BtCorreo_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(1118, 11);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(119, 24);
            this.BtImprimir.TabIndex = 576;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.BtGuardar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardar.Appearance.Options.UseBackColor = true;
            this.BtGuardar.Appearance.Options.UseForeColor = true;
            this.BtGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardar.ImageOptions.Image")));
            this.BtGuardar.Location = new System.Drawing.Point(997, 11);
            this.BtGuardar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardar.Margin = new System.Windows.Forms.Padding(1);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(119, 24);
            this.BtGuardar.TabIndex = 575;
            this.BtGuardar.Tag = "tGuardar";
            this.BtGuardar.Text = "tGuardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // LblFactura
            // 
            this.LblFactura.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.LblFactura.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFactura.Appearance.Options.UseFont = true;
            this.LblFactura.Appearance.Options.UseForeColor = true;
            this.LblFactura.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFactura.Location = new System.Drawing.Point(300, 24);
            this.LblFactura.Name = "LblFactura";
            this.LblFactura.Size = new System.Drawing.Size(246, 17);
            this.LblFactura.TabIndex = 574;
            this.LblFactura.Text = "FACTURA";
            // 
            // LblCliente
            // 
            this.LblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.LblCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblCliente.Appearance.Options.UseFont = true;
            this.LblCliente.Appearance.Options.UseForeColor = true;
            this.LblCliente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCliente.Location = new System.Drawing.Point(300, 4);
            this.LblCliente.Name = "LblCliente";
            this.LblCliente.Size = new System.Drawing.Size(246, 17);
            this.LblCliente.TabIndex = 573;
            this.LblCliente.Text = "CLIENTE";
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(212, 43);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1026, 632);
            this.webBrowser.TabIndex = 576;
            // 
            // Frm_Facturacion_ImprimirFacturasProceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 675);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.TreeFacturas);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Facturacion_ImprimirFacturasProceso";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImprimir";
            this.Text = "tImprimir";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Facturacion_ImprimirFacturasProceso_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Facturacion_ImprimirFacturasProceso_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView TreeFacturas;
        private System.Windows.Forms.ImageList Imagenes;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl LblCliente;
        private DevExpress.XtraEditors.LabelControl LblFactura;
        private DevExpress.XtraEditors.SimpleButton BtCorreo;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtGuardar;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraEditors.LabelControl LblRemesa;
        private DevExpress.XtraEditors.SimpleButton BtImprimirRemesa;
    }
}
