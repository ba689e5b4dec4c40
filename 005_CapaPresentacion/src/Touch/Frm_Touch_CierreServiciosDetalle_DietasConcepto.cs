/*
 * A touch-screen form that adds or edits one diet line for a driver on a service, either a
 * "DISCRE" record or a "REITERACION" record. The constructor that is called sets insert or update
 * mode. Load fills the concept combo and, in update mode, the stored quantity and unit price.
 * Picking a concept loads its unit price, and any change to quantity or price recomputes the total
 * as quantity times price. Accepting validates the input, builds a new record or reloads the
 * stored one, copies the form values and the service's departure date into it, and closes the form
 * only when Insert or Update returns 1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreServiciosDetalle_DietasConcepto : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and BtAceptar_Click
        /// branch on it, and any other value makes both do nothing.
        /// </summary>
        private string Estado;
        /// <summary>
        /// CodDieta and CodEmpresa stay -1 in insert mode; only the update constructor sets them,
        /// as keys for reloading the existing record.
        /// </summary>
        private int CodDieta = -1;
        private int CodEmpresa = -1;
        private int CodConductor;
        /// <summary>
        /// Expected to be "DISCRE" or "REITERACION"; any other string leaves both loading and
        /// saving without effect.
        /// </summary>
        private string Tipo;
        private int CodServicio;
        /// <summary>
        /// Used only on the "DISCRE" path, together with CodServicio, to find the service and its
        /// diet record.
        /// </summary>
        private string SerieFact;
        Touch_BotonesTactiles ControladorTactil;

        //INSERT
        public Frm_Touch_CierreServiciosDetalle_DietasConcepto(int CodConductor, string Tipo, int CodServicio, string SerieFact)
        {
            // InitForm must run first, because it creates the controls that the following lines
            // write to.
            InitForm();
            this.Estado = "INSERT";
            this.CodConductor = CodConductor;
            // The driver's name is looked up once, here; the two trailing spaces keep the text off
            // the edge of the right-docked, right-aligned label.
            this.LblNombreConductor.Text = new ConsultaConductor().CargarNombre(CodConductor).NOMBRE + "  ";
            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;
        }

        //UPDATE
        public Frm_Touch_CierreServiciosDetalle_DietasConcepto(int CodConductor, string Tipo, int CodServicio, string SerieFact, int CodDieta, int CodEmpresa)
        {
            // Same setup as the insert constructor, plus the two keys that Load and the save step
            // use to reload the stored record.
            InitForm();
            this.Estado = "UPDATE";
            this.CodConductor = CodConductor;
            this.LblNombreConductor.Text = new ConsultaConductor().CargarNombre(CodConductor).NOMBRE + "  ";
            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;
            this.CodDieta = CodDieta;
            this.CodEmpresa = CodEmpresa;
        }

        /// <summary>
        /// Both constructors call this. Quantity gets a numeric mask with 20 as its argument, price
        /// and total get amount masks, and price and total are passed to BloquearTxt.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            // The waiting form opened here stays up until the Shown handler closes it, so the data
            // loading in Load runs while it is visible.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraNumerico(TxtCantidad, 20);
            Utilidades.AplicarMascaraImporte(TxtPrecio);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.BloquearTxt(TxtPrecio);
            Utilidades.BloquearTxt(TxtTotal);
            this.TxtCantidad.Tag = "FOCUSEABLE";
            this.CboDietaConcepto.Tag = "FOCUSEABLE";
            ControladorTactil = new Touch_BotonesTactiles(this);
        }

        private void Frm_Touch_CierreServiciosDetalle_DietasConcepto_Load(object sender, EventArgs e)
        {
            if (this.Estado == "INSERT")
            {
                // Insert passes -1 as the concept to select; the update paths pass the stored
                // concept code instead.
                Utilidades.CargarComboDietaConceptoTouch(this.CboDietaConcepto, ImgListTotal, 0, -1);
            }
            else if (this.Estado == "UPDATE")
            {
                if (Tipo == "DISCRE")
                {
                    // "DISCRE" diet records are found by service, invoice series and diet code;
                    // "REITERACION" ones by service, diet code and company.
                    ServicioDiscrecionalDietas Ser = new ConsultaServicioDiscrecionalDietas().CargarFicha(this.CodServicio, this.SerieFact, this.CodDieta);
                    Utilidades.CargarComboDietaConceptoTouch(this.CboDietaConcepto, ImgListTotal, 0, Ser.COD_DIETA_CONCEPTO);
                    this.TxtCantidad.Text = Ser.CANTIDAD.ToString();
                    // The stored price is written after the combo is filled, so it replaces any
                    // price put in while the combo was loading. Setting the text fires
                    // EditValueChanged, which fills the total.
                    this.TxtPrecio.Text = Ser.PRECIO_UNITARIO.ToString();
                }
                else if (Tipo == "REITERACION")
                {
                    ServReiteracionDieta Ser = new ConsultaServReiteracionDieta().CargarFicha(this.CodServicio, this.CodDieta, this.CodEmpresa);
                    Utilidades.CargarComboDietaConceptoTouch(this.CboDietaConcepto, ImgListTotal, 0, Ser.COD_DIETA_CONCEPTO);
                    this.TxtCantidad.Text = Ser.CANTIDAD.ToString();
                    this.TxtPrecio.Text = Ser.PRECIO_UNITARIO.ToString();
                }
            }
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void CalcularPrecio()
        {
            // The total is recomputed only when both fields have text, e.g. quantity 3 and price
            // 12.50 give 37.50; if either is empty, the previous total stays as it was.
            if (this.TxtCantidad.Text != "" && this.TxtPrecio.Text != "")
            {
                decimal Cantidad = Convert.ToDecimal(this.TxtCantidad.Text);
                decimal Precio = Convert.ToDecimal(this.TxtPrecio.Text);
                this.TxtTotal.Text = (Cantidad * Precio).ToString();
            }
        }

        private void CboDietaConcepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no concept is selected, so there is nothing to look up.
            if (CboDietaConcepto.SelectedIndex == -1) return;
            DietaConcepto dietaConcepto = new ConsultaDietaConcepto().CargarFicha(Convert.ToInt32(CboDietaConcepto.EditValue));
            // This overwrites the price with the concept's unit price, which fires
            // TxtPrecio_EditValueChanged and so recalculates the total; focus then goes to
            // quantity.
            this.TxtPrecio.Text = dietaConcepto.PRECIO_UNIDAD.ToString();
            this.TxtCantidad.Focus();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only concept, quantity and price are validated; the total is derived from the other
            // two.
            List<string> ListaControles = new List<string>
                {
                    this.CboDietaConcepto.Name.ToString(), TxtCantidad.Name, TxtPrecio.Name
                };

            if (!ValidarFormularios.ValidarForm(this, ListaControles.ToArray())) return;

            if (Estado == "INSERT")
            {

                if (Tipo == "DISCRE")
                {
                    ServicioDiscrecionalDietas ord = new ServicioDiscrecionalDietas();
                    ord.COD_SERV_DISCRE = this.CodServicio;
                    ord.SERIE_FACT = this.SerieFact;
                    // On insert the company comes from the driver's record, while the reiteration
                    // update path keeps the company the record was loaded with.
                    ord.COD_EMPRESA = new ConsultaConductor().CargarFicha(this.CodConductor).COD_EMPRESA;
                    // The diet date is always the departure date of the service, both on insert
                    // and on update.
                    ord.FECHA_DIETA = new ConsultaServicioDiscrecional().CargarFicha(this.CodServicio, this.SerieFact).FECHA_SALIDA;

                    ord.COD_DIETA_CONCEPTO = Convert.ToInt32(CboDietaConcepto.EditValue);
                    ord.COD_CONDUCTOR = this.CodConductor;
                    // Quantity is stored as an integer here, while CalcularPrecio reads it as a
                    // decimal.
                    ord.CANTIDAD = Convert.ToInt32(TxtCantidad.Text);
                    ord.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
                    ord.IMPORTE = Convert.ToDecimal(TxtTotal.Text);
                    // New records start flagged as pending validation; the update paths leave the
                    // flag as it was loaded.
                    ord.PENDIENTE_VALIDAR = true;

                    int r = ord.Insert();
                    // Only a result of exactly 1 counts as success; otherwise an error is shown
                    // and the form stays open with the user's input.
                    if (r != 1)
                    {
                        Uc_MessageBox.Alert(("tError"), ("MErrorAlGuardarRegistro"), Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else if (Tipo == "REITERACION")
                {
                    ServReiteracionDieta ord = new ServReiteracionDieta();
                    ord.COD_SERV_REITERACION = this.CodServicio;
                    ord.COD_EMPRESA = new ConsultaConductor().CargarFicha(this.CodConductor).COD_EMPRESA;
                    ord.FECHA_DIETA = new ConsultaServReiteracion().CargarFicha(this.CodServicio).FECHA_SALIDA;

                    ord.COD_DIETA_CONCEPTO = Convert.ToInt32(CboDietaConcepto.EditValue);
                    ord.COD_CONDUCTOR = this.CodConductor;
                    ord.CANTIDAD = Convert.ToInt32(TxtCantidad.Text);
                    ord.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
                    ord.IMPORTE = Convert.ToDecimal(TxtTotal.Text);
                    ord.PENDIENTE_VALIDAR = true;

                    int r = ord.Insert();
                    if (r != 1)
                    {
                        Uc_MessageBox.Alert(("tError"), ("MErrorAlGuardarRegistro"), Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }

            else if (Estado == "UPDATE")
            {
                if (Tipo == "DISCRE")
                {
                    // Update reloads the stored record, so fields the form does not touch keep
                    // their values, and then overwrites the date, concept, driver, quantity, price
                    // and amount.
                    ServicioDiscrecionalDietas ord = new ConsultaServicioDiscrecionalDietas().CargarFicha(this.CodServicio, this.SerieFact, this.CodDieta);
                    ord.FECHA_DIETA = new ConsultaServicioDiscrecional().CargarFicha(this.CodServicio, this.SerieFact).FECHA_SALIDA;

                    ord.COD_DIETA_CONCEPTO = Convert.ToInt32(CboDietaConcepto.EditValue);
                    ord.COD_CONDUCTOR = this.CodConductor;
                    ord.CANTIDAD = Convert.ToInt32(TxtCantidad.Text);
                    ord.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
                    ord.IMPORTE = Convert.ToDecimal(TxtTotal.Text);

                    int r = ord.Update();
                    if (r != 1)
                    {
                        Uc_MessageBox.Alert(("tError"), ("MErrorAlGuardarRegistro"), Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else if (Tipo == "REITERACION")
                {
                    // Same reload-and-overwrite as the "DISCRE" update, keyed by service, diet
                    // code and the company passed to the constructor.
                    ServReiteracionDieta ord = new ConsultaServReiteracionDieta().CargarFicha(this.CodServicio, this.CodDieta, this.CodEmpresa);
                    ord.FECHA_DIETA = new ConsultaServReiteracion().CargarFicha(this.CodServicio).FECHA_SALIDA;

                    ord.COD_DIETA_CONCEPTO = Convert.ToInt32(CboDietaConcepto.EditValue);
                    ord.COD_CONDUCTOR = this.CodConductor;
                    ord.CANTIDAD = Convert.ToInt32(TxtCantidad.Text);
                    ord.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
                    ord.IMPORTE = Convert.ToDecimal(TxtTotal.Text);

                    int r = ord.Update();
                    if (r != 1)
                    {
                        Uc_MessageBox.Alert(("tError"), ("MErrorAlGuardarRegistro"), Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
        }

        private void Frm_Touch_CierreServiciosDetalle_DietasConcepto_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form opened in InitForm, once the form has been shown for the
            // first time.
            Utilidades.CerrarWaitingForm();
        }
    }
}
