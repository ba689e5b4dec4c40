using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Integraciones.B2BRouter
{
    partial class Frm_B2BRouter_ApiResponse
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_B2BRouter_ApiResponse));
            this.IconoOkKo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.LblUrl = new DevExpress.XtraEditors.LabelControl();
            this.TxtUrl = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblHeaders = new DevExpress.XtraEditors.LabelControl();
            this.TxtHeaders = new DevExpress.XtraEditors.MemoEdit();
            this.TxtParametros = new DevExpress.XtraEditors.MemoEdit();
            this.LblParametros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblStatusCode = new DevExpress.XtraEditors.LabelControl();
            this.TxtStatusCode = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMensaje = new DevExpress.XtraEditors.MemoEdit();
            this.LblMensaje = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.ImgRespuesta = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCopiarUrl = new DevExpress.XtraEditors.SimpleButton();
            this.BtCopiarHeaders = new DevExpress.XtraEditors.SimpleButton();
            this.BtCopiarParametros = new DevExpress.XtraEditors.SimpleButton();
            this.BtCopiarStatusCode = new DevExpress.XtraEditors.SimpleButton();
            this.BtCopiarMensaje = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.IconoOkKo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHeaders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParametros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMensaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRespuesta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStatusCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // IconoOkKo
            // 
            this.IconoOkKo.EditValue = ((object)(resources.GetObject("IconoOkKo.EditValue")));
            this.IconoOkKo.Location = new System.Drawing.Point(12, 12);
            this.IconoOkKo.Name = "IconoOkKo";
            this.IconoOkKo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IconoOkKo.Properties.Appearance.Options.UseBackColor = true;
            this.IconoOkKo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IconoOkKo.Size = new System.Drawing.Size(57, 47);
            this.IconoOkKo.TabIndex = 718;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(82, 22);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(98, 13);
            this.labelControl31.TabIndex = 719;
            this.labelControl31.Tag = "Información enviada";
            this.labelControl31.Text = "Información enviada";
            // 
            // LblUrl
            // 
            this.LblUrl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUrl.Appearance.Options.UseFont = true;
            this.LblUrl.Location = new System.Drawing.Point(135, 46);
            this.LblUrl.Margin = new System.Windows.Forms.Padding(1);
            this.LblUrl.Name = "LblUrl";
            this.LblUrl.Size = new System.Drawing.Size(13, 13);
            this.LblUrl.TabIndex = 720;
            this.LblUrl.Tag = "Url";
            this.LblUrl.Text = "Url";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Activar = true;
            this.TxtUrl.EnterMoveNextControl = true;
            this.TxtUrl.Location = new System.Drawing.Point(202, 43);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Properties.AllowFocused = false;
            this.TxtUrl.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUrl.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUrl.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUrl.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUrl.Size = new System.Drawing.Size(552, 20);
            this.TxtUrl.TabIndex = 721;
            // 
            // LblHeaders
            // 
            this.LblHeaders.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHeaders.Appearance.Options.UseFont = true;
            this.LblHeaders.Location = new System.Drawing.Point(135, 72);
            this.LblHeaders.Margin = new System.Windows.Forms.Padding(1);
            this.LblHeaders.Name = "LblHeaders";
            this.LblHeaders.Size = new System.Drawing.Size(40, 13);
            this.LblHeaders.TabIndex = 722;
            this.LblHeaders.Tag = "Headers";
            this.LblHeaders.Text = "Headers";
            // 
            // TxtHeaders
            // 
            this.TxtHeaders.Location = new System.Drawing.Point(202, 69);
            this.TxtHeaders.Name = "TxtHeaders";
            this.TxtHeaders.Size = new System.Drawing.Size(552, 75);
            this.TxtHeaders.TabIndex = 723;
            // 
            // TxtParametros
            // 
            this.TxtParametros.Location = new System.Drawing.Point(202, 150);
            this.TxtParametros.Name = "TxtParametros";
            this.TxtParametros.Size = new System.Drawing.Size(552, 75);
            this.TxtParametros.TabIndex = 725;
            // 
            // LblParametros
            // 
            this.LblParametros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblParametros.Appearance.Options.UseFont = true;
            this.LblParametros.Location = new System.Drawing.Point(135, 153);
            this.LblParametros.Margin = new System.Windows.Forms.Padding(1);
            this.LblParametros.Name = "LblParametros";
            this.LblParametros.Size = new System.Drawing.Size(55, 13);
            this.LblParametros.TabIndex = 724;
            this.LblParametros.Tag = "Parámetros";
            this.LblParametros.Text = "Parámetros";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(82, 256);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 13);
            this.labelControl4.TabIndex = 726;
            this.labelControl4.Tag = "Respuesta b2brouter";
            this.labelControl4.Text = "Respuesta b2brouter";
            // 
            // LblStatusCode
            // 
            this.LblStatusCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStatusCode.Appearance.Options.UseFont = true;
            this.LblStatusCode.Location = new System.Drawing.Point(135, 284);
            this.LblStatusCode.Margin = new System.Windows.Forms.Padding(1);
            this.LblStatusCode.Name = "LblStatusCode";
            this.LblStatusCode.Size = new System.Drawing.Size(59, 13);
            this.LblStatusCode.TabIndex = 727;
            this.LblStatusCode.Tag = "Status Code";
            this.LblStatusCode.Text = "Status Code";
            // 
            // TxtStatusCode
            // 
            this.TxtStatusCode.Activar = true;
            this.TxtStatusCode.EnterMoveNextControl = true;
            this.TxtStatusCode.Location = new System.Drawing.Point(202, 281);
            this.TxtStatusCode.Name = "TxtStatusCode";
            this.TxtStatusCode.Properties.AllowFocused = false;
            this.TxtStatusCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtStatusCode.Properties.Appearance.Options.UseBackColor = true;
            this.TxtStatusCode.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtStatusCode.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtStatusCode.Size = new System.Drawing.Size(552, 20);
            this.TxtStatusCode.TabIndex = 728;
            // 
            // TxtMensaje
            // 
            this.TxtMensaje.Location = new System.Drawing.Point(202, 307);
            this.TxtMensaje.Name = "TxtMensaje";
            this.TxtMensaje.Size = new System.Drawing.Size(552, 75);
            this.TxtMensaje.TabIndex = 730;
            // 
            // LblMensaje
            // 
            this.LblMensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMensaje.Appearance.Options.UseFont = true;
            this.LblMensaje.Location = new System.Drawing.Point(135, 310);
            this.LblMensaje.Margin = new System.Windows.Forms.Padding(1);
            this.LblMensaje.Name = "LblMensaje";
            this.LblMensaje.Size = new System.Drawing.Size(40, 13);
            this.LblMensaje.TabIndex = 729;
            this.LblMensaje.Tag = "Mensaje";
            this.LblMensaje.Text = "Mensaje";
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(673, 416);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(117, 24);
            this.BtImprimir.TabIndex = 731;
            this.BtImprimir.Tag = "tCerrar";
            this.BtImprimir.Text = "tCerrar";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // ImgRespuesta
            // 
            this.ImgRespuesta.ImageSize = new System.Drawing.Size(48, 48);
            this.ImgRespuesta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRespuesta.ImageStream")));
            this.ImgRespuesta.Images.SetKeyName(0, "ko");
            this.ImgRespuesta.Images.SetKeyName(1, "ok");
            // 
            // BtCopiarUrl
            // 
            this.BtCopiarUrl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarUrl.ImageOptions.Image")));
            this.BtCopiarUrl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtCopiarUrl.Location = new System.Drawing.Point(760, 39);
            this.BtCopiarUrl.Name = "BtCopiarUrl";
            this.BtCopiarUrl.Size = new System.Drawing.Size(28, 28);
            this.BtCopiarUrl.TabIndex = 732;
            this.BtCopiarUrl.Tag = "";
            this.BtCopiarUrl.Click += new System.EventHandler(this.BtCopiarUrl_Click);
            // 
            // BtCopiarHeaders
            // 
            this.BtCopiarHeaders.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarHeaders.ImageOptions.Image")));
            this.BtCopiarHeaders.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtCopiarHeaders.Location = new System.Drawing.Point(760, 116);
            this.BtCopiarHeaders.Name = "BtCopiarHeaders";
            this.BtCopiarHeaders.Size = new System.Drawing.Size(28, 28);
            this.BtCopiarHeaders.TabIndex = 733;
            this.BtCopiarHeaders.Tag = "";
            this.BtCopiarHeaders.Click += new System.EventHandler(this.BtCopiarHeaders_Click);
            // 
            // BtCopiarParametros
            // 
            this.BtCopiarParametros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarParametros.ImageOptions.Image")));
            this.BtCopiarParametros.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtCopiarParametros.Location = new System.Drawing.Point(760, 197);
            this.BtCopiarParametros.Name = "BtCopiarParametros";
            this.BtCopiarParametros.Size = new System.Drawing.Size(28, 28);
            this.BtCopiarParametros.TabIndex = 734;
            this.BtCopiarParametros.Tag = "";
            this.BtCopiarParametros.Click += new System.EventHandler(this.BtCopiarParametros_Click);
            // 
            // BtCopiarStatusCode
            // 
            this.BtCopiarStatusCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarStatusCode.ImageOptions.Image")));
            this.BtCopiarStatusCode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtCopiarStatusCode.Location = new System.Drawing.Point(760, 273);
            this.BtCopiarStatusCode.Name = "BtCopiarStatusCode";
            this.BtCopiarStatusCode.Size = new System.Drawing.Size(28, 28);
            this.BtCopiarStatusCode.TabIndex = 735;
            this.BtCopiarStatusCode.Tag = "";
            this.BtCopiarStatusCode.Click += new System.EventHandler(this.BtCopiarStatusCode_Click);
            // 
            // BtCopiarMensaje
            // 
            this.BtCopiarMensaje.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarMensaje.ImageOptions.Image")));
            this.BtCopiarMensaje.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtCopiarMensaje.Location = new System.Drawing.Point(760, 354);
            this.BtCopiarMensaje.Name = "BtCopiarMensaje";
            this.BtCopiarMensaje.Size = new System.Drawing.Size(28, 28);
            this.BtCopiarMensaje.TabIndex = 736;
            this.BtCopiarMensaje.Tag = "";
            this.BtCopiarMensaje.Click += new System.EventHandler(this.BtCopiarMensaje_Click);
            // 
            // Frm_B2BRouter_ApiResponse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtCopiarMensaje);
            this.Controls.Add(this.BtCopiarStatusCode);
            this.Controls.Add(this.BtCopiarParametros);
            this.Controls.Add(this.BtCopiarHeaders);
            this.Controls.Add(this.BtCopiarUrl);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.TxtMensaje);
            this.Controls.Add(this.LblMensaje);
            this.Controls.Add(this.TxtStatusCode);
            this.Controls.Add(this.LblStatusCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtParametros);
            this.Controls.Add(this.LblParametros);
            this.Controls.Add(this.TxtHeaders);
            this.Controls.Add(this.LblHeaders);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.LblUrl);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.IconoOkKo);
            this.Name = "Frm_B2BRouter_ApiResponse";
            this.Text = "b2brouter";
            this.Load += new System.EventHandler(this.Frm_B2BRouter_ApiResponse_Load);
            this.Shown += new System.EventHandler(this.Frm_B2BRouter_ApiResponse_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.IconoOkKo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHeaders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParametros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMensaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRespuesta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStatusCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Variables

        private DevExpress.XtraEditors.PictureEdit IconoOkKo;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl LblUrl;
        private Uc_TextBox TxtUrl;
        private DevExpress.XtraEditors.LabelControl LblHeaders;
        private DevExpress.XtraEditors.MemoEdit TxtHeaders;
        private DevExpress.XtraEditors.MemoEdit TxtParametros;
        private DevExpress.XtraEditors.LabelControl LblParametros;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Uc_TextBox TxtStatusCode;
        private DevExpress.XtraEditors.LabelControl LblStatusCode;
        private DevExpress.XtraEditors.MemoEdit TxtMensaje;
        private DevExpress.XtraEditors.LabelControl LblMensaje;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.Utils.ImageCollection ImgRespuesta;
        private DevExpress.XtraEditors.SimpleButton BtCopiarUrl;
        private DevExpress.XtraEditors.SimpleButton BtCopiarHeaders;
        private DevExpress.XtraEditors.SimpleButton BtCopiarParametros;
        private DevExpress.XtraEditors.SimpleButton BtCopiarStatusCode;
        private DevExpress.XtraEditors.SimpleButton BtCopiarMensaje;

        #endregion
    }
}
