/*
 * Edits one diet amount under a tariff, its service type, service and vehicle type. The
 * constructor used sets the mode: insert, or update of a known diet code. On load, insert mode
 * fills the hidden company combo, and update mode reads the stored record into the controls.
 * Picking a concept fills its description and default unit price. Quantity and price edits keep
 * the total equal to their product. Accept validates the form, builds a record from the controls,
 * then inserts or updates it and closes unless that call returns -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_Dieta_Importe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor. The handlers compare against these
        /// exact literals, so any other value would skip both branches.
        /// </summary>
        private string Estado;
        private int CodTarifa;
        private int CodTarifaTipoServicio;
        private int CodTarifaServicio;
        private int CodVehiculoTipo;
        /// <summary>
        /// Only the update constructor assigns this, so it stays 0 in insert mode and is copied
        /// into the record only on update.
        /// </summary>
        private int CodDieta;

        public Frm_Tarifa_Dieta_Importe(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            // Runs first because it builds the controls that the update constructor locks and
            // hides.
            InitForm();
            this.Estado = "INSERT";
            this.CodTarifa = CodTarifa;
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
            this.CodTarifaServicio = CodTarifaServicio;
            this.CodVehiculoTipo = CodVehiculoTipo;
        }

        /// <summary>
        /// Update mode fixes the concept: its code box is locked, the search button is hidden, and
        /// the concept handlers return early.
        /// </summary>
        public Frm_Tarifa_Dieta_Importe(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo, int CodDieta)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodTarifa = CodTarifa;
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
            this.CodTarifaServicio = CodTarifaServicio;
            this.CodVehiculoTipo = CodVehiculoTipo;
            this.CodDieta = CodDieta;
            Utilidades.BloquearTxt(TxtCodConcepto);
            BtnBuscarConcepto.Visible = false;

        }

        /// <summary>
        /// InitializeComponent must precede every other call here, since they all work on its
        /// controls. The field-specific masks come after the form-wide pass, and the total is
        /// locked because CalcularPrecio computes it.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaras(this);
            Utilidades.AplicarMascaraNumerico(TxtCantidad, 20);
            Utilidades.AplicarMascaraImporte(TxtPrecio);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.BloquearTxt(TxtTotal);

        }

        private void Frm_Tarifa_Dieta_Importe_Load(object sender, EventArgs e)
        {
            // Insert mode loads only the company combo, which the designer hides. The data fields
            // start empty.
            if (Estado == "INSERT")
            {
                Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);
            }
            else if (Estado == "UPDATE")
            {
                ConsultaTarifaDieta consulta = new ConsultaTarifaDieta();
                TarifaDieta dieta = (TarifaDieta)consulta.CargarFicha(this.CodTarifa, this.CodTarifaTipoServicio, 
                                                                      this.CodTarifaServicio, this.CodVehiculoTipo, 
                                                                      this.CodDieta);

                TxtFecha.DateTime = dieta.FECHA_DIETA;
                TxtNotas.Text = dieta.NOTAS;
                TxtCantidad.Text = Convert.ToInt32(dieta.CANTIDAD).ToString();
                TxtPrecio.Text = dieta.PRECIO_UNITARIO.ToString();
                // The total is recomputed from the stored quantity and unit price, not read from
                // the record; for example 3 × 12.50 gives 37.50.
                TxtTotal.Text = (dieta.CANTIDAD * dieta.PRECIO_UNITARIO).ToString();

                // The concept is optional, and a code of 0 or less leaves both concept boxes
                // empty.
                if (dieta.COD_DIETA_CONCEPTO > 0)
                {
                    TxtCodConcepto.Text = Convert.ToString(dieta.COD_DIETA_CONCEPTO);
                    DietaConcepto _Dieta = (DietaConcepto)new ConsultaDietaConcepto().CargarFicha(dieta.COD_DIETA_CONCEPTO);
                    TxtDescConcepto.Text = _Dieta.DESCRIPCION;
                }

                TxtNotas.Text = dieta.NOTAS;
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ControlesExcepcion = new List<string>();
            // The concept code is left out of validation because a diet may have no concept; only
            // a non-empty code is parsed below.
            ControlesExcepcion.Add(TxtCodConcepto.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, ControlesExcepcion.ToArray())) return;

            TarifaDieta dieta = new TarifaDieta();
            dieta.COD_TARIFA = this.CodTarifa;
            dieta.COD_TARIFA_TIPO_SERVICIO = this.CodTarifaTipoServicio;
            dieta.COD_TARIFA_SERVICIO = this.CodTarifaServicio;
            dieta.COD_VEHICULO_TIPO = this.CodVehiculoTipo;
            dieta.FECHA_DIETA = TxtFecha.DateTime;
            if (TxtCodConcepto.Text.Length > 0) dieta.COD_DIETA_CONCEPTO = Convert.ToInt32(TxtCodConcepto.Text);
            dieta.CANTIDAD = Convert.ToInt32(TxtCantidad.Text); 
            dieta.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
            // IMPORTE is taken from the total box, which CalcularPrecio keeps as quantity × price.
            dieta.IMPORTE = Convert.ToDecimal(TxtTotal.Text);
            dieta.NOTAS = TxtNotas.Text;

            if (Estado == "INSERT")
            {
                // A return of -1 means the insert failed, so the form stays open with its values
                // for another try.
                int codMov = dieta.Insert();
                if (codMov == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                dieta.COD_DIETA = this.CodDieta;
                int codMov = dieta.Update();
                if (codMov == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            // In update mode the button is already hidden; this check also blocks any other call.
            if (Estado == "UPDATE") return;
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            ActualizarPrecios();
        }

        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (Estado == "UPDATE") return;

            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
                ActualizarPrecios();
            }

        }

        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            // Checks a typed code when focus leaves the box, and an empty box only clears the
            // description.
            if (TxtCodConcepto.Text.Length > 0)
            {
                int codConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                if (consulta.Existe(codConcepto))
                {
                    TxtDescConcepto.Text = (consulta.CargarFicha(codConcepto)).DESCRIPCION;
                    ActualizarPrecios();
                }
                else
                {
                    // An unknown code clears the concept, price, quantity and total and puts focus
                    // back on the code box so a valid one can be entered.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtPrecio.Text = string.Empty;
                    TxtCantidad.Text = string.Empty;
                    TxtTotal.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else TxtDescConcepto.Text = string.Empty;
        }

        /// <summary>
        /// Resets the amounts from the chosen concept. Setting the price and then the quantity each
        /// fires CalcularPrecio, and the last line sets the total to the price. For a unit price of
        /// 8.75 the result is price 8.75, quantity 1 and total 8.75. Update mode keeps the stored
        /// amounts.
        /// </summary>
        private void ActualizarPrecios()
        {
            if (Estado == "UPDATE") return;

            if (TxtCodConcepto.Text.Length > 0)
            {
                int codConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                DietaConcepto _Dieta = (DietaConcepto)new ConsultaDietaConcepto().CargarFicha(codConcepto);
                TxtPrecio.Text = _Dieta.PRECIO_UNIDAD.ToString();
                TxtCantidad.Text = "1";
                TxtTotal.Text = TxtPrecio.Text;
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Quantity changes, price changes and leaving the price box all go through CalcularPrecio,
        /// so the total follows either input.
        /// </summary>
        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void TxtPrecio_Leave(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void CalcularPrecio()
        {

            // Recomputes only when both boxes hold text, so clearing either one leaves the last
            // total in place. A quantity of 4 and a price of 12.50 give 50.00.
            if (TxtCantidad.Text != "" && TxtPrecio.Text != "")
            {
                int cantidad = Convert.ToInt32(TxtCantidad.Text);
                decimal precio = Convert.ToDecimal(TxtPrecio.Text);
                TxtTotal.Text = (cantidad * precio).ToString();
            }

        }
    }
}
