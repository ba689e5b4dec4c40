/*
 * Creates or edits one diet line attached to a reiteration service; the constructor used decides
 * whether Estado is "INSERT" or "UPDATE". Load calls CargarDatos to fill the editors from the
 * business layer. The quantity, price and concept handlers keep the total in step, and
 * BtAceptar_Click validates the required editors, builds a ServReiteracionDieta and calls Insert
 * or Update. Together with Estado, the shared fields Liquidado and modificar gate every editing
 * handler: a liquidated diet cannot be changed, and a saved one in UPDATE mode can only be changed
 * while modificar is true. When the company has the Chile diets module, the code, state and ticket
 * printing controls are shown as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ReiteracionDieta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the reiteration service the diet belongs to; used to load the service, read its
        /// driver, store the diet and look up the new id after an insert.
        /// </summary>
        private int CodServReiteracion;
        /// <summary>
        /// Key of the diet being edited; only the UPDATE constructor sets it, so it stays 0 in
        /// INSERT mode.
        /// </summary>
        private int CodDieta;
        private int CodEmpresa;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; CargarDatos, BtAceptar_Click, BtImprimir_Click and the edit
        /// guards compare against these exact strings.
        /// </summary>
        private String Estado;
        /// <summary>
        /// Read by the caller after the form closes: the id from RecuperaId after an insert, or
        /// CodDieta after an update; stays 0 if saving fails or the form is cancelled.
        /// </summary>
        public int UltimoId;
        /// <summary>
        /// Set once in InitForm; turns on the code, state and print controls and the ESTADO_CHILE
        /// handling.
        /// </summary>
        private bool ModuloDietasChile = false;
        /// <summary>
        /// True when the loaded diet has a NUM_LIQUIDACION above 0; saving is then refused and
        /// every editing handler returns early.
        /// </summary>
        private bool Liquidado = false;
        /// <summary>
        /// In UPDATE mode, editing handlers only act while this is true; BtModificar_Click toggles
        /// it and CargarDatos sets it for unverified diets. The guards do not consult it in INSERT
        /// mode.
        /// </summary>
        public bool modificar = false;

        /// <summary>
        /// Opens the form to create a new diet for the given service and company.
        /// </summary>
        public Frm_ReiteracionDieta(int CodServReiteracion, int CodEmpresa)
        {
            this.InitForm();
            this.CodServReiteracion = CodServReiteracion;
            this.CodEmpresa = CodEmpresa;
            this.Estado = "INSERT";
        }

        /// <summary>
        /// Opens the form on an existing diet, which CargarDatos reloads from these three keys.
        /// </summary>
        public Frm_ReiteracionDieta(int CodServReiteracion, int CodEmpresa, int CodDieta)
        {
            this.InitForm();
            this.CodServReiteracion = CodServReiteracion;
            this.CodEmpresa = CodEmpresa;
            this.CodDieta = CodDieta;
            this.Estado = "UPDATE";
        }

        /// <summary>
        /// Shared setup for both constructors; it runs before the key fields are assigned, and
        /// nothing in it reads them.
        /// </summary>
        private void InitForm()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Desactivamos los txt
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtCodigo);
            // Aplicamos las mascaras
            Utilidades.AplicarMascaraEntero(TxtCodConcepto);
            Utilidades.AplicarMascaraImporte(TxtPrecio);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtCantidad);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            // Si es Chile hace visible el botón de Imprimir ticket
            this.ModuloDietasChile = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SERVICIOS_TGR_CHILE, Capa_Negocio.Globals.ID_COMPANY);
            if (this.ModuloDietasChile)
            {
                this.LblCodigo.Visible = true; this.TxtCodigo.Visible = true;
                this.LblEstado.Visible = true; this.CboEstado.Visible = true;
                this.BtImprimir.Visible = true;
            }
        }
        #region Eventos

        /// <summary>
        /// By the time Load fires, the constructor has set the keys and Estado that CargarDatos
        /// needs.
        /// </summary>
        private void Frm_ReiteracionDieta_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Fills the editors for the current Estado and runs again after the service detail form
        /// closes. INSERT prefills the date and driver from the service and starts verified; UPDATE
        /// copies the stored diet and then decides how much can be edited.
        /// </summary>
        private void CargarDatos()
        {
            if (this.Estado == "INSERT")
            {
                // The diet date defaults to the service's departure date.
                ServReiteracion ServReiteracion = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion);
                this.TxtFecha.DateTime = ServReiteracion.FECHA_SALIDA;
                if(this.ModuloDietasChile) Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "E", "ESTADO_DIETA_CHILE");
                // Cargamos datos del Conductor del Servicio-Reiteración
                if (ServReiteracion.COD_CONDUCTOR > 0)
                {
                    // With no driver on the service (code 0 or less), the driver boxes and company
                    // combo stay empty; otherwise the company combo is filled from the driver's
                    // company, not from CodEmpresa.
                    Conductor Conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(ServReiteracion.COD_CONDUCTOR);
                    this.TxtCodConductor.Text = Conductor.COD_CONDUCTOR.ToString();
                    this.TxtDesConductor.Text = new Capa_Negocio.ConsultaConductor().CargarFicha(Conductor.COD_CONDUCTOR).NOMBRE;
                    //Muestra nombre Empresa
                    Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Conductor.COD_EMPRESA);
                }
                // A new diet has nothing to unlock, so the modify toggle is hidden, and it starts
                // as verified.
                this.BtModificar.Visible = false;
                this.ChkValidado.Checked = true;

            }
            else if (Estado == "UPDATE")
            {
                ServReiteracionDieta servReiteracionDieta = new ConsultaServReiteracionDieta().CargarFicha(this.CodServReiteracion, this.CodDieta, this.CodEmpresa);
                // A concept code of 0 or less leaves both concept boxes blank.
                if (servReiteracionDieta.COD_DIETA_CONCEPTO>0)
                {
                    this.TxtCodConcepto.Text = Convert.ToString(servReiteracionDieta.COD_DIETA_CONCEPTO);
                    DietaConcepto concepto = new ConsultaDietaConcepto().CargarFicha(servReiteracionDieta.COD_DIETA_CONCEPTO);
                    this.TxtDescConcepto.Text = concepto.DESCRIPCION;
                }
                this.TxtCodConductor.Text = servReiteracionDieta.COD_CONDUCTOR.ToString();
                Conductor Conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(servReiteracionDieta.COD_CONDUCTOR);
                this.TxtDesConductor.Text = Conductor.NOMBRE;
                // DateTime.MinValue marks a missing date; the editor then keeps whatever it
                // already shows.
                if (servReiteracionDieta.FECHA_DIETA != DateTime.MinValue) this.TxtFecha.DateTime = servReiteracionDieta.FECHA_DIETA;
                this.TxtNotas.Text = servReiteracionDieta.NOTAS;
                this.TxtCantidad.Text = servReiteracionDieta.CANTIDAD.ToString();
                this.TxtPrecio.Text = servReiteracionDieta.PRECIO_UNITARIO.ToString();
                this.TxtTotal.Text = servReiteracionDieta.IMPORTE.ToString();
                if (this.ModuloDietasChile)
                {
                    this.TxtCodigo.Text = servReiteracionDieta.COD_DIETA.ToString();
                    Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, servReiteracionDieta.ESTADO_CHILE, "ESTADO_DIETA_CHILE");
                }
                //Muestra nombre Empresa
                Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, servReiteracionDieta.COD_EMPRESA);
                // The check box shows the inverse of PENDIENTE_VALIDAR, matching how
                // BtAceptar_Click writes it back.
                this.ChkValidado.Checked = !servReiteracionDieta.PENDIENTE_VALIDAR;
                if (servReiteracionDieta.NUM_LIQUIDACION > 0) this.Liquidado = true; else this.Liquidado = false;
                // Order matters: the liquidated check runs last, so it overrides the verified
                // branch and hides BtModificar. An unverified diet goes straight to edit mode, but
                // Liquidado still blocks the handlers.
                if (this.ChkValidado.Checked) { this.BloquearElementos(); this.BtModificar.Visible = true; }
                else this.modificar = true;
                if (this.Liquidado) { this.BloquearElementos();this.BtModificar.Visible = false; }
            }
            // The driver boxes are locked in both modes; the saved driver is read from the
            // service, not from these boxes.
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtCodConductor);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtDesConductor);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Makes the diet read-only by locking the check box and every value editor, including the
        /// state combo.
        /// </summary>
        private void BloquearElementos()
        {
            this.ChkValidado.ReadOnly = true;
            Utilidades.BloquearTxt(TxtCodConcepto);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtNotas);
            Utilidades.BloquearTxt(TxtPrecio);
            Utilidades.BloquearTxt(TxtCantidad);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(this.CboEstado);
        }
        /// <summary>
        /// Reverses BloquearElementos for the editable fields and also unlocks TxtDescConcepto;
        /// TxtCodigo and CboEstado are left locked.
        /// </summary>
        private void Desbloquear()
        {
            this.ChkValidado.ReadOnly = false;
            Utilidades.DesbloquearTxt(TxtCodConcepto);
            Utilidades.DesbloquearTxt(TxtDescConcepto);
            Utilidades.DesbloquearTxt(TxtFecha);
            Utilidades.DesbloquearTxt(TxtNotas);
            Utilidades.DesbloquearTxt(TxtCantidad);
            Utilidades.DesbloquearTxt(TxtPrecio);
            Utilidades.DesbloquearTxt(TxtTotal);
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape closes it from any control.
        /// </summary>
        private void Frm_ReiteracionDieta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // A liquidated diet cannot be saved in either mode, and this check comes before
            // validation.
            if (this.Liquidado) { Uc_MessageBox.Alert("tError", "MEstaDietaEstaLiquidada", Uc_MessageBox.Tipo.Error); return; }
            // Validamos los txt que no pueden estar vacíos para crear o modificar una dieta
            List<string> ControlesParaValidar = new List<string>();
            ControlesParaValidar.Add(this.TxtFecha.Name.ToString());
            ControlesParaValidar.Add(this.TxtCodConductor.Name.ToString());
            ControlesParaValidar.Add(this.TxtDesConductor.Name.ToString());
            ControlesParaValidar.Add(this.TxtCantidad.Name.ToString());
            ControlesParaValidar.Add(this.TxtPrecio.Name.ToString());
            ControlesParaValidar.Add(this.TxtCodConcepto.Name.ToString());
            ControlesParaValidar.Add(this.CmbEmpresa.Name);

            // ValidarForm receives the control names listed above; on failure nothing is saved and
            // no waiting form is shown.
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, ControlesParaValidar.ToArray()))
                return;
            Utilidades.MostrarWaitingForm();

            ServReiteracionDieta reiteracioService = new ServReiteracionDieta();
            reiteracioService.COD_SERV_REITERACION = this.CodServReiteracion;
            reiteracioService.COD_EMPRESA = this.CodEmpresa;
            reiteracioService.FECHA_DIETA = this.TxtFecha.DateTime;
            reiteracioService.COD_DIETA_CONCEPTO = Convert.ToInt32(this.TxtCodConcepto.Text);
            // Reloading the service on each save means the driver stored is the service's current
            // one, not what the form loaded.
            reiteracioService.COD_CONDUCTOR = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion).COD_CONDUCTOR;// Pasamos el conductor de reteración
            reiteracioService.CANTIDAD = Convert.ToDecimal(this.TxtCantidad.Text);
            reiteracioService.PRECIO_UNITARIO = Convert.ToDecimal(this.TxtPrecio.Text);
            // IMPORTE is only assigned when the total box has text.
            if (this.TxtTotal.Text.Length > 0)
                reiteracioService.IMPORTE = Convert.ToDecimal(this.TxtTotal.Text);
            // A liquidated diet never gets this far, so every save writes NUM_LIQUIDACION as 0.
            reiteracioService.NUM_LIQUIDACION = 0;
            reiteracioService.NOTAS = this.TxtNotas.Text;
            if (this.ModuloDietasChile)
            {
                // With no state selected, ESTADO_CHILE is not assigned.
                if (this.CboEstado.SelectedIndex != -1) reiteracioService.ESTADO_CHILE = Convert.ToString(this.CboEstado.EditValue);
            }
            reiteracioService.PENDIENTE_VALIDAR = !this.ChkValidado.Checked;
            if (Estado == "INSERT")
            {
                // Insert returns -1 on failure; any other result counts as success, and the new
                // key is then fetched separately.
                int resultado = reiteracioService.Insert();
                Utilidades.CerrarWaitingForm();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The id is looked up by the service key rather than taken from the Insert
                    // result.
                    this.UltimoId = new Capa_Negocio.ConsultaServReiteracionDieta().RecuperaId(CodServReiteracion);
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                reiteracioService.COD_DIETA = this.CodDieta;
                int resultado = reiteracioService.Update();
                Utilidades.CerrarWaitingForm();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.UltimoId = reiteracioService.COD_DIETA;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Both Leave and EditValueChanged call CalcularPrecio, so the total follows each change
        /// and is recomputed once more when focus leaves.
        /// </summary>
        private void TxtCantidad_Leave(object sender, EventArgs e)
        {
            this.CalcularPrecio();
        }

        private void TxtPrecio_Leave(object sender, EventArgs e)
        {
            this.CalcularPrecio();
        }
        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            this.CalcularPrecio();
        }
        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            this.CalcularPrecio();
        }
        /// <summary>
        /// Sets the total to quantity times price, for example 2 and 12.50 give 25.00. Nothing
        /// changes if either box is empty.
        /// </summary>
        private void CalcularPrecio()
        {
            if (this.Liquidado) return;
            // EditValueChanged fires while CargarDatos fills quantity and price, so in UPDATE mode
            // the total is only recomputed once modificar is set, by BtModificar or, for an
            // unverified diet, after loading. Without this guard, opening a saved diet would
            // overwrite its stored IMPORTE.
            if (!this.modificar && this.Estado=="UPDATE") return;
            if (this.TxtCantidad.Text != String.Empty && this.TxtPrecio.Text != String.Empty)
            {
                // Convert.ToDecimal parses with the current culture, matching the ToString calls
                // that fill these boxes.
                decimal cantidad = Convert.ToDecimal(this.TxtCantidad.Text);
                decimal precio = Convert.ToDecimal(this.TxtPrecio.Text);
                this.TxtTotal.Text = (cantidad * precio).ToString();
            }
        }

        /// <summary>
        /// Opens the concept search and then loads the chosen concept's price, under the same
        /// guards as the other editing handlers.
        /// </summary>
        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            if (this.Liquidado) return;
            if (!this.modificar && this.Estado == "UPDATE") return;
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            this.ActualizarPrecios();
        }

        /// <summary>
        /// Sets quantity to 1 and both price and total to the concept's unit price; a concept
        /// priced 8.00 gives 1, 8.00 and 8.00. Any quantity typed before choosing the concept is
        /// overwritten.
        /// </summary>
        private void ActualizarPrecios()
        {
            if (this.Liquidado) return;
            if (!this.modificar && this.Estado == "UPDATE") return;
            if (this.TxtCodConcepto.Text.Length > 0)
            {
                int codigo = Convert.ToInt32(this.TxtCodConcepto.Text);
                DietaConcepto concepto = new ConsultaDietaConcepto().CargarFicha(codigo);
                this.TxtPrecio.Text = concepto.PRECIO_UNIDAD.ToString();
                this.TxtCantidad.Text = "1";
                this.TxtTotal.Text = TxtPrecio.Text;
                Utilidades.CerrarWaitingForm();
            }
        }

        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Liquidado) return;
            if (!this.modificar && this.Estado == "UPDATE") return;
            // F3 opens the same search as BtnBuscarConcepto.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
                this.ActualizarPrecios();
            }
        }

        /// <summary>
        /// Checks a typed concept code when focus leaves: a known code fills its description and
        /// prices. An unknown code shows an error, clears concept, price, quantity and total, and
        /// returns focus here. An empty code clears only the description.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (this.Liquidado) return;
            if (!this.modificar && this.Estado == "UPDATE") return;
            if (this.TxtCodConcepto.Text.Length > 0)
            {
                int codigo = Convert.ToInt32(this.TxtCodConcepto.Text);
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                if (consulta.Existe(codigo))
                {
                    this.TxtDescConcepto.Text = consulta.CargarFicha(codigo).DESCRIPCION;
                    this.ActualizarPrecios();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    this.TxtCodConcepto.Text = string.Empty;
                    this.TxtDescConcepto.Text = string.Empty;
                    this.TxtPrecio.Text = String.Empty;
                    this.TxtCantidad.Text = String.Empty;
                    this.TxtTotal.Text = String.Empty;
                    this.TxtCodConcepto.Focus();
                }
            }
            else this.TxtDescConcepto.Text = string.Empty;
            // Runs after every branch; when the code box is empty or has just been cleared, it
            // does nothing.
            this.ActualizarPrecios();
        }

        /// <summary>
        /// Tabbing off the cancel button sends focus back to the concept code.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            this.TxtCodConcepto.Focus();
        }

        /// <summary>
        /// Prints a ticket only for a saved diet, since INSERT mode has no CodDieta yet.
        /// DietaTicket returns the generated file name, and an empty name is reported as an error.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (this.Estado == "INSERT") return;
            Utilidades.MostrarWaitingForm();
            string fichero = string.Empty;
            Impresion imprimir = new Impresion();
            fichero = imprimir.DietaTicket("SERV_REITERACION_DIETA", this.CodDieta, this.CodEmpresa, this.CodServReiteracion, String.Empty);
            Utilidades.CerrarWaitingForm();
            if (fichero != String.Empty)
            {
                Frm_Report visor = new Frm_Report(fichero);
                visor.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }

        }

        /// <summary>
        /// Switches a saved diet between edit mode and read-only, also showing or hiding the
        /// concept search button. Leaving edit mode only relocks the editors; nothing is saved
        /// until BtAceptar.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (this.modificar)
            {
                this.BloquearElementos();
                this.BtnBuscarConcepto.Visible = false;
                this.modificar = false;
            }
            else
            {
                this.Desbloquear();
                this.BtnBuscarConcepto.Visible = true;
                this.modificar = true;
            }
        }

        /// <summary>
        /// Opens the service detail modally, then calls CargarDatos so this form shows any changes
        /// made there.
        /// </summary>
        private void BtVerServicio_Click(object sender, EventArgs e)
        {
            Frm_RutasServiciosReiteracion frm_DetalleReiteracion = new Frm_RutasServiciosReiteracion(this.CodServReiteracion);
            frm_DetalleReiteracion.ShowDialog();
            this.CargarDatos();
        }
        #endregion
    }
}
