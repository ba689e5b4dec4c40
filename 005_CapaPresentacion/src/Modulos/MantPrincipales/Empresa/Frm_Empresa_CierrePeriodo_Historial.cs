/*
 * Shows a translated summary of one company period-closing log entry. The constructor stores the
 * entry and prepares the form, the Load handler builds the text from the entry's fields plus the
 * company name looked up by its code, and the OK button only closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public class Frm_Empresa_CierrePeriodo_Historial : XtraForm
    {
        EmpresaCierrePeriodoLog log;

        public Frm_Empresa_CierrePeriodo_Historial(EmpresaCierrePeriodoLog empresaCierrePeriodoLog)
        {
            InitializeComponent();
            log = empresaCierrePeriodoLog;
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtInformacion);
        }

        private void Frm_Empresa_CierrePeriodo_Historial_Load(object sender, EventArgs e)
        {
            string informacion =  string.Empty;
            var salto = Environment.NewLine;
            var empresaNombre = new ConsultaEmpresa().CargarFicha(log.COD_EMPRESA).NOMBRE;
            // The month number is placed in a date in the current year on day 1 only to get its
            // display name, so MES "3" becomes March. A non-numeric MES makes Convert.ToInt32
            // throw, and a value outside 1–12 makes the DateTime constructor throw.
            var mes = Utilidades.MesToStringUI(new DateTime(DateTime.Now.Year,Convert.ToInt32(log.MES),1));
            // Any status other than "C", including null or empty, is shown as open.
            var estado = log.ESTADO == "C" ? Utilidades.Traducir("tCerrado") : Utilidades.Traducir("tAbierto");
            informacion +=$"{Utilidades.Traducir("tEmpresa")}: {log.COD_EMPRESA} - {empresaNombre}{salto}" +
                $"{Utilidades.Traducir("tAno")}: {log.ANO}{salto}" +
                $"{Utilidades.Traducir("tMes")}: {log.MES} - {mes}{salto}" +
                $"{Utilidades.Traducir("tEstado")}: {log.ESTADO} - {estado}{salto}" +
                $"{Utilidades.Traducir("tUsuario")}: {log.LOG_COD_USUARIO} - {log.LOG_USUARIO}{salto}" +
                $"{Utilidades.Traducir("tFechaHora")}: {log.LOG_FECHA_HORA_UTC}{salto}" +
                Utilidades.Traducir("tMAC")+ $": {log.LOG_MAC_EQUIPO}{salto}" +
                Utilidades.Traducir("tNombrePC") + $": { log.LOG_NOMBRE_EQUIPO}";
            
            // The reason line is added only when a reason exists, so entries without one end at
            // the computer name with no trailing newline.
            if (!String.IsNullOrEmpty(log.MOTIVO))
                informacion += $"{salto}" + Utilidades.Traducir("tMotivo") + $": {log.MOTIVO}";

            TxtInformacion.EditValue = informacion;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_CierrePeriodo_Historial));
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.TxtInformacion = new DevExpress.XtraEditors.MemoEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl84.Appearance.Image")));
            this.labelControl84.Appearance.Options.UseImage = true;
            this.labelControl84.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl84.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl84.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl84.ImageOptions.Image")));
            this.labelControl84.Location = new System.Drawing.Point(12, 12);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(32, 32);
            this.labelControl84.TabIndex = 0;
            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl83.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl83.Appearance.Options.UseFont = true;
            this.labelControl83.Appearance.Options.UseForeColor = true;
            this.labelControl83.Location = new System.Drawing.Point(50, 22);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(52, 13);
            this.labelControl83.TabIndex = 1;
            this.labelControl83.Tag = "tHistorial";
            this.labelControl83.Text = "tHistorial";
            // 
            // TxtInformacion
            // 
            this.TxtInformacion.Location = new System.Drawing.Point(12, 50);
            this.TxtInformacion.Name = "TxtInformacion";
            this.TxtInformacion.Size = new System.Drawing.Size(466, 276);
            this.TxtInformacion.TabIndex = 2;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(378, 332);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Empresa_CierrePeriodo_Historial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 368);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtInformacion);
            this.Controls.Add(this.labelControl84);
            this.Controls.Add(this.labelControl83);
            this.Name = "Frm_Empresa_CierrePeriodo_Historial";
            this.Tag = "tHistorial";
            this.Text = "tHistorial";
            this.Load += new System.EventHandler(this.Frm_Empresa_CierrePeriodo_Historial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components = null;
        private LabelControl labelControl84;
        private LabelControl labelControl83;
        private MemoEdit TxtInformacion;
        private SimpleButton BtAceptar;
    }
}
