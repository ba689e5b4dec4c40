/*
 * Dialog that collects a note and a time for a bulk assignment; the caller reads the public note,
 * time and Asignacion fields after it closes, and Asignacion is true only when the assignment
 * button closed it.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductorNotas_Masivo : XtraForm
    {
        public Frm_Dietario_ConductorNotas_Masivo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacionMasiva);
        }

        private void BtTextoPredefinidoMasivo_Click(object sender, System.EventArgs e)
        {
            Comunes.Frm_Buscar f00001 = new Comunes.Frm_Buscar("TEXTO_EMAIL");
            f00001.ShowDialog();

            // An empty description keeps whatever note was already typed.
            if (f00001.sDescripcion != string.Empty)
            {
                TxtNotaMasiva.Text = f00001.sDescripcion;
            }
        }

        private void BtAsignacionMasiva_Click(object sender, EventArgs e)
        {
            // Set before Close, so the caller sees true once the dialog returns.
            Asignacion = true; 
            Close();
        }
    }
}
