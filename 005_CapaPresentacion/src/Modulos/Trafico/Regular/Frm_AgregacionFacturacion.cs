/*
 * Dialog that adds or edits one billing concept (text, amount, VAT code and, for some companies, a
 * goods/service type) under the aggregation record CodServAgregacion. The constructor used sets
 * Estado: the one-argument overload inserts a new concept, and the two-argument overload loads an
 * existing one and updates it. On Load, the VAT combo is filled with the company's default VAT
 * code for an insert, or the stored code for an update. Aceptar validates the required fields,
 * builds a ServAgregacionImporte and calls Insert or Update, then closes on success. The
 * reverse-calculator button can change which amount gets saved.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_AgregacionFacturacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// -1 means the calculator has not produced a net amount. While it stays -1, Aceptar saves
        /// the typed amount. After the calculator runs, its result is saved instead of the text
        /// box, until the amount is changed again.
        /// </summary>
        decimal ImporteSinIVA = -1;

        int CodServAgregacion;
        int CodConcepto;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load and Aceptar compare against these exact strings and do
        /// nothing state-specific for any other value.
        /// </summary>
        string Estado;

        /// <summary>
        /// Set once at construction; Load reads it to show the type combo, and Aceptar reads it to
        /// decide whether TIPO_CONCEPTO is filled.
        /// </summary>
        bool AccesoModuloRetencionesColombia = false;

        public Frm_AgregacionFacturacion(int CodServAgregacion)
        {
            InitForm();
            this.Estado = "INSERT";
            this.CodServAgregacion = CodServAgregacion;
        }

        /// <summary>
        /// CodConcepto is set only here, so only the UPDATE path uses it.
        /// </summary>
        public Frm_AgregacionFacturacion(int CodServAgregacion, int CodConcepto)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodServAgregacion = CodServAgregacion;
            this.CodConcepto = CodConcepto;
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // Any edit to the amount, including by code, discards a previous calculator result.
            TxtImporte.EditValueChanged += (s, ev) => ImporteSinIVA = -1;

            ConsultaModulosAcceso ConsultaModulos = new ConsultaModulosAcceso();
            if (ConsultaModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.RETENCIONES_RETEFUENTE, Globals.ID_COMPANY))
                AccesoModuloRetencionesColombia = true;
        }

        private void Frm_AgregacionFacturacion_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                if (AccesoModuloRetencionesColombia)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                }

                // The company's VAT code becomes the preselected VAT option for a new concept.
                int IVAEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA;
                Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, IVAEmpresa);
            }
            else if (Estado == "UPDATE")
            {
                ConsultaServAgregacionImporte SAI = new ConsultaServAgregacionImporte();
                ServAgregacionImporte SAIEntidad = SAI.CargarFicha(CodServAgregacion, CodConcepto);

                Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, SAIEntidad.COD_IVA);

                TxtConcepto.Text = SAIEntidad.CONCEPTO;
                // Setting the text fires the reset handler, which leaves ImporteSinIVA at -1, so
                // the stored amount is what gets saved unless the calculator runs.
                TxtImporte.Text = SAIEntidad.IMPORTE.ToString();

                if (AccesoModuloRetencionesColombia)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, SAIEntidad.TIPO_CONCEPTO);
                }
            }

            // Runs after either state branch.
            Utilidades.CerrarWaitingForm();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Componentes = new List<string>();
            Componentes.Add(TxtConcepto.Name.ToString());
            Componentes.Add(TxtImporte.Name.ToString());
            Componentes.Add(CmbIVA.Name.ToString());
            // Stops here if any of the three named controls fails validation, so the conversions
            // below receive validated input.
            if (!ValidarFormularios.ValidarForm(this, Componentes.ToArray()))
                return;

            ServAgregacionImporte SAIEntidad = new ServAgregacionImporte();

            SAIEntidad.COD_SERV_AGREGACION = CodServAgregacion;
            SAIEntidad.CONCEPTO = TxtConcepto.Text;
            // Example: if the calculator returned 100, then 100 is saved whatever TxtImporte
            // shows; if the amount is edited afterwards, the handler resets the field and the
            // typed value is saved.
            if (ImporteSinIVA == -1)
                SAIEntidad.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            else
                SAIEntidad.IMPORTE = ImporteSinIVA;
            SAIEntidad.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

            if (AccesoModuloRetencionesColombia)
            {
                // "S" is the fallback when no type is selected in the combo.
                SAIEntidad.TIPO_CONCEPTO = "S";
                if (CboBienServicio.SelectedIndex != -1)
                    SAIEntidad.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
            }

            if (Estado == "INSERT")
            {
                Utilidades.MostrarWaitingForm();
                int NoError = SAIEntidad.Insert();
                Utilidades.CerrarWaitingForm();
                // -1 from Insert or Update signals failure; the form stays open with the entered
                // data so the user can retry.
                if (NoError == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
            else if (Estado == "UPDATE")
            {
                // Update identifies the row by both CodServAgregacion and CodConcepto.
                SAIEntidad.COD_CONCEPTO = CodConcepto;
                Utilidades.MostrarWaitingForm();
                int NoError = SAIEntidad.Update();
                Utilidades.CerrarWaitingForm();
                if (NoError == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtCalculadoraInversa_Click(object sender, EventArgs e)
        {
            // Looks up the percentage of the VAT code currently selected, so a VAT code must be
            // chosen first.
            decimal IvaPorcentaje = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
            Frm_Calculadora calculadora = new Frm_Calculadora(IvaPorcentaje, TxtImporte);
            calculadora.ShowDialog();
            // Assigned after the modal dialog closes, so any change the dialog makes to
            // TxtImporte, which resets the field through the handler, happens earlier and does not
            // erase this value.
            this.ImporteSinIVA = calculadora.ImporteSinIva;
        }
    }
}
