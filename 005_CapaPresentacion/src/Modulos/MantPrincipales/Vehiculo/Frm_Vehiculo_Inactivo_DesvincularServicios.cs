/*
 * Asks a single yes/no question. Both buttons end with the same DialogResult, so the caller reads
 * Desvincular instead.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Al grabar un vehículo inactivo, pregunta si se desvincula de sus servicios desde la fecha de baja.
    /// </summary>
    public class Frm_Vehiculo_Inactivo_DesvincularServicios : XtraForm
    {
        /// <summary>
        /// Only Sí makes it true; No or closing the window leaves it false.
        /// </summary>
        public bool Desvincular = false;

        private LabelControl LblPregunta;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_Vehiculo_Inactivo_DesvincularServicios()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void InitializeComponent()
        {
            this.LblPregunta = new LabelControl();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblPregunta.Location = new System.Drawing.Point(12, 15);
            this.LblPregunta.Name = "LblPregunta";
            this.LblPregunta.Tag = "MDesvincularVehiculoDeServicios";
            this.LblPregunta.Text = "¿Desvincular el vehículo de los servicios desde la fecha de baja?";
            this.BtAceptar.Location = new System.Drawing.Point(200, 50);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tSi";
            this.BtAceptar.Text = "Sí";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(296, 50);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tNo";
            this.BtCancelar.Text = "No";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(400, 90);
            this.Controls.Add(this.LblPregunta);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_Vehiculo_Inactivo_DesvincularServicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAtencion";
            this.Text = "Atención";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Desvincular = true;
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without touching Desvincular, so this answer has the same effect as closing
            // the window.
            this.Close();
        }
    }
}
