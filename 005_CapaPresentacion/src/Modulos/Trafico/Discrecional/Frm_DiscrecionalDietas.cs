#region Usings

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;

#endregion

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Formulario para mantenimiento de las Dietas de los Servicios Discrecionales
    /// </summary>
    public partial class Frm_DiscrecionalDietas : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades

        /// <summary>
        /// Código del Servicio Discrecional relacionado 
        /// </summary>
        public int CodServDiscre;

        /// <summary>
        /// Serie de la Factura relacionada
        /// </summary>
        public string SerieFact;

        /// <summary>
        /// Código de la Dieta que se está mantenimiento
        /// </summary>
        public int CodDieta;

        /// <summary>
        /// Controla cual es el tipo de operacion que está ejecutando para saber que consultas a realizar
        /// </summary>
        public string Estado;

        /// <summary>
        /// Controla si el formulario pasa en Solo Lectura y la unica acción que se puede realizar es consultar o imprimir
        /// </summary>
        public bool ReadOnly = false;

        /// <summary>
        /// Controla si tiene acceso al Módulo de Dietas Chile y se habilitan estos campos
        /// </summary>
        bool ModuloDietasChile = false;

        /// <summary>
        /// No se puede modificar la dieta si la dieta esta liquidada
        /// </summary>
        bool Liquidado = false;

        /// <summary>
        /// Código del Conductor indicado en el Formulario, esto se usa para cuando seleccione el conductor en la parte 
        /// global
        /// </summary>
        public int CodConductor;

        /// <summary>
        /// Formulario del Discrecional para que al abrir este formulario poderle llevar por parámetros de los Conductores
        /// del Servicio y refrecar los Grid con la dieta ingresada
        /// </summary>
        private Frm_Discrecional Discre;

        /// <summary>
        /// Toggled by BtModificar, and set on loading an allowance pending validation. While it is
        /// false, an UPDATE form ignores the lookup and recalculation handlers, so a loaded
        /// allowance cannot change until Modificar is pressed.
        /// </summary>
        public bool modificar = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Método constructor por defecto
        /// </summary>
        public Frm_DiscrecionalDietas(int CodigoServicioDiscrecional, string SerieFactura)
        {
            InitForm();

            CodServDiscre = CodigoServicioDiscrecional;
            SerieFact = SerieFactura;

            // In CargarDatos, INSERT loads the service defaults and UPDATE loads the stored
            // allowance.
            Estado = "INSERT";
        }

        /// <summary>
        /// Método constructor desde código con parámetros
        /// </summary>
        /// <param name="CodigoServicioDiscrecional"></param>
        /// <param name="SerieFactura"></param>
        /// <param name="CodigoDieta"></param>
        public Frm_DiscrecionalDietas(int CodigoServicioDiscrecional, string SerieFactura, int CodigoDieta)
        {
            InitForm();

            CodServDiscre = CodigoServicioDiscrecional;
            SerieFact = SerieFactura;
            CodDieta = CodigoDieta;

            Estado = "UPDATE";
        }

        /// <summary>
        /// Método que inicia la inicialización del Formulario
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            // This waiting form stays open until the end of CargarDatos, so it covers construction
            // through Load.
            Utilidades.MostrarWaitingForm();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaras(this);
            Utilidades.BloquearTxt(TxtCodigo);

            //Mascaras Monetarias
            Utilidades.AplicarMascaraImporte(TxtCantidad);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraEntero(TxtCodConcepto);
            Utilidades.AplicarMascaraImporte(TxtPrecio);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            //Bloqueos de txt
            Utilidades.BloquearTxt(TxtDesConductor);
            // The total is never typed. It is derived from quantity and price.
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtCodigo);

            // Access is checked once per company at construction. Without it the Chile fields stay
            // hidden and BtAceptar never writes ESTADO_CHILE.
            ModuloDietasChile = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.DIETAS_CHILE, Globals.ID_COMPANY);
            if (ModuloDietasChile)
            {
                LblCodigo.Visible = true;
                TxtCodigo.Visible = true;
                LblEstado.Visible = true;
                CboEstado.Visible = true;
                BtImprimir.Visible = true;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento de Carga del Formulario
        /// </summary>
        private void Frm_DiscrecionalDietas_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método para cargar las propiedades del objeto en el formulario
        /// </summary>
        private void CargarDatos()
        {
            // Discre is null when the owner is not a Frm_Discrecional.
            Discre = this.Owner as Frm_Discrecional;

            if (Estado == "INSERT")
            {
                ConsultaServicioDiscrecional objCon = new ConsultaServicioDiscrecional();
                ServicioDiscrecional ObjetoDiscre = objCon.CargarFicha(CodServDiscre, SerieFact);

                // The service departure date is the default and is also the lower bound BtAceptar
                // checks.
                TxtFecha.DateTime = ObjetoDiscre.FECHA_SALIDA;
                // The caller sets CodConductor before the form is shown. 0 means no driver is
                // preselected, and the driver fields stay empty.
                if (CodConductor != 0)
                {
                    Conductor ObjCond = new ConsultaConductor().CargarFicha(CodConductor);
                    TxtCodConductor.Text = System.Convert.ToString(ObjCond.COD_CONDUCTOR);
                    TxtDesConductor.Text = ObjCond.NOMBRE;

                    // Liquidado is still false here, so the company is filled from the driver.
                    SeleccionarEmpresaConductor();
                }

                if (ModuloDietasChile)
                {
                    // Cargo el estado de la dieta con el valor fijo 
                    Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "E", "ESTADO_DIETA_CHILE");
                }

                BtModificar.Visible = false;
                // New allowances start as validated and save with PENDIENTE_VALIDAR false unless
                // the box is cleared.
                ChkValidado.Checked = true;
            }
            else if (Estado == "UPDATE")
            {
                ConsultaServicioDiscrecionalDietas objCon = new ConsultaServicioDiscrecionalDietas();
                ServicioDiscrecionalDietas ObjetoDiscreDieta = objCon.CargarFicha(CodServDiscre, SerieFact, CodDieta);

                TxtFecha.DateTime = ObjetoDiscreDieta.FECHA_DIETA;
                TxtNotas.Text = ObjetoDiscreDieta.NOTAS;
                TxtCantidad.Text = Convert.ToDecimal(ObjetoDiscreDieta.CANTIDAD).ToString();
                TxtPrecio.Text = ObjetoDiscreDieta.PRECIO_UNITARIO.ToString();
                // The total shown is recomputed from the stored quantity and unit price, so a
                // stored IMPORTE is never displayed.
                TxtTotal.Text = (ObjetoDiscreDieta.CANTIDAD * ObjetoDiscreDieta.PRECIO_UNITARIO).ToString();

                ConsultaConductor ObjCon = new ConsultaConductor();
                Conductor ObjCond = ObjCon.CargarFicha(ObjetoDiscreDieta.COD_CONDUCTOR);

                TxtCodConductor.Text = System.Convert.ToString(ObjCond.COD_CONDUCTOR);
                TxtDesConductor.Text = ObjCond.NOMBRE;

                // A concept code of 0 or less means none is stored, and the concept fields stay
                // empty.
                if (ObjetoDiscreDieta.COD_DIETA_CONCEPTO > 0)
                {
                    TxtCodConcepto.Text = Convert.ToString(ObjetoDiscreDieta.COD_DIETA_CONCEPTO);
                    DietaConcepto ObjConcepto = new ConsultaDietaConcepto().CargarFicha(ObjetoDiscreDieta.COD_DIETA_CONCEPTO);
                    TxtDescConcepto.Text = ObjConcepto.DESCRIPCION;
                }

                Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, ObjetoDiscreDieta.COD_EMPRESA);
                TxtNotas.Text = ObjetoDiscreDieta.NOTAS;

                // ReadOnly is read only by the driver Leave and F3 handlers.
                if (ObjetoDiscreDieta.NUM_LIQUIDACION > 0)
                {
                    // No permitido Modificar la dieta
                    ReadOnly = true;
                }

                if (ModuloDietasChile)
                {
                    TxtCodigo.Text = ObjetoDiscreDieta.COD_DIETA.ToString();

                    // Cargo el estado de la dieta según el valor guardado en Base de Datos
                    Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, ObjetoDiscreDieta.ESTADO_CHILE, "ESTADO_DIETA_CHILE");
                }

                // Liquidado (NUM_LIQUIDACION > 0) is the hard lock. Every edit handler and
                // BtAceptar test it first, and it must be set before the lock blocks below.
                if (ObjetoDiscreDieta.NUM_LIQUIDACION > 0) Liquidado = true;
                else Liquidado = false;

                ChkValidado.Checked = !ObjetoDiscreDieta.PENDIENTE_VALIDAR;

                // A validated allowance opens locked, and Modificar unlocks it. One pending
                // validation opens unlocked, as if Modificar had been pressed.
                if (ChkValidado.Checked)
                {
                    BloquearElementos();
                    BtModificar.Visible = true;
                }
                else modificar = true;

                // This check runs after the validated block, so a settled allowance stays locked
                // and hides the Modificar button that the block above may have just shown.
                if (Liquidado)
                {
                    BloquearElementos();
                    BtModificar.Visible = false;
                }
            }

            // The concept description is locked on every load, and DesbloquearElementos reopens
            // it.
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Método de bloqueo de elementos del formulario
        /// </summary>
        private void BloquearElementos()
        {
            // DesbloquearElementos does not reopen CmbEmpresa or CboEstado. CmbEmpresa is
            // read-only in the designer, so the company is set only from the driver.
            Utilidades.BloquearTxt(TxtCodConcepto);
            Utilidades.BloquearTxt(TxtCodConductor);
            Utilidades.BloquearTxt(CmbEmpresa);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtNotas);
            Utilidades.BloquearTxt(TxtCantidad);
            Utilidades.BloquearTxt(TxtPrecio);
            Utilidades.BloquearTxt(CboEstado);

            BtnBuscarConcepto.Visible = false;
            ChkValidado.ReadOnly = true;
            BtBuscarConductor.Visible = false;
        }

        /// <summary>
        /// Método de desbloqueo de elementos del formulario
        /// </summary>
        private void DesbloquearElementos()
        {
            Utilidades.DesbloquearTxt(TxtCodConcepto);
            Utilidades.DesbloquearTxt(TxtDescConcepto);
            Utilidades.DesbloquearTxt(TxtFecha);
            Utilidades.DesbloquearTxt(TxtCodConductor);
            Utilidades.DesbloquearTxt(TxtNotas);
            Utilidades.DesbloquearTxt(TxtCantidad);
            Utilidades.DesbloquearTxt(TxtPrecio);

            BtnBuscarConcepto.Visible = true;
            ChkValidado.ReadOnly = false;
            BtBuscarConductor.Visible = true;
        }

        /// <summary>
        /// Método para calcular el Total de la Dieta
        /// </summary>
        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        /// <summary>
        /// Método para calcular el Total de la Dieta
        /// </summary>
        private void TxtPrecio_Leave(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        /// <summary>
        /// Método para calcular el Total de la Dieta
        /// </summary>
        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        /// <summary>
        /// Método Calcular Precio Dieta
        /// </summary>
        private void CalcularPrecio()
        {
            // Se Permite calcular el precio de la dieta
            if (Liquidado) return;

            // EditValueChanged fires while CargarDatos fills quantity and price. This guard keeps
            // an UPDATE total as loaded until Modificar is pressed.
            if (!modificar && Estado == "UPDATE")
                return;

            // An empty field leaves the previous total untouched. Both texts must parse as
            // decimals under the current culture, because Convert.ToDecimal throws on anything
            // else. For example, 3 and 25.50 give 76.50.
            if (TxtCantidad.Text != "" && TxtPrecio.Text != "")
            {
                decimal PrecioUnitario = Convert.ToDecimal(TxtCantidad.Text);
                decimal Cantidad = Convert.ToDecimal(TxtPrecio.Text);

                TxtTotal.Text = (PrecioUnitario * Cantidad).ToString();
            }
        }

        /// <summary>
        /// Método para seleccionar el valor de la empresa segun el del conductor
        /// </summary>
        private void SeleccionarEmpresaConductor()
        {
            // Se Permite Seleccionar la Empresa según el Conductor
            if (Liquidado) return;

            // An empty driver code clears the company. A driver with COD_EMPRESA 0 leaves the
            // current selection unchanged.
            if (TxtCodConductor.Text == string.Empty)
            {
                CmbEmpresa.SelectedIndex = -1;
            }
            else
            {
                int codconductor = Convert.ToInt32(TxtCodConductor.Text);
                Conductor objconductor = new ConsultaConductor().CargarFicha(codconductor);

                if (objconductor.COD_EMPRESA > 0)
                    Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, objconductor.COD_EMPRESA);
            }
        }

        #endregion

        #region Eventos Del Formulario

        /// <summary>
        /// Evento Click del BtBuscarConductor
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            // Se Permite buscar el conductor
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            SeleccionarEmpresaConductor();
        }

        /// <summary>
        /// Click del botón Cancelar
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Evento de Click del boton Aceptar
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Settled entries are never saved, whatever the state of Modificar.
            if (Liquidado)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MEstaDietaEstaLiquidada", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            List<string> items = new List<string>();

            items.Add(TxtFecha.Name.ToString());
            items.Add(TxtCodConductor.Name.ToString());
            items.Add(TxtDesConductor.Name.ToString());
            items.Add(TxtCantidad.Name.ToString());
            items.Add(TxtPrecio.Name.ToString());
            items.Add(TxtCodConcepto.Name.ToString());
            items.Add(CmbEmpresa.Name);

            // ValidarForm checks the listed controls by Name, so a new required field must be
            // added to this list.
            if (!ValidarFormularios.ValidarForm(this, items.ToArray())) return;

            ServicioDiscrecionalDietas ObjetoDieta = new ServicioDiscrecionalDietas();

            ObjetoDieta.COD_SERV_DISCRE = CodServDiscre;
            ObjetoDieta.SERIE_FACT = SerieFact;
            ObjetoDieta.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
            ObjetoDieta.FECHA_DIETA = TxtFecha.DateTime;
            ObjetoDieta.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);

            // An empty concept leaves COD_DIETA_CONCEPTO at its default.
            if (TxtCodConcepto.Text.Length > 0)
                ObjetoDieta.COD_DIETA_CONCEPTO = Convert.ToInt32(TxtCodConcepto.Text);

            ObjetoDieta.CANTIDAD = Convert.ToDecimal(TxtCantidad.Text);
            ObjetoDieta.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
            // IMPORTE is taken from the displayed total, not recomputed here, so it holds the
            // result of the last CalcularPrecio or ActualizarPrecios run.
            ObjetoDieta.IMPORTE = Convert.ToDecimal(TxtTotal.Text);
            ObjetoDieta.NOTAS = TxtNotas.Text;

            if (ModuloDietasChile)
            {
                if (CboEstado.SelectedIndex != -1)
                    ObjetoDieta.ESTADO_CHILE = Convert.ToString(CboEstado.EditValue);
            }

            // A checked box means validated, so the stored flag is its inverse.
            ObjetoDieta.PENDIENTE_VALIDAR = !ChkValidado.Checked;

            bool Errores = false;
            // The service is reloaded at save time, so the checks use its current dates and
            // drivers, including changes made through BtVerServicio.
            ServicioDiscrecional Servicio = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
            // Both bounds are inclusive and compare full DateTime values, so any time part on the
            // service dates takes part in the check.
            if (ObjetoDieta.FECHA_DIETA < Servicio.FECHA_SALIDA || ObjetoDieta.FECHA_DIETA > Servicio.FECHA_LLEGADA)
            {
                Errores = true;
                UserControls.Uc_MessageBox.Alert("tError", "MLaFechaDeLaDietaDebeEstarComprendidaEntreLasFechasDelServicio", UserControls.Uc_MessageBox.Tipo.Error);
            }

            // The driver is compared as text and must match one of the two service drivers.
            if (TxtCodConductor.Text != Convert.ToString(Servicio.COD_CONDUCTOR_1) && TxtCodConductor.Text != Convert.ToString(Servicio.COD_CONDUCTOR_2))
            {
                Errores = true;
                UserControls.Uc_MessageBox.Alert("tError", "MElConductorIndicadoEnLaDietaNoPerteneceAlServicio", UserControls.Uc_MessageBox.Tipo.Error);
            }

            // Both checks run before returning, so the user sees every failing message at once.
            if (Errores) return;

            if (Estado == "INSERT")
            {
                // -1 means the insert failed. The form stays open so the user can retry.
                int IdOp = ObjetoDieta.Insert();

                if (IdOp == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                // CodDieta comes only from the UPDATE constructor.
                ObjetoDieta.COD_DIETA = CodDieta;
                int IdOp = ObjetoDieta.Update();

                if (IdOp == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }

        /// <summary>
        /// Evento para Mover el foco
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtFecha.Focus();
        }

        /// <summary>
        /// Método Leave del TxtCodConductor
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // Se Permite buscar conductor
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            if (!ReadOnly)
            {
                // This handler is wired only to TxtCodConductor, so the cast holds.
                TextEdit ObjetoTxt = (TextEdit)sender;

                if (ObjetoTxt.Text != "")
                {
                    int CodConductor = Convert.ToInt32(ObjetoTxt.Text);
                    ConsultaConductor Con = new ConsultaConductor();

                    if (Con.Existe(CodConductor))
                    {
                        Conductor Ficha = Con.CargarFicha(CodConductor);
                        TxtDesConductor.Text = Ficha.NOMBRE;
                        SeleccionarEmpresaConductor();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        // An unknown code clears the driver, its name and the company, then
                        // returns focus for another entry.
                        ObjetoTxt.Text = "";
                        TxtDesConductor.Text = "";

                        ObjetoTxt.Focus();
                        SeleccionarEmpresaConductor();
                    }
                }
                else
                {
                    TxtDesConductor.Text = "";
                    SeleccionarEmpresaConductor();
                }
            }
        }

        /// <summary>
        /// Método KeyDown del TxtCodConductor
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // Se Permite buscar conductor
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            if (e.KeyCode == Keys.F3)
            {
                if (!ReadOnly)
                {
                    Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                    SeleccionarEmpresaConductor();
                }
            }
        }

        /// <summary>
        /// Evento keydown sobre el formulario, para cerrar con la tecla escape
        /// </summary>
        private void Frm_DiscrecionalDietas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form from any control.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
        }

        /// <summary>
        /// Evento Click del Boton de Busqueda de Conceptos
        /// </summary>
        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            // Se Permite buscar concepto
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            ActualizarPrecios();
        }

        /// <summary>
        /// Evento KeyDown del txt para buscar Conceptos
        /// </summary>
        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // Se Permite buscar concepto
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            // In UPDATE the F3 concept lookup never runs, even after Modificar has been pressed,
            // while the search button and the Leave handler still work.
            if (Estado == "UPDATE")
                return;

            if (e.KeyCode == Keys.F3)
            {

                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
                ActualizarPrecios();
            }
        }

        /// <summary>
        /// Evento para Actualizar la descripción del concepto en el Leave del Txt
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            // Se Permite buscar concepto
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            if (TxtCodConcepto.Text.Length > 0)
            {
                int CodConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto Consulta = new ConsultaDietaConcepto();

                if (Consulta.Existe(CodConcepto))
                {
                    DietaConcepto ObjetoConcepto = Consulta.CargarFicha(CodConcepto);
                    TxtDescConcepto.Text = ObjetoConcepto.DESCRIPCION;
                    ActualizarPrecios();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    // Price, quantity and total came from the concept, so they are cleared
                    // together with it.
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtPrecio.Text = string.Empty;
                    TxtCantidad.Text = string.Empty;
                    TxtTotal.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else TxtDescConcepto.Text = string.Empty;

            // This also runs when the code is emptied. With no code, ActualizarPrecios does
            // nothing and price and quantity keep their values.
            ActualizarPrecios();
        }

        /// <summary>
        /// Evento Para Actualizar el precio de la Dieta segun el Concepto
        /// </summary>
        private void ActualizarPrecios()
        {
            // Se Permite actualizar los precios
            if (Liquidado) return;

            if (!modificar && Estado == "UPDATE")
                return;

            if (TxtCodConcepto.Text.Length > 0)
            {
                int CodConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                DietaConcepto Ficha = new ConsultaDietaConcepto().CargarFicha(CodConcepto);

                // Choosing a concept resets quantity to 1 and the total to the unit price,
                // overwriting whatever was typed before. For example, a PRECIO_UNIDAD of 30 gives
                // 1 × 30 = 30. Setting these texts also fires EditValueChanged, and CalcularPrecio
                // reaches the same total.
                TxtPrecio.Text = Ficha.PRECIO_UNIDAD.ToString();
                TxtCantidad.Text = "1";
                TxtTotal.Text = TxtPrecio.Text;

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Evento Click del Botón de Imprimir
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // A new allowance has no CodDieta yet, so there is nothing to print. The dialog closes
            // after a successful insert.
            if (Estado == "INSERT") return;

            Utilidades.MostrarWaitingForm();

            string Documento = string.Empty;

            Impresion GenerarImpresion = new Impresion();
            // An empty string means ticket generation failed.
            Documento = GenerarImpresion.DietaTicket("SERV_DISCRE_DIETA", CodDieta, Convert.ToInt32(CmbEmpresa.EditValue),
                                                    CodServDiscre, SerieFact);


            // The waiting form is closed before either the report or the error is shown.
            Utilidades.CerrarWaitingForm();

            if (Documento != string.Empty)
            {
                Frm_Report ObjetoReport = new Frm_Report(Documento);
                ObjetoReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Método click del botón modificar
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (modificar)
            {
                BloquearElementos();
                modificar = false;
            }
            else
            {
                DesbloquearElementos();

                BtBuscarConductor.Visible = true;
                BtnBuscarConcepto.Visible = true;
                modificar = true;
            }
        }

        /// <summary>
        /// Acceso rápido al Servicio Discrecional
        /// </summary>
        private void BtVerServicio_Click(object sender, EventArgs e)
        {
            Frm_Discrecional Ventana = new Frm_Discrecional(CodServDiscre, SerieFact);
            Ventana.ShowDialog();
            // CargarDatos reloads from the service or the stored allowance and reapplies the lock
            // state, so unsaved edits on this form are discarded.
            CargarDatos();
        }

        #endregion
    }
}
