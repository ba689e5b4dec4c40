/*
 * Creates or edits one billing concept (text, amount, IVA code and, with the Colombian withholding
 * module, a goods/service type) for the discretionary service keyed by codServDiscre and
 * serieFactura. Tipo picks the record class: client lines use ServicioDiscrecionalImporte and
 * collaborator lines use ServicioDiscrecionalImporteProveedor. The constructor used sets estado to
 * INSERT or UPDATE. Load fills the controls from that state, and BtAceptar_Click builds the record
 * and calls Insert or Update, closing the form on success. The calculator button can set
 * ImporteSinIVA, which then replaces the typed amount until the amount is edited again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_NuevoConceptoFacturacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Together with serieFactura, identifies the service; it is used both to load records and
        /// to stamp the saved one.
        /// </summary>
        public int codServDiscre;
        public string serieFactura;
        public int CodConcepto;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" as set by the constructors. The parameterless constructor
        /// leaves it null, so neither Load nor BtAceptar_Click enters an insert or update branch.
        /// </summary>
        public string estado;
        /// <summary>
        /// Expected to be "CLIENTE" or "COLABORADOR"; with any other value BtAceptar_Click saves
        /// nothing.
        /// </summary>
        public string Tipo;
        /// <summary>
        /// Callers may preset concepto and importe before showing the form. Load applies them last,
        /// so a non-empty concepto or a non-zero importe overrides what was loaded or defaulted.
        /// </summary>
        public string concepto;
        public decimal importe;
        /// <summary>
        /// A value of -1 means no cap. It is only checked when updating a client line.
        /// </summary>
        public decimal ImporteMaximo = -1;
        /// <summary>
        /// Set once in InitForm from the company's module access and read by Load and
        /// BtAceptar_Click to show and save the goods/service type.
        /// </summary>
        bool AccesoModuloRetencionesColombia = false;
        /// <summary>
        /// -1 means the calculator has not been used. Once BtCalc_Click sets it, the calculator's
        /// net amount is saved instead of whatever TxtImporte holds, until the amount is edited
        /// again, which resets it back to -1.
        /// </summary>
        decimal ImporteSinIVA = -1;
        public Frm_NuevoConceptoFacturacion()
        {
            InitForm(); 
        }
        /// <summary>
        /// Opens the form to add a new concept.
        /// </summary>
        public Frm_NuevoConceptoFacturacion(int codServDiscre, string serieFactura, string Tipo)
        {
            InitForm();

            this.codServDiscre = codServDiscre;
            this.serieFactura = serieFactura;
            this.Tipo = Tipo;

            estado = "INSERT";
        }
        /// <summary>
        /// Opens the form to edit concept CodConcepto.
        /// </summary>
        public Frm_NuevoConceptoFacturacion(int codServDiscre, string serieFactura, int CodConcepto, string Tipo)
        {
            InitForm();
            this.codServDiscre = codServDiscre;
            this.serieFactura = serieFactura;
            this.CodConcepto = CodConcepto;
            this.Tipo = Tipo;

            estado = "UPDATE";

            // This runs after InitForm, so the controls it locks already exist.
            ConsultaServicioDiscrecional consultaServ = new ConsultaServicioDiscrecional();
            ServicioDiscrecional ficha = consultaServ.CargarFicha(codServDiscre, serieFactura);
            // When the service belongs to an expediente, the concept text and IVA are locked. The
            // amount is locked too unless EXPEDIENTE_IMPORTE_FIJO is true.
            if (ficha.COD_EXPEDIENTE > 0)
            {
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtConcepto);
                this.CmbIVA.Enabled = false;
                if (!ficha.EXPEDIENTE_IMPORTE_FIJO)
                    Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtImporte);
            }


        }
        /// <summary>
        /// InitializeComponent must come first, because the language, focus styling and amount mask
        /// all act on controls it creates.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtImporte);
            TxtImporte.Properties.MaxLength = 15;
            // If the calculator writes into TxtImporte while open, this handler resets
            // ImporteSinIVA first. BtCalc_Click then assigns it after ShowDialog returns, so the
            // calculator's value survives.
            TxtImporte.EditValueChanged += (s, ev) => ImporteSinIVA = -1;
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.RETENCIONES_COLOMBIA, Globals.ID_COMPANY)) AccesoModuloRetencionesColombia = true;
        }


        private void Frm_NuevoConceptoFacturacion_Load(object sender, EventArgs e)
        {
            if (this.estado == "INSERT")
            {
                if (AccesoModuloRetencionesColombia)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                }
                // The default IVA depends on the global active series rather than
                // this.serieFactura. Series "A" uses the company's IVA code, and any other series
                // uses the exempt IVA.
                int codIva = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA;

                if (Globals.SerieFact_Activa == "A")
                    Utilidades.CargarComboIVA(this.CmbIVA, ImgListTotal, 0, codIva);
                else
                {
                    IVA ficha = new ConsultaIVA().CargarFichaIVAExento();
                    Utilidades.CargarComboIVA(this.CmbIVA, ImgListTotal, 0, ficha.COD_IVA);
                }
                // The grid data is used only to count the existing client lines.
                DataTable dt = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(this.codServDiscre, this.serieFactura);
                //Si se está insertando un nuevo porte y no existen portes en la lista
                //cargar el concepto por defecto en caso de estar definido en la empresa
                string conceptoDefecto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                // The company's default concept is filled in only when one is configured and the
                // service has no client lines yet.
                if (conceptoDefecto.Length > 0 && dt.Rows.Count == 0)
                {
                    TxtConcepto.Text = conceptoDefecto;
                    TxtImporte.Focus();
                }
            }
            else if (this.estado == "UPDATE")
            {
                // Edit mode loads the stored record of the matching kind and preselects its IVA
                // code and, if enabled, its type.
                if (Tipo == "COLABORADOR")
                {
                    ConsultaServicioDiscrecionalImporteProveedor consulta = new ConsultaServicioDiscrecionalImporteProveedor();
                    ServicioDiscrecionalImporteProveedor ficha = consulta.CargarFicha(codServDiscre, serieFactura, this.CodConcepto);
                    TxtConcepto.Text = ficha.CONCEPTO;
                    TxtImporte.Text = ficha.IMPORTE.ToString() ?? "" ;

                    Utilidades.CargarComboIVA(this.CmbIVA, ImgListTotal, 0, ficha.COD_IVA);

                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        Utilidades.CargarComboBienServicio(CboBienServicio, ficha.TIPO_CONCEPTO);
                    }
                }
                else if (Tipo == "CLIENTE")
                {
                    ConsultaServicioDiscrecionalImporte consulta = new ConsultaServicioDiscrecionalImporte();
                    ServicioDiscrecionalImporte ficha = consulta.CargarFicha(codServDiscre, serieFactura, CodConcepto);
                    TxtConcepto.Text = ficha.CONCEPTO;
                    TxtImporte.Text = Convert.ToString(ficha.IMPORTE);
                    Utilidades.CargarComboIVA(this.CmbIVA, ImgListTotal, 0, ficha.COD_IVA);
                    this.ChkLiquidacionColaborador.Checked = ficha.LIQ_COLABORADOR;
                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        Utilidades.CargarComboBienServicio(CboBienServicio, ficha.TIPO_CONCEPTO);
                    }
                }
            }

            //Cargamos info de Form. Global
            if (Tipo == "COLABORADOR") this.ChkLiquidacionColaborador.Visible = false;
            // Runs for both modes, after the stored data, so caller presets win.
            TxtConcepto.Text = String.IsNullOrEmpty(concepto) ? TxtConcepto.Text : concepto;
            if (importe != 0m) TxtImporte.Text = Convert.ToString(importe);
        }

        /// <summary>
        /// Validates the required fields, builds the record for Tipo, and saves it. Any failed save
        /// shows an alert and keeps the form open, so the user can retry.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controles = new List<string>()
            {
                Convert.ToString(TxtConcepto.Name),
                Convert.ToString(TxtImporte.Name)
            };
            // Requires both the concept and the amount; nothing is saved if validation fails.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            if (Tipo == "CLIENTE")
            {
                ServicioDiscrecionalImporte ficha = new ServicioDiscrecionalImporte();

                // Starting from the stored client record keeps its other fields on update. The
                // collaborator branch instead builds a new object with only the fields set below.
                if (estado == "UPDATE")
                    ficha = new ConsultaServicioDiscrecionalImporte().CargarFicha(codServDiscre, serieFactura, CodConcepto);

                ficha.COD_SERV_DISCRE = codServDiscre;
                ficha.SERIE_FACT = serieFactura;
                ficha.CONCEPTO = TxtConcepto.Text;
                // The calculator's net amount takes priority. For example, if the calculator left
                // ImporteSinIVA at 100 while the box shows 121, then 100 is saved.
                if (ImporteSinIVA == -1)
                    ficha.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
                else
                    ficha.IMPORTE = ImporteSinIVA;
                // The IVA combo's edit value holds the IVA code.
                ficha.COD_IVA = Convert.ToInt32(CmbIVA.EditValue.ToString());
                ficha.LIQ_COLABORADOR = ChkLiquidacionColaborador.Checked;
                if (AccesoModuloRetencionesColombia)
                {
                    // When the withholding module is active and no type is selected, the type
                    // defaults to "S".
                    ficha.TIPO_CONCEPTO = "S";
                    if (CboBienServicio.SelectedIndex != -1)
                    {
                        ficha.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                    }
                }
                if (estado == "INSERT")
                {
                    // A return value of -1 signals failure.
                    int error = ficha.Insert();
                    if (error == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.Close();
                    }
                }
                else if (estado == "UPDATE")
                {
                    // The cap applies to update only, after the amount is chosen. For example,
                    // with ImporteMaximo 500 and an amount of 600, an error is shown and nothing
                    // is updated.
                    if (ImporteMaximo != -1)
                    {
                        if (ficha.IMPORTE > ImporteMaximo)
                        {
                            Uc_MessageBox.Alert("tError", "MElImporteDelConceptoSuperaAlImporteDefinidoEnElExpediente", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                            return;
                        }
                    }
                    // The concept code identifies the row that Update changes.
                    ficha.COD_CONCEPTO = CodConcepto;
                    int error = ficha.Update();
                    if (error == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                        this.Close();
                }
            }
            else if (Tipo == "COLABORADOR")
            {
                // Unlike the client branch, no stored record is loaded even on update.
                ServicioDiscrecionalImporteProveedor ficha = new ServicioDiscrecionalImporteProveedor();

                ficha.COD_SERV_DISCRE = codServDiscre;
                ficha.SERIE_FACT = serieFactura;
                ficha.CONCEPTO = TxtConcepto.Text;
                if (ImporteSinIVA == -1)
                    ficha.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
                else
                    ficha.IMPORTE = ImporteSinIVA;
                ficha.COD_IVA = Convert.ToInt32(Convert.ToString(CmbIVA.EditValue));
                if (AccesoModuloRetencionesColombia)
                {
                    ficha.TIPO_CONCEPTO = "S";
                    if (CboBienServicio.SelectedIndex != -1)
                    {
                        ficha.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                    }
                }
                if (estado == "INSERT")
                {
                    int error = ficha.Insert();
                    if (error == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.Close();
                    }
                }
                else if (estado == "UPDATE")
                {
                    // The concept code identifies the row that Update changes.
                    ficha.COD_CONCEPTO = CodConcepto;
                    int error = ficha.Update();
                    if (error == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                        this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Companies with the FARMACEUTICAS module get a different calculator, and this form closes
        /// once it is dismissed without saving anything itself. Otherwise the standard calculator
        /// gets the selected IVA's percentage and TxtImporte, and its net amount is kept for
        /// BtAceptar_Click.
        /// </summary>
        private void BtCalc_Click(object sender, EventArgs e)
        {
            //Si tiene activo la farmacuetica
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.FARMACEUTICAS, Globals.ID_COMPANY))
            {
                Frm_Calculadora_Andorra frmAndorra = new Frm_Calculadora_Andorra(codServDiscre, serieFactura);
                frmAndorra.ShowDialog();
                this.Close();
            }
            else
            {
                // The selected IVA code is looked up to obtain its percentage rate.
                decimal ivaCalculadora = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
                Capa_Presentacion.Comunes.Frm_Calculadora calc = new Capa_Presentacion.Comunes.Frm_Calculadora(ivaCalculadora, this.TxtImporte);
                calc.ShowDialog();
                ImporteSinIVA = calc.ImporteSinIva;
            }
        }

        /// <summary>
        /// Keeps the type label's visibility in step with the combo.
        /// </summary>
        private void CboBienServicio_VisibleChanged(object sender, EventArgs e)
        {
            labelControl3.Visible = CboBienServicio.Visible;
        }

        /// <summary>
        /// When a concept is already present (default, stored or preset), focus moves straight to
        /// the amount.
        /// </summary>
        private void Frm_NuevoConceptoFacturacion_Shown(object sender, EventArgs e)
        {
            if (TxtConcepto.Text.Length > 0)
                TxtImporte.Focus();
        }
    }
}
