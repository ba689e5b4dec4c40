/*
 * Adds or edits one amount line for a COD_PRESUPUESTO and COD_SERVICIO pair: built with two codes
 * it inserts, built with a concept code too it updates. On Load, LoadDatos fills the controls
 * according to estado, and BtAceptar_Click validates the concept and amount, fills a
 * PresupuestoServicioImporte record and calls Insert or Update. BtCalc_Click either opens
 * Frm_Calculadora_Andorra and then closes this form, or opens Frm_Calculadora on TxtImporte and
 * keeps its net amount for saving. AccesoModuloRetencionesColombia, set once in InitForm, decides
 * whether the type combo is shown and saved.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoServicioImporte : XtraForm
    {
        /// <summary>
        /// Sentinel -1 means the calculator has not supplied a net amount. Once BtCalc sets it,
        /// that value is saved as long as TxtImporte still holds the text the calculator left.
        /// </summary>
        decimal ImporteSinIVA = -1;
        /// <summary>
        /// Text of TxtImporte right after the calculator closed; BtAceptar_Click compares against
        /// it to see whether the amount was edited afterwards.
        /// </summary>
        string TextoImporteCalculadora = null;
        /// <summary>
        /// "INSERT" or "UPDATE", set by the constructors; LoadDatos and BtAceptar_Click branch on
        /// it, and any other value makes neither save branch run.
        /// </summary>
        public string estado;
        public int codPresupuesto;
        public int codServicio;
        public int codConcepto;
        private bool AccesoModuloRetencionesColombia = false;


        /// <summary>
        /// Set only after a successful insert; stays 0 after cancel, update or a failed insert, so
        /// callers can read it once the dialog closes.
        /// </summary>
        public int iUltimoIdInsertado = 0;

        /// <summary>
        /// Insert mode: codConcepto keeps its default 0.
        /// </summary>
        public Frm_PresupuestoServicioImporte(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            InitForm();
            estado = "INSERT";
            codPresupuesto = COD_PRESUPUESTO;
            codServicio = COD_SERVICIO;
        }

        public Frm_PresupuestoServicioImporte(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CONCEPTO)
        {
            InitForm();
            estado = "UPDATE";
            codPresupuesto = COD_PRESUPUESTO;
            codServicio = COD_SERVICIO;
            codConcepto = COD_CONCEPTO;
        }

        /// <summary>
        /// InitializeComponent must run before the other calls, which configure its controls; the
        /// module access check is made once here and reused by LoadDatos and BtAceptar_Click.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            TxtImporte.Properties.MaxLength = 15;
            Utilidades.EstiloFocus(this);
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            if (consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.RetencionesColombia, Globals.ID_COMPANY) == true)
                AccesoModuloRetencionesColombia = true;
        }

		#region EVENTOS
		private void Frm_PresupuestoServicioImporte_Load(object sender, System.EventArgs e)
        {
            LoadDatos();
        }       
        private void BtCancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void BtAceptar_Click(object sender, System.EventArgs e)
        {
            List<String> objetos = new List<String>();
            objetos.Add(TxtConcepto.Name.ToString());
            objetos.Add(TxtImporte.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, objetos.ToArray()))
                return;

            ConsultaPresupuestoServicioImporte consulta = new ConsultaPresupuestoServicioImporte();
            // In INSERT mode this is called with codConcepto 0; the fields below are assigned
            // either way.
            PresupuestoServicioImporte ficha = consulta.CargarFicha(codPresupuesto, codServicio, codConcepto);

            ficha.COD_PRESUPUESTO = codPresupuesto;
            ficha.COD_SERVICIO = codServicio;
            ficha.CONCEPTO = TxtConcepto.Text;            
            // A calculator result takes precedence over the typed amount, unless the text was
            // edited after the calculator closed.
            if (ImporteSinIVA == -1 || TxtImporte.Text != TextoImporteCalculadora)
                ficha.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            else
                ficha.IMPORTE = ImporteSinIVA;
            // CmbIVA must hold a numeric value; a null EditValue throws here.
            ficha.COD_IVA = Convert.ToInt32(CmbIVA.EditValue.ToString());

            if (AccesoModuloRetencionesColombia == true)
            {
                // "S" is the default type when nothing is selected in CboBienServicio.
                ficha.TIPO_CONCEPTO = "S";
                if (CboBienServicio.SelectedIndex != -1)
                    ficha.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
            }

            if (estado == "INSERT")
            {
                int res = ficha.Insert();
                if (res == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new row's id is looked up afterwards by presupuesto and servicio, not
                    // returned by Insert.
                    iUltimoIdInsertado = consulta.RecuperaId(codPresupuesto, codServicio);
                    Close();
                }
            }
            else if (estado == "UPDATE")
            {
                ficha.COD_CONCEPTO = codConcepto;
                int res = ficha.Update();
                if (res == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
        }
        private void BtCalc_Click(object sender, EventArgs e)
        {
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            if (consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.IVAAndorra, Globals.ID_COMPANY) == true)
            {
                // This form closes right after the Andorra calculator, without saving anything
                // entered here.
                Frm_Calculadora_Andorra dlg = new Frm_Calculadora_Andorra(codPresupuesto, codServicio);
                dlg.ShowDialog();
                Close();
            }
            else
            {
                ConsultaIVA impuesto = new ConsultaIVA();
                // The VAT percentage comes from the currently selected CmbIVA code, so the
                // calculator uses whatever rate is chosen at click time.
                decimal IVA = impuesto.CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
                Frm_Calculadora dlg = new Frm_Calculadora(IVA, TxtImporte);
                dlg.ShowDialog();
                // The calculator writes into TxtImporte; recording that text lets BtAceptar_Click
                // tell a calculator result from a later manual edit.
                ImporteSinIVA = dlg.ImporteSinIva;
                TextoImporteCalculadora = TxtImporte.Text;
            }
        }
        private void Frm_PresupuestoServicioImporte_Shown(object sender, EventArgs e)
        {
            // When the concept is already filled, by default text or a loaded record, focus skips
            // to the amount.
            if (TxtConcepto.Text.Length > 0)
                TxtImporte.Focus();
        }
        #endregion

        #region METODOS
        private void LoadDatos()
        {
            if (estado == "INSERT")
            {
                if (AccesoModuloRetencionesColombia == true)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                }

                ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                Empresa fichaEmpresa = consultaEmpresa.CargarFicha(Globals.Empresa_Activa);

                // New lines preselect the active company's VAT code.
                Utilidades.CargarComboIVA(CmbIVA, ImgList, 0, fichaEmpresa.COD_IVA);

                ConsultaPresupuestoServicioImporte consultaExiste = new ConsultaPresupuestoServicioImporte();
                // The company's default concept is proposed only when the service has no lines
                // yet.
                if (consultaExiste.ConsultaGrid(codPresupuesto, codServicio).Rows.Count == 0)
                {
                    ConsultaCompanyConfig consultaConfig = new ConsultaCompanyConfig();
                    CompanyConfig ficha = consultaConfig.CargarFicha(Globals.ID_COMPANY);
                    TxtConcepto.Text = ficha.CONCEPTO_DEFECTO;
                }
            }
            else if (estado == "UPDATE")
            {
                ConsultaPresupuestoServicioImporte consulta = new ConsultaPresupuestoServicioImporte();
                PresupuestoServicioImporte ficha = consulta.CargarFicha(codPresupuesto, codServicio, codConcepto);

                TxtConcepto.Text = ficha.CONCEPTO;
                TxtImporte.Text = ficha.IMPORTE.ToString();
                Utilidades.CargarComboIVA(CmbIVA, ImgList, 0, ficha.COD_IVA);

                if (AccesoModuloRetencionesColombia == true)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    // The combo preselects the stored TIPO_CONCEPTO, whereas insert mode
                    // preselects "S".
                    Utilidades.CargarComboBienServicio(CboBienServicio, ficha.TIPO_CONCEPTO);
                }
            }
        }
        #endregion
    }
}
