/*
 * Form for a date range and an optional driver that either prints a grouped incidence report as a
 * PDF or exports the matching rows through a hidden grid. Both actions first run
 * ValidarFormulario, which checks the form but skips the two date editors. An empty driver code
 * becomes 0: printing passes that 0 to the report as is, while export leaves the driver filter
 * out. Leaving the code box looks the driver up and fills the name box, or clears both when no
 * driver matches.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorAgrupacionIncidencias : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed-driver entry: Init must run first because it creates the controls. Locking the
        /// code box and hiding the search button keep the driver from being changed, and the name
        /// is loaded at once.
        /// </summary>
        public Frm_ConductorAgrupacionIncidencias(int codConductor)
        {
            Init();
            Utilidades.BloquearTxt(TxtCodConductor);
            BtBuscarConductor.Visible = false;
            TxtCodConductor.Text = Convert.ToString(codConductor);
            CargarConductor();
        }

        public Frm_ConductorAgrupacionIncidencias()
        {
            Init();
        }

        /// <summary>
        /// InitializeComponent must come before the helper calls, since they all act on the
        /// controls it creates.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.AplicarMascaraFecha(dateEditInicio);
            Utilidades.AplicarMascaraFecha(dateEditFin);
        }

        #region -- Eventos Click, Doble-Click, etc --

        //Abrir formulario de búsqueda de conductores
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            CargarConductor();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (!ValidarFormulario()) return;

            Impresion informe = new Impresion();
            Utilidades.MostrarWaitingForm();
            // Empty text maps to 0. Any other text goes through Convert.ToInt32 without a guard.
            int codConductor = TxtCodConductor.Text == string.Empty ? 0 : Convert.ToInt32(TxtCodConductor.Text);
            string pdf = informe.AgrupacionIncidencias(dateEditInicio.DateTime, dateEditFin.DateTime, codConductor);

            // An empty path counts as failure, and the wait form is closed before the alert. On
            // success it is closed only after the report dialog is dismissed.
            if (pdf != string.Empty)
            {
                Frm_Report frm_Report = new Frm_Report(pdf);
                frm_Report.ShowDialog();
            }
            else
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return;
            }
            Utilidades.CerrarWaitingForm();
        }
        private void BtExportar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormulario()) return;

            int codConductor = TxtCodConductor.Text == string.Empty ? 0 : Convert.ToInt32(TxtCodConductor.Text);
            Dictionary<string, object> datos = new Dictionary<string, object>();
            // The driver key is added only for a positive code, so a code of 0 exports every
            // driver in the range. The two date bounds are always sent.
            if (codConductor > 0) datos.Add("COD_CONDUCTOR", codConductor);
            datos.Add("FECHA_MIN", dateEditInicio.DateTime);
            datos.Add("FECHA_MAX", dateEditFin.DateTime);

            var incidencia = new ConsultaConductorIncidencia();
            // The grid stays hidden and only serves as the data carrier handed, with the form
            // title, to the export dialog.
            gridControlExport.DataSource = incidencia.ConsultaGridExportar(datos);

            Frm_Exportar frm = new Frm_Exportar(gridControlExport, Text);
            frm.ShowDialog();
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region -- Funciones --

        /// <summary>
        /// A code with no match raises an alert, clears both boxes and returns focus to the code
        /// box.
        /// </summary>
        private void CargarConductor()
        {
            if (TxtCodConductor.Text != "")
            {
                int codConductor = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor consulta = new ConsultaConductor();
                if (consulta.Existe(codConductor))
                {
                    Capa_Negocio.Conductor conductor = consulta.CargarFicha(codConductor);
                    TxtDesConductor.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConductor.Text = "";
                    TxtDesConductor.Text = "";
                    TxtCodConductor.Focus();
                }
            }
            else TxtDesConductor.Text = "";
        }

        /// <summary>
        /// The exclusions are read from the controls' Name property, so they follow any rename of
        /// the date editors.
        /// </summary>
        private bool ValidarFormulario()
        {
            // Campos que se desean excluir de la validación
            List<string> excludes = new List<string> { dateEditInicio.Name.ToString(), dateEditFin.Name.ToString()};

            // Validar formulario
            return ValidarFormularios.ValidarForm(this, excludes.ToArray());
        }
        #endregion
    }
}
