/*
 * Button handlers that open modal popups: the diet dialog for CodConductor over the FechaIni to
 * FechaFin range, and the mass-entry dialog for the year chosen in CmbAno, after which CargarTodos
 * reloads the form. Disposal also releases the form's components.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using DevExpress.XtraEditors;
using Capa_Presentacion.Modulos.MantPrincipales;
using DevExpress.XtraScheduler;
using DevExpress.XtraExport;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario : DevExpress.XtraEditors.XtraForm
    {
        private void BtDieta_Click(object sender, EventArgs e)
        {
                // Opens nothing unless the conductor code is above zero and both dates differ from
                // DateTime.MinValue, which this check treats as unset.
                if (CodConductor > 0 && FechaIni != DateTime.MinValue && FechaFin != DateTime.MinValue)
                {
                    Frm_Conductor_RegistroHorario_Dietas Popup = new Frm_Conductor_RegistroHorario_Dietas(CodConductor, FechaIni, FechaFin);
                    Popup.ShowDialog();
                }
            
        }

        private void SchedulerJornadas_Click(object sender, EventArgs e)
        {

        }
        private void BtAsignacionMasiva_Click(object sender, EventArgs e)
        {
            int Ano = Convert.ToInt32(CmbAno.EditValue);
            Frm_Conductor_RegistroHorario_IntroduccionMasiva Popup = new Frm_Conductor_RegistroHorario_IntroduccionMasiva(Ano);
            Popup.ShowDialog();
            // ShowDialog blocks until the popup closes, so the reload picks up whatever was
            // entered there.
            CargarTodos();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
