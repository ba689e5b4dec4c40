/*
 * Edits one NIF in a fixed dialog: the constructor fills TxtNif, and Aceptar closes the window
 * without checking or saving the value.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// NIF con el que se presenta el vehículo VTC en el registro; la ficha lo lee de TxtNif al cerrar.
    /// </summary>
    public class Frm_Vehiculo_NifPresentacionRVTC : XtraForm
    {
        private LabelControl LblNif;
        public Uc_TextBox TxtNif;
        private SimpleButton BtAceptar;

        public Frm_Vehiculo_NifPresentacionRVTC(string nif)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Must come after InitializeComponent, which creates TxtNif.
            TxtNif.Text = nif;
        }

        private void InitializeComponent()
        {
            this.LblNif = new LabelControl();
            this.TxtNif = new Uc_TextBox();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblNif.Location = new System.Drawing.Point(12, 15);
            this.LblNif.Name = "LblNif";
            this.LblNif.Tag = "tNifPresentacionRVTC";
            this.LblNif.Text = "NIF presentación RVTC";
            this.TxtNif.Location = new System.Drawing.Point(150, 12);
            this.TxtNif.Name = "TxtNif";
            this.TxtNif.Size = new System.Drawing.Size(150, 20);
            this.BtAceptar.Location = new System.Drawing.Point(210, 45);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(315, 85);
            this.Controls.Add(this.LblNif);
            this.Controls.Add(this.TxtNif);
            this.Controls.Add(this.BtAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_Vehiculo_NifPresentacionRVTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tNifPresentacionRVTC";
            this.Text = "NIF presentación RVTC";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // No validation here, so an empty or malformed NIF is left in TxtNif exactly as typed.
            this.Close();
        }
    }
}
