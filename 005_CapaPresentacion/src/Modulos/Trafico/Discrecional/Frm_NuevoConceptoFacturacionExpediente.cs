/*
 * Adds a billing concept to an expediente or edits an existing one: its text, amount, IVA code
 * and, when available, a good/service type. The constructor used picks the mode. Load fills the
 * fields from company defaults on insert, or from the stored record on update. Aceptar builds the
 * record and writes it in a transaction: it commits and closes on success, or rolls back and
 * alerts when the call returns -1. The calculator button stores a net amount in ImporteSinIVA, and
 * any later edit of the amount resets it to -1.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_NuevoConceptoFacturacionExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load and BtAceptar_Click compare against these exact
        /// strings, so any other value makes both do nothing.
        /// </summary>
        private string Estado;
        private int CodExpediente;
        private int CodConcepto;
        /// <summary>
        /// Minus one is the sentinel for "no calculator result"; BtCalculadrora_Click sets it and
        /// the EditValueChanged handler in InitForm clears it.
        /// </summary>
        private decimal ImporteSinIVA = -1;
        /// <summary>
        /// Decided once in InitForm for Globals.ID_COMPANY; it controls whether the good/service
        /// combo and label are shown and whether TIPO_CONCEPTO is written on save.
        /// </summary>
        private Boolean AccesoModuloRetencionesColombia = false;

        public Frm_NuevoConceptoFacturacionExpediente(int CodExpediente)
        {
            InitForm();
            this.CodExpediente = CodExpediente;
            this.Estado = "INSERT";
        }

        /// <summary>
        /// CodConcepto identifies the existing row; Load and BtAceptar_Click both use it with
        /// CodExpediente to read the record.
        /// </summary>
        public Frm_NuevoConceptoFacturacionExpediente(int CodExpediente, int CodConcepto)
        {
            InitForm();
            this.CodExpediente = CodExpediente;
            this.CodConcepto = CodConcepto;
            this.Estado = "UPDATE";
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // Any edit of the amount, whether typed or set in code, drops a stale calculator
            // result so the typed value is saved instead.
            TxtImporte.EditValueChanged += (s, ev) => { this.ImporteSinIVA = -1; };

            ConsultaModulosAcceso oConsultaModulosAcceso = new ConsultaModulosAcceso();
            if (oConsultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.RetencionesColombia, Globals.ID_COMPANY))
                this.AccesoModuloRetencionesColombia = true;
        }

        private void Frm_NuevoConceptoFacturacionExpediente_Load(object sender, EventArgs e)
        {
            if (this.Estado == "INSERT")
            {
                if (this.AccesoModuloRetencionesColombia)
                {
                    this.CboBienServicio.Visible = true;
                    this.labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(this.CboBienServicio, "S");
                }

                // The company's IVA code becomes the combo's preselection; zero or negative codes
                // are normalised to 0, so COD_IVA -3 passes 0.
                Empresa oEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

                int CodIVA;
                if (oEmpresa.COD_IVA > 0)
                    CodIVA = oEmpresa.COD_IVA;
                else
                    CodIVA = 0;

                Utilidades.CargarComboIVA(CmbIVA, this.ImgListTotal, 0, CodIVA);

                // With a non-empty default concept the text is prefilled and focus moves to the
                // amount; an empty default leaves both fields untouched.
                string Concepto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                if (Concepto.Length > 0)
                {
                    TxtConcepto.Text = Concepto;
                    TxtImporte.Focus();
                }
            }
            else if (this.Estado == "UPDATE")
            {
                // Existing values are loaded into the fields, and the stored TIPO_CONCEPTO
                // preselects the good/service combo.
                ServicioDiscrecionalExpedienteImporte oServicioDiscrecionalExpedienteImporte = new ConsultaServicioDiscrecionalExpedienteImporte().CargarFicha(CodExpediente, CodConcepto);
                TxtConcepto.Text = oServicioDiscrecionalExpedienteImporte.CONCEPTO;
                TxtImporte.Text = oServicioDiscrecionalExpedienteImporte.IMPORTE.ToString();
                Utilidades.CargarComboIVA(CmbIVA, this.ImgListTotal, 0, oServicioDiscrecionalExpedienteImporte.COD_IVA);

                if (this.AccesoModuloRetencionesColombia)
                {
                    this.CboBienServicio.Visible = true;
                    this.labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(this.CboBienServicio, oServicioDiscrecionalExpedienteImporte.TIPO_CONCEPTO);
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ServicioDiscrecionalExpedienteImporte oServicioDiscrecionalExpedienteImporte = new ServicioDiscrecionalExpedienteImporte();

            // On update the stored record is loaded first, so fields this form does not set keep
            // their saved values; on insert they start from a new object.
            if (Estado == "UPDATE")
                oServicioDiscrecionalExpedienteImporte = new ConsultaServicioDiscrecionalExpedienteImporte().CargarFicha(CodExpediente, CodConcepto);

            oServicioDiscrecionalExpedienteImporte.COD_EXPEDIENTE = CodExpediente;
            oServicioDiscrecionalExpedienteImporte.CONCEPTO = TxtConcepto.Text;
            // An empty amount or an unselected IVA leaves the field at its loaded or default
            // value.
            if (TxtImporte.Text.Length > 0)
                oServicioDiscrecionalExpedienteImporte.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            if (CmbIVA.SelectedIndex != -1)
                oServicioDiscrecionalExpedienteImporte.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

            // Minus one means the calculator was not used, so the amount shown in TxtImporte is
            // saved. Otherwise the calculator's net amount replaces what was typed. It also
            // replaces the value set just above and keeps applying to any later saves from this
            // dialog until the amount is edited.
            if (this.ImporteSinIVA == -1)
                oServicioDiscrecionalExpedienteImporte.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
            else
                oServicioDiscrecionalExpedienteImporte.IMPORTE = ImporteSinIVA;

            if (this.AccesoModuloRetencionesColombia)
            {
                // "S" is the default type when nothing is selected, matching the preselection used
                // on insert.
                oServicioDiscrecionalExpedienteImporte.TIPO_CONCEPTO = "S";
                if (this.CboBienServicio.SelectedIndex != -1)
                    oServicioDiscrecionalExpedienteImporte.TIPO_CONCEPTO = Convert.ToString(this.CboBienServicio.EditValue);
            }

            int result;
            if (Estado == "INSERT")
            {
                // The transaction is attached to the record before Insert, so the same handle is
                // rolled back on -1 or committed on success; the form stays open after a failure.
                oServicioDiscrecionalExpedienteImporte.TRANS = InterfaceSQL.AbrirTransaccion();
                result = oServicioDiscrecionalExpedienteImporte.Insert();
                if (result == -1)
                {
                    InterfaceSQL.RollbackTransaccion(oServicioDiscrecionalExpedienteImporte.TRANS);
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(oServicioDiscrecionalExpedienteImporte.TRANS);
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                oServicioDiscrecionalExpedienteImporte.TRANS = InterfaceSQL.AbrirTransaccion();
                // Set after loading, so the update targets the same row that Load and the start of
                // this method read.
                oServicioDiscrecionalExpedienteImporte.COD_CONCEPTO = CodConcepto;
                result = oServicioDiscrecionalExpedienteImporte.Update();
                if (result == -1)
                {
                    InterfaceSQL.RollbackTransaccion(oServicioDiscrecionalExpedienteImporte.TRANS);
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(oServicioDiscrecionalExpedienteImporte.TRANS);
                    this.Close();
                }
            }
        }

        private void BtCalculadrora_Click(object sender, EventArgs e)
        {
            // Uses the IVA currently selected in CmbIVA to look up its percentage for the
            // calculator.
            decimal PorIVA = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
            Capa_Presentacion.Comunes.Frm_Calculadora calc = new Capa_Presentacion.Comunes.Frm_Calculadora(PorIVA, TxtImporte);
            calc.ShowDialog();
            // Read after the modal dialog closes; it is kept until the next change to TxtImporte
            // resets it to -1.
            this.ImporteSinIVA = calc.ImporteSinIva;
        }
    }
}
