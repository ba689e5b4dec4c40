/*
 * Modal dialog that returns a year from 1900 to 2999 and a month from 1 to 12 through public
 * fields, starting from the values the caller passes in.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>
    /// Pide un año y un mes; FechaSeleccionada queda a false si se cierra sin aceptar.
    /// </summary>
    public class Frm_SeleccionarAnoMes : XtraForm
    {
        /// <summary>
        /// Callers should read Ano and Mes only when this is true, since both are set only on
        /// Aceptar.
        /// </summary>
        public bool FechaSeleccionada = false;
        public int Ano;
        public int Mes;

        private LabelControl LblAno;
        private LabelControl LblMes;
        private SpinEdit TxtAno;
        private SpinEdit TxtMes;
        private SimpleButton BtAceptar;

        public Frm_SeleccionarAnoMes(int Ano, int Mes)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            TxtAno.Value = Ano;
            TxtMes.Value = Mes;
        }

        private void InitializeComponent()
        {
            this.LblAno = new LabelControl();
            this.LblMes = new LabelControl();
            this.TxtAno = new SpinEdit();
            this.TxtMes = new SpinEdit();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblAno.Location = new System.Drawing.Point(12, 15);
            this.LblAno.Name = "LblAno";
            this.LblAno.Tag = "tAno";
            this.LblAno.Text = "Año";
            this.TxtAno.Location = new System.Drawing.Point(60, 12);
            this.TxtAno.Name = "TxtAno";
            this.TxtAno.Properties.MinValue = 1900;
            this.TxtAno.Properties.MaxValue = 2999;
            this.TxtAno.Size = new System.Drawing.Size(80, 20);
            this.LblMes.Location = new System.Drawing.Point(12, 41);
            this.LblMes.Name = "LblMes";
            this.LblMes.Tag = "tMes";
            this.LblMes.Text = "Mes";
            this.TxtMes.Location = new System.Drawing.Point(60, 38);
            this.TxtMes.Name = "TxtMes";
            this.TxtMes.Properties.MinValue = 1;
            this.TxtMes.Properties.MaxValue = 12;
            this.TxtMes.Size = new System.Drawing.Size(80, 20);
            this.BtAceptar.Location = new System.Drawing.Point(60, 68);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(80, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(155, 105);
            this.Controls.Add(this.LblAno);
            this.Controls.Add(this.TxtAno);
            this.Controls.Add(this.LblMes);
            this.Controls.Add(this.TxtMes);
            this.Controls.Add(this.BtAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_SeleccionarAnoMes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPeriodo";
            this.Text = "Periodo";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Ano = Convert.ToInt32(TxtAno.Value);
            Mes = Convert.ToInt32(TxtMes.Value);
            // Closing by any other way leaves the flag false and Ano and Mes unchanged.
            FechaSeleccionada = true;
            this.Close();
        }
    }
}
