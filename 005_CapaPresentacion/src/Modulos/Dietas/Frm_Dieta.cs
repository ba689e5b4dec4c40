/*
 * Creates or edits one Dieta record for a conductor, a company and a concept, holding date, notes,
 * quantity, unit price and total. The constructor picks INSERT or UPDATE mode, and the Load event
 * then runs CargarDatos, which checks the user's permission, fills the controls from the stored
 * record or from defaults, and locks them according to the verified and settled state. The lookup
 * and Leave handlers keep the conductor name, the company combo and the price, quantity and total
 * fields in step. Each handler first checks Liquidado and modificar, so a settled record, or an
 * unlocked UPDATE record, ignores edits. BtAceptar validates the form, copies the controls into a
 * Dieta, and calls Insert or Update. When the company has the DIETAS_CHILE module, extra code and
 * state controls appear, along with printing that needs a master password to reprint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_Dieta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds either "INSERT" or "UPDATE", set by the constructor used; every mode check
        /// compares against these exact strings.
        /// </summary>
        String _sEstado;
        /// <summary>
        /// Key of the record edited in UPDATE mode; it stays 0 in INSERT mode and is read by
        /// CargarDatos, BtAceptar and BtImprimir.
        /// </summary>
        int COD_DIETA;
        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Filled with the form's full type name during initialisation.
        /// </summary>
        public String sOrigenError = "";
        /// <summary>
        /// Set once per form instance from the current company's module access; it gates the code,
        /// state and print controls.
        /// </summary>
        bool ModuloDietasChile = false;
        /// <summary>
        /// True once CargarDatos loads a record with NUM_LIQUIDACION &gt; 0; from then on every
        /// input handler returns at once and BtAceptar refuses to save.
        /// </summary>
        bool Liquidado = false;
        /// <summary>
        /// Especifica si la ventana se abre en formato de solo lectura
        /// </summary>
        public bool ReadOnly = false;

        /// <summary>
        /// Especifica si está en modo modificar
        /// </summary>
        public bool modificar = false;

        /// <summary>
        /// Shared by both constructors, so everything here runs before the mode and key are set.
        /// The waiting form opened here is closed later by CargarDatos during Load, on both the
        /// permission and no-permission paths.
        /// </summary>
        private void Frm_InicializarForm()
        {
            this.InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // These three fields are only ever filled by lookups or by the total calculation, so
            // they start locked.
            Utilidades.BloquearTxt(TxtConductor_Des);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtDescConcepto);

            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);            
            Utilidades.AplicarMascaraEntero(TxtCodConcepto);
            Utilidades.AplicarMascaraImporte(TxtCantidad);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtPrecio);      
      
            Utilidades.AplicarMascaraNumerico(TxtCodConcepto, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);

            Utilidades.BloquearTxt(TxtCodigo);
            sOrigenError = this.GetType().ToString();

            // Queried once here; later code only reads the cached flag, so module access changes
            // are not seen until the form is reopened.
            ModuloDietasChile = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.DIETAS_CHILE, Globals.ID_COMPANY);

            // The designer hides these controls, so without the module the code, state and print
            // features are never reachable.
            if (ModuloDietasChile)
            {
                LblCodigo.Visible = true;
                TxtCodigo.Visible = true;
                LblEstado.Visible = true;
                CboEstado.Visible = true;
                BtImprimir.Visible = true;
            }
        }

        #region Constructors

        /// <summary>
        /// New record: no key is stored, and CargarDatos applies defaults instead of loading a
        /// record.
        /// </summary>
        public Frm_Dieta()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }
         
        /// <summary>
        /// Only stores the key; the record itself is read in CargarDatos when the form loads.
        /// </summary>
        public Frm_Dieta(int COD_DIETA)
        {
           Frm_InicializarForm();
           _sEstado = "UPDATE";
           this.COD_DIETA = COD_DIETA;            
        }

        #endregion

        /// <summary>
        /// Fills the conductor code and name from the conductor record without locking anything. If
        /// called before Load in INSERT mode, CargarDatos sees the filled code and preselects that
        /// conductor's company.
        /// </summary>
        public void DefinirConductor(int CodConductor)
        {
            Conductor conductor = new ConsultaConductor().CargarFicha(CodConductor);
            TxtConductor_Cod.Text = conductor.COD_CONDUCTOR.ToString();
            TxtConductor_Des.Text = conductor.NOMBRE;
        }

        #region loadForm
        private void Frm_Dieta_Load(System.Object sender, System.EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// All filling and locking happen here rather than in the constructor, so values set by
        /// DefinirConductor or SetConductor between construction and showing are taken into
        /// account.
        /// </summary>
        private void CargarDatos()
        {
            // Without the GESTION_DIETAS permission the user only gets an alert; no field is
            // filled and the form stays in its initial state.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GESTION_DIETAS))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederADietas", Uc_MessageBox.Tipo.Warning);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                if (_sEstado == "INSERT")
                {
                    ConsultaDieta consDieta = new ConsultaDieta();

                    // A code typed in or set before load means the company combo is loaded and
                    // preselected for that conductor's company.
                    if (TxtConductor_Cod.Text != string.Empty)
                    {
                        Conductor conductor = new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtConductor_Cod.Text));
                        Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, conductor.COD_EMPRESA);
                        Empresa empresaConductor = new ConsultaEmpresa().CargarFicha(conductor.COD_EMPRESA);
                        CmbEmpresa.SelectedItem = empresaConductor.NOMBRE;
                    }
                    else
                        Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, 0);

                    if (ModuloDietasChile)
                    {
                        // The state combo is loaded from the ESTADO_DIETA_CHILE fixed values with
                        // "E" preselected. Quantity is locked under the module, so it only changes
                        // through ActualizarPrecios or the locks used during loading.
                        Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "E", "ESTADO_DIETA_CHILE");
                        Utilidades.BloquearTxt(TxtCantidad);   
                    }

                    // Keeps any date set before load; otherwise it defaults to today.
                    if (TxtFecha.Text == string.Empty)
                        TxtFecha.DateTime = DateTime.Today;
                    BtModificar.Visible = false;
                    // New records start checked, so BtAceptar saves them with PENDIENTE_VALIDAR =
                    // false unless the user unchecks the box.
                    ChkValidado.Checked = true;
                }
                else if (_sEstado == "UPDATE")
                {
                    ConsultaDieta consDieta = new ConsultaDieta();
                    Dieta dieta = consDieta.CargarFicha(COD_DIETA);

                    // DateTime.MinValue stands for a record with no date, in which case the editor
                    // is left empty.
                    if (dieta.FECHA_DIETA != DateTime.MinValue)
                        TxtFecha.DateTime = dieta.FECHA_DIETA;
                    TxtNotas.Text = dieta.NOTAS.ToString();
                    TxtCantidad.Text = Convert.ToString(dieta.CANTIDAD);
                    TxtPrecio.Text = Convert.ToString(dieta.PRECIO_UNITARIO);
                    TxtTotal.Text = Convert.ToString(dieta.IMPORTE);
                    // A concept code of 0 or less leaves both concept fields blank.
                    if (dieta.COD_DIETA_CONCEPTO > 0)
                    {
                        TxtCodConcepto.Text = Convert.ToString(dieta.COD_DIETA_CONCEPTO);
                        DietaConcepto dietaCon = new ConsultaDietaConcepto().CargarFicha(dieta.COD_DIETA_CONCEPTO);
                        TxtDescConcepto.Text = dietaCon.DESCRIPCION;
                    }
                    ConsultaConductor consConductor = new ConsultaConductor();
                    TxtConductor_Cod.Text = dieta.COD_CONDUCTOR.ToString();
                    TxtConductor_Des.Text = consConductor.CargarFicha(dieta.COD_CONDUCTOR).NOMBRE.ToString();

                    Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, dieta.COD_EMPRESA);
                    Empresa empresa = new ConsultaEmpresa().CargarFicha(dieta.COD_EMPRESA);
                    CmbEmpresa.SelectedItem = empresa.NOMBRE;
                    // A settled record marks the public ReadOnly flag; Liquidado is set from the
                    // same test further down.
                    if (dieta.NUM_LIQUIDACION > 0)
                        ReadOnly = true;


                    if (ModuloDietasChile)
                    {
                        TxtCodigo.Text = dieta.COD_DIETA.ToString();
                        Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, dieta.ESTADO_CHILE, "ESTADO_DIETA_CHILE");
                    }

                    if (ModuloDietasChile)
                    {
                        Utilidades.BloquearTxt(TxtCantidad);
                        BtImprimir.Visible = true;

                        // The print stamp labels are shown only when the record has already been
                        // printed.
                        if (dieta.USUARIO_IMPRESION_CHILE != string.Empty)
                        {
                            LblUsuarioImpresionChile.Text = dieta.USUARIO_IMPRESION_CHILE;
                            LblFechaHoraImpresionChile.Text = Utilidades.FechaHoraToStringUI(dieta.FECHA_HORA_IMPRESION_CHILE);
                            LblUsuarioImpresionChile.Visible = true;
                            LblFechaHoraImpresionChile.Visible = true;
                        }
                    }

                    // The record stores the inverse flag: PENDIENTE_VALIDAR = true shows as
                    // unchecked.
                    ChkValidado.Checked = !dieta.PENDIENTE_VALIDAR;

                    if (dieta.NUM_LIQUIDACION > 0)                    
                        Liquidado = true;
                    else
                        Liquidado = false;

                    if (ModuloDietasChile)
                    {
                        BtImprimir.Visible = true;
                    }
                    Utilidades.BloquearTxt(TxtDescConcepto);  
                    // Outcome by case: verified and not settled gives locked controls, BtModificar
                    // shown and modificar false. Unverified gives editable controls and modificar
                    // true. Settled always ends locked with BtModificar hidden, since this later
                    // block overrides the earlier one.
                    if (ChkValidado.Checked)
                    {
                        BloquearElementos();                        
                        BtModificar.Visible = true;
                    }
                    else
                        modificar = true;

                    if (Liquidado)
                    {
                        BloquearElementos();
                        BtModificar.Visible = false;
                    }
                }

                Utilidades.CerrarWaitingForm();

            }
        }

        #endregion
        // Funciones de apoyo

        private void BloquearElementos()
        {
            // Locks the user-editable inputs and hides both lookup buttons. TxtConductor_Des and
            // TxtTotal are not touched here because they stay locked from initialisation.
            Utilidades.BloquearTxt(TxtCodConcepto);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtConductor_Cod);
            Utilidades.BloquearTxt(TxtNotas);
            Utilidades.BloquearTxt(TxtCantidad);
            Utilidades.BloquearTxt(TxtPrecio);

            BtBuscarConductor.Visible = false;
            BtnBuscarConcepto.Visible = false;

            ChkValidado.ReadOnly = true;
        }

        /// <summary>
        /// Reverses BloquearElementos and also unlocks TxtDescConcepto. TxtConductor_Des and
        /// TxtTotal stay locked.
        /// </summary>
        private void DesbloquearElementos()
        {
            Utilidades.DesbloquearTxt(TxtCodConcepto);
            Utilidades.DesbloquearTxt(TxtDescConcepto);
            Utilidades.DesbloquearTxt(TxtFecha);
            Utilidades.DesbloquearTxt(TxtConductor_Cod);
            Utilidades.DesbloquearTxt(TxtNotas);
            Utilidades.DesbloquearTxt(TxtCantidad);
            Utilidades.DesbloquearTxt(TxtPrecio);

            BtBuscarConductor.Visible = true;
            BtnBuscarConcepto.Visible = true;

            ChkValidado.ReadOnly = false;
        }


        #region Botones

        /// <summary>
        /// Este evento cierra el formulario.
        /// </summary>
        private void BtCancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Este evento inserta o actualiza una entidad Dieta.
        /// </summary>
        private void BtAceptar_Click(System.Object sender, System.EventArgs e)
        {
            // Settled records are never written, even if fields were changed.
            if (Liquidado)
            {
                Uc_MessageBox.Alert("tError", "MEstaDietaEstaLiquidada", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // These control names are handed to ValidarFormularios.ValidarForm; when it
                // returns false, nothing is saved and the form stays open.
                List<string> NombresLim = new List<string>();
                NombresLim.Add(TxtFecha.Name.ToString());
                NombresLim.Add(TxtConductor_Cod.Name.ToString());
                NombresLim.Add(TxtConductor_Des.Name.ToString());
                NombresLim.Add(TxtCodConcepto.Name.ToString());
                NombresLim.Add(TxtCantidad.Name.ToString());
                NombresLim.Add(TxtPrecio.Name.ToString());
                NombresLim.Add(TxtTotal.Name.ToString());
                NombresLim.Add(CmbEmpresa.Name);

                if (!ValidarFormularios.ValidarForm(this, NombresLim.ToArray()))
                    return;


                Dieta dieta = new Dieta();
                ConsultaDieta consDieta = new ConsultaDieta();
                // In UPDATE mode the stored record is reloaded first, so fields the form does not
                // show, such as NUM_LIQUIDACION and the print stamp, keep their stored values.
                if (_sEstado == "UPDATE")
                    dieta = consDieta.CargarFicha(COD_DIETA);

                // Each conversion runs after validation, with the current culture; the date goes
                // through its string form before parsing.
                dieta.FECHA_DIETA = Convert.ToDateTime(Convert.ToString(TxtFecha.EditValue));
                dieta.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
                dieta.NOTAS = TxtNotas.Text;
                dieta.COD_CONDUCTOR = Convert.ToInt32(TxtConductor_Cod.Text);
                dieta.COD_DIETA_CONCEPTO = Convert.ToInt32(TxtCodConcepto.Text);
                dieta.CANTIDAD = Convert.ToDecimal(TxtCantidad.Text);
                dieta.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
                dieta.IMPORTE = Convert.ToDecimal(TxtTotal.Text);

                if (ModuloDietasChile)
                {
                    // With no state row selected, ESTADO_CHILE keeps its loaded value, or the
                    // Dieta default when inserting.
                    if (CboEstado.SelectedIndex != -1) dieta.ESTADO_CHILE = Convert.ToString(CboEstado.EditValue);
                }

                dieta.PENDIENTE_VALIDAR = !ChkValidado.Checked;

                if (_sEstado == "UPDATE")
                {
                    dieta.COD_DIETA = COD_DIETA;

                    Utilidades.MostrarWaitingForm();
                    // A result of -1 means the save failed; the form stays open with the user's
                    // input so they can retry.
                    int iResult = dieta.Update();
                    Utilidades.CerrarWaitingForm();

                    if (iResult == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.Close();
                    }
                }
                else if (_sEstado == "INSERT")
                {
                    Utilidades.MostrarWaitingForm();
                    // Same contract as Update: -1 shows an error, any other result closes the
                    // form.
                    int iResult = dieta.Insert();
                    Utilidades.CerrarWaitingForm();
                    if (iResult == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Opens the conductor search only when the record is editable, that is, not settled and
        /// either inserting or unlocked through modificar.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }
        
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
            SeleccionarEmpresaConductor();
        }

        /// <summary>
        /// Establece el código y nombre del conductor y carga los datos asociados 
        /// a ese conductor.
        /// </summary>
        /// <param name="codConductor">El código del conductor a establecer
        /// </param>
        public void SetConductor(int codConductor)
        {
            // Fixes the conductor for this form: it locks the code, disables the search button and
            // detaches the F3 handler, so only this conductor can be chosen.
            ConsultaConductor consCond = new ConsultaConductor();

            TxtConductor_Cod.Text = Convert.ToString(codConductor);
            TxtConductor_Des.Text = consCond.CargarFicha(codConductor).NOMBRE;

            Utilidades.BloquearTxt(TxtConductor_Cod);
            BtBuscarConductor.Enabled = false;
            TxtConductor_Cod.KeyDown -= TxtConductor_Cod_KeyDown;

        }

        /// <summary>
        /// Recomputes the total as cantidad × precio. For example, 2.5 × 12 gives 30.0, written
        /// with the current culture's decimal format.
        /// </summary>
        private void TxtCantidad_Leave(object sender, EventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                // In UPDATE mode, edits trigger nothing until modificar is set, by BtModificar or
                // on loading an unverified record. In
                // INSERT mode this guard never returns. Settled records return earlier, whatever
                // modificar holds.
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }

            // Runs only when both fields have text, so leaving either one empty keeps the previous
            // total.
            if (TxtCantidad.Text != "" && TxtPrecio.Text != "")
            {
                decimal cantidad = Convert.ToDecimal(TxtCantidad.Text);
                decimal precio = Convert.ToDecimal(TxtPrecio.Text);
                decimal total = cantidad * precio;
                TxtTotal.Text = Convert.ToString(total);

            }
        }

        /// <summary>
        /// Same total calculation as TxtCantidad_Leave, triggered when leaving the price field.
        /// </summary>
        private void TxtPrecio_Leave(object sender, EventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }

            if (TxtCantidad.Text != "" && TxtPrecio.Text != "")
            {
                decimal cantidad = Convert.ToDecimal(TxtCantidad.Text);
                decimal precio = Convert.ToDecimal(TxtPrecio.Text);
                decimal total = cantidad * precio;
                TxtTotal.Text = Convert.ToString(total);

            }
        }
        /// <summary>
        /// F3 opens the conductor search, then moves the company combo to the chosen conductor's
        /// company.
        /// </summary>
        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }


            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
                SeleccionarEmpresaConductor();
            }
        }

        /// <summary>
        /// An empty conductor code clears the company selection. A conductor whose COD_EMPRESA is 0
        /// or less leaves the combo unchanged. Like the handlers, it does nothing on settled or
        /// locked UPDATE records.
        /// </summary>
        private void SeleccionarEmpresaConductor()
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }


            if (TxtConductor_Cod.Text == string.Empty)
            {    
                CmbEmpresa.SelectedIndex = -1;
            }
            else
            {
                int codConductor = Convert.ToInt32(TxtConductor_Cod.Text);
                Conductor conductor = new ConsultaConductor().CargarFicha(codConductor);
                if (conductor.COD_EMPRESA > 0)
                    Utilidades.SeleccionarItemCombo(CmbEmpresa, conductor.COD_EMPRESA.ToString());
            }
        }

        /// <summary>
        /// Checks a typed conductor code with Existe before loading it. An unknown code shows an
        /// alert, clears both conductor fields, returns focus and clears the company.
        /// </summary>
        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }

            // The sender is cast to TextEdit; the designer attaches this handler to
            // TxtConductor_Cod.
            TextEdit txtTextbox = (TextEdit)sender;

            if (txtTextbox.Text != "")
            {

                int intCodigo = Convert.ToInt32(txtTextbox.Text);

                ConsultaConductor consConductor = new ConsultaConductor();

                if (consConductor.Existe(intCodigo))
                {
                    Conductor conductor = consConductor.CargarFicha(intCodigo);
                    TxtConductor_Des.Text = conductor.NOMBRE;

                    SeleccionarEmpresaConductor();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txtTextbox.Text = "";
                    TxtConductor_Des.Text = "";
                    txtTextbox.Focus();

                    SeleccionarEmpresaConductor();
                }
            }
            else
            {
                TxtConductor_Des.Text = "";
                SeleccionarEmpresaConductor();
            }
        }


        /// <summary>
        /// After a concept is chosen, ActualizarPrecios replaces the price, sets quantity to 1 and
        /// total to the price.
        /// </summary>
        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            if(Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }


            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            ActualizarPrecios();
            SeleccionarEmpresaConductor();
        }

        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }

            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
                ActualizarPrecios();
                SeleccionarEmpresaConductor();
            }
        }

        /// <summary>
        /// Checks a typed concept code with Existe. An unknown code clears the concept, price,
        /// quantity and total fields and refocuses the code field.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (Liquidado)
                return;
            else
            {
                if (!modificar && _sEstado == "UPDATE")
                    return;
            }

            if (TxtCodConcepto.Text.Length > 0)
            {
                int codConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto consCon = new ConsultaDietaConcepto();
                if (consCon.Existe(codConcepto))
                { 
                    TxtDescConcepto.Text = consCon.CargarFicha(codConcepto).DESCRIPCION;
                    ActualizarPrecios();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtPrecio.Text = string.Empty;
                    TxtCantidad.Text = string.Empty;
                    TxtTotal.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else
                TxtDescConcepto.Text = string.Empty;

            // Runs on every path. With a valid code, quantity goes back to 1 and total to the unit
            // price each time the field is left; with an empty code nothing changes.
            ActualizarPrecios();
        }

        /// <summary>
        /// Derives price, quantity and total from the concept alone: a concept with PRECIO_UNIDAD
        /// 15.50 gives price "15.50", quantity "1" and total "15.50". Any quantity the user typed
        /// earlier is replaced.
        /// </summary>
        private void ActualizarPrecios()
        {
            if (Liquidado)
                return;
            if(!modificar && _sEstado == "UPDATE")
                return;


            if (TxtCodConcepto.Text.Length > 0)
            {
                int codConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                DietaConcepto dc = new ConsultaDietaConcepto().CargarFicha(codConcepto);
                TxtPrecio.Text = dc.PRECIO_UNIDAD.ToString();
                TxtCantidad.Text = "1";
                TxtTotal.Text = TxtPrecio.Text;
                Utilidades.CerrarWaitingForm();
            }
        }
        #endregion


        /// <summary>
        /// Leaving the last button sends focus back to the date field, so tabbing loops through the
        /// form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtFecha.Focus();
        }     


        /// <summary>
        /// Prints only saved records. A record already stamped with a print user and a date after
        /// MinValue needs the master password; cancelling or failing it ends the method without
        /// printing.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
                return;

            Utilidades.MostrarWaitingForm();

            Dieta d = new ConsultaDieta().CargarFicha(COD_DIETA);
            if (d.USUARIO_IMPRESION_CHILE.Length > 0 && d.FECHA_HORA_IMPRESION_CHILE > DateTime.MinValue)
            { 
                Frm_MasterPassword frmMaster = new Frm_MasterPassword();
                frmMaster.ShowDialog();

                if (!frmMaster.Correcto)
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }

            // The new print stamp is saved before the report is generated, so it is stored even
            // when generation then fails.
            d.USUARIO_IMPRESION_CHILE = Globals.LoggedUserName;
            d.FECHA_HORA_IMPRESION_CHILE = DateTime.Now;
            d.Update();

            string path = string.Empty;
            Reports.Impresion impresion = new Reports.Impresion();
            // Uses the company currently selected in the combo; an empty returned path means the
            // document could not be generated.
            path = impresion.DietaTicket("DIETA", COD_DIETA, Convert.ToInt32(CmbEmpresa.EditValue), 0, string.Empty);

            Utilidades.CerrarWaitingForm();

            if (path != string.Empty)
            {
                Reports.Frm_Report reportViewer = new Reports.Frm_Report(path);
                reportViewer.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Toggles between locked and editable and sets modificar to match, which the guards in
        /// every input handler check. Relocking does not undo values already edited.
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
                modificar = true;
            }
        }
    }    
}
