/*
 * Edits one record of other billable concepts, keyed by a code plus an invoice series, together
 * with its concept lines and their computed totals. A new record starts in INSERT state with the
 * line grid disabled; the first successful save switches the form to UPDATE, enables the lines and
 * opens the new-line dialog. The second constructor starts directly in UPDATE. LoadDatos, run from
 * the Load event, fills the header from the business layer and makes the form read-only once the
 * record carries an invoice code. Each line change goes through a child dialog or a delete and
 * ends in GridConceptos_CargarDatos, which reloads the lines, the totals and the IVA breakdown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public partial class Frm_OtrosConceptos : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Locales
        /// <summary>
        /// Holds either "INSERT" or "UPDATE". LoadDatos and BtAceptar compare against these exact
        /// texts, so any other value makes both skip their branch-specific work.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Set after a successful save to the stored code, and on the next field to its series, so
        /// the caller can read them after the form closes.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sUltimoIdInsertado;
        /// <summary>
        /// Together with SerieFact, this is the key passed to every load, grid query, child dialog
        /// and line delete. It stays 0 until a new record is first saved.
        /// </summary>
        public int CodOtrosConceptos = 0;
        public string SerieFact;
        /// <summary>
        /// Becomes true when the loaded record already has an invoice code. It locks the header and
        /// makes the F3 client search and the line-opening handler return early.
        /// </summary>
        bool FormSoloLectura = false;
        #endregion 

        #region Constructor
        /// <summary>
        /// Creation mode. TxtCod shows 0 and the lines stay disabled as the designer leaves them,
        /// because lines need the header key that only exists after saving.
        /// </summary>
        public Frm_OtrosConceptos()
        {
            InitForm();

            _sEstado = "INSERT";
        }


        /// <summary>
        /// Edit mode for an existing record identified by code and series. The line grid and its
        /// three buttons are enabled from the start, and LoadDatos may disable the buttons again if
        /// the record is invoiced.
        /// </summary>
        public Frm_OtrosConceptos(int iCodOtrosConceptos, string sSerieFact)
        {
            InitForm();

            _sEstado = "UPDATE";
            CodOtrosConceptos = iCodOtrosConceptos;
            SerieFact = sSerieFact;
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCod);
            gridConceptos.Enabled = true;
            BtConceptoNuevo.Enabled = true;
            BtConceptoModificar.Enabled = true;
            BtConceptoEliminar.Enabled = true;
        }
        #endregion

        #region Inicia Formulario
        /// <summary>
        /// Shared by both constructors and run before they set the state. The waiting form opened
        /// here is closed by CerrarWaitingForm at the end of LoadDatos, which runs from the Load
        /// event.
        /// </summary>
        public void InitForm()
        {
            Utilidades.MostrarWaitingForm();

            // InitializeComponent must run first, because every call below touches controls it
            // creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Masks are applied here in code on top of the designer settings: one for the date,
            // one for the client code with 20 as its numeric argument, and one for each of the
            // four amount boxes.
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtCod_Cliente, 20);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtBaseImponible);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtTotal);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtTotalIVA);

            // The code, client name, invoice and three computed totals are display-only. The
            // client name is filled from lookups, and the totals from
            // GridConceptos_ActualizarTotales.
            Utilidades.BloquearTxt(TxtCod);
            Utilidades.BloquearTxt(TxtDes_Cliente);
            Utilidades.BloquearTxt(TxtFactura);
            Utilidades.BloquearTxt(TxtBaseImponible);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtTotal);

            // These field names must match the columns returned by the line query. CONCEPTO,
            // IMPORTE and IVA are shown in that order.
            Utilidades.AnadirColumna(gvConceptos, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 200);
            Utilidades.AnadirColumnaImporte(gvConceptos, "IMPORTE", Utilidades.Traducir("tImporte"), 1, 50);
            Utilidades.AnadirColumnaImporte(gvConceptos, "IVA", Utilidades.Traducir("tIVA"), 2, 50);
            // COD_CONCEPTO is added with false as its last argument. It carries the line key that
            // GridConceptos_AbrirFicha and GridConceptos_Eliminar read and cast to int, so the
            // line query must return it as an int.
            Utilidades.AnadirColumna(gvConceptos, "COD_CONCEPTO", "", 0, 50, false);

            // The breakdown grid lists the base amount, IVA percentage and IVA amount for each row
            // of the breakdown query.
            Utilidades.AnadirColumnaImporte(gvIVA, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvIVA, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(gvIVA, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }
        #endregion

        #region Eventos del Formulario

        #region Load
        private void Frm_OtrosConceptos_Load(object sender, EventArgs e)
        { 
            LoadDatos();
        }

        private void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();
            // Both combos are filled before the UPDATE branch runs, because SeleccionarItemCombo
            // below can only pick items that already exist.
            Capa_Presentacion.Utiles.Utilidades.CargarComboFormaPago(CmbFormaPago, ImgListTotal,0,0);
            Capa_Presentacion.Utiles.Utilidades.CargarComboTipoServicio(CmbTipoConcepto, ImgListTotal, 0, "");
            // The permissions overlay starts hidden and is shown only by the company check in the
            // UPDATE branch.
            PnlPermisosEmpresa.Visible = false;

            if (_sEstado == "INSERT")
            {
                //ESTADO DEL DOCUMENTO
                TxtCod.Text = "0";
                // A new record has no invoice yet, so the invoice box, its label and the invoice
                // search button are hidden.
                TxtFactura.Visible = false;
                LbFactura.Visible = false;
                BtBuscarFactura.Visible = false;

                TxtCod.Focus();

            }
            else if (_sEstado == "UPDATE")
            {
                BtFacturar.Visible = true;

                OtrosConceptosFactura vOtrosConceptosFactura = new OtrosConceptosFactura();
                ConsultaOtrosConceptosFactura cOtrosConceptosFactura = new ConsultaOtrosConceptosFactura();
                // Reloads the record from storage by code and series.
                vOtrosConceptosFactura = cOtrosConceptosFactura.CargarFicha(CodOtrosConceptos, SerieFact);

                // A non-empty invoice code means the concepts are already invoiced. The form then
                // becomes read-only and the invoice button is hidden, so the same record cannot be
                // invoiced again from here.
                if (vOtrosConceptosFactura.COD_FACTURA != String.Empty)
                {
                    FormSoloLectura = true;
                    BloquearControlesSoloLectura();
                    BtFacturar.Visible = false;
                }

                TxtCod.Text = Convert.ToString(vOtrosConceptosFactura.COD_OTROS_CONCEPTOS);
                TxtFecha.DateTime = vOtrosConceptosFactura.FECHA;

                ConsultaCliente cCli = new ConsultaCliente();
                Cliente vCli = new Cliente();
                // The client is loaded separately, so the code and name shown come from the client
                // record itself.
                vCli = cCli.CargarFicha(vOtrosConceptosFactura.COD_CLIENTE);
                TxtCod_Cliente.Text = Convert.ToString(vCli.COD_CLIENTE);
                TxtDes_Cliente.Text = Convert.ToString(vCli.NOMBRE);

                TxtDescripcion.Text = vOtrosConceptosFactura.DESCRIPCION;
                TxtDescripcionAmpliacion.Text = vOtrosConceptosFactura.DESCRIPCION_AMPLIACION;
                TxtReferencia.Text = vOtrosConceptosFactura.REFERENCIA;

                // The payment method code is numeric and is converted to text for the combo
                // lookup, while the service type is already a string.
                Capa_Presentacion.Utiles.Utilidades.SeleccionarItemCombo(CmbFormaPago, Convert.ToString(vOtrosConceptosFactura.COD_FORMA_PAGO));
                Capa_Presentacion.Utiles.Utilidades.SeleccionarItemCombo(CmbTipoConcepto, vOtrosConceptosFactura.COD_TIPO_SERVICIO);

                // Repeats the invoice-code test to decide whether the invoice link is shown; the
                // code is filled in only when one exists.
                if (vOtrosConceptosFactura.COD_FACTURA.Length == 0)
                {
                    TxtFactura.Visible = false;
                    LbFactura.Visible = false;
                    BtBuscarFactura.Visible = false;
                }
                else
                {
                    TxtFactura.Text = vOtrosConceptosFactura.COD_FACTURA;
                }

                // Compruebo los permisos de que puedo ver esta factura
                Capa_Negocio.FacturaCabecera vFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(TxtFactura.Text);
                // Despite its name, this flag is the negation of the lookup, so the block below
                // runs when the pair of user and invoice company is found. For example, Existe
                // returning true gives false here, and the overlay is shown.
                bool vSinPermisoParaEmpresa = !new ConsultaUsuarioEmpresaProhibida().Existe(Globals.LoggedUserID, vFacturaCabecera.COD_EMPRESA);
                if (!vSinPermisoParaEmpresa)
                {
                    // The overlay is moved and resized to cover the tab control exactly. This
                    // hides the lines and totals while the header stays visible.
                    PnlPermisosEmpresa.Location = Tabs.Location;
                    PnlPermisosEmpresa.Size = Tabs.Size;
                    PnlPermisosEmpresa.Visible = true;
                }

                // Loads the lines, totals and IVA breakdown for the current key.
                GridConceptos_CargarDatos();
            
            }

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The required fields are passed by control name to ValidarForm. If validation fails,
            // the method returns without saving anything.
            List<string> controles = new List<string>();
            controles.Add(TxtCod.Name.ToString());
            controles.Add(TxtFecha.Name.ToString());
            controles.Add(TxtCod_Cliente.Name.ToString());
            controles.Add(TxtDescripcion.Name.ToString());
            controles.Add(CmbFormaPago.Name.ToString());
            controles.Add(CmbTipoConcepto.Name.ToString());

            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            ConsultaOtrosConceptosFactura consultaDatos = new ConsultaOtrosConceptosFactura();
            OtrosConceptosFactura registro = new OtrosConceptosFactura();

            // In UPDATE the stored record is loaded first, so fields not shown on this form keep
            // their stored values when the form's values are written over it.
            if (_sEstado == "UPDATE") registro = consultaDatos.CargarFicha(CodOtrosConceptos, SerieFact);
            registro.COD_OTROS_CONCEPTOS = Convert.ToInt32(TxtCod.Text.ToString());
            // The series always comes from the active global series, whatever series the form was
            // opened with.
            registro.SERIE_FACT = Capa_Negocio.Globals.SerieFact_Activa;
            // The date, payment method and service type are copied only when set. An empty date or
            // no combo selection leaves the record's loaded or default value.
            if (TxtFecha.EditValue != null) registro.FECHA = Convert.ToDateTime(TxtFecha.EditValue.ToString());
            registro.COD_CLIENTE = Convert.ToInt32(TxtCod_Cliente.Text.ToString());
            registro.DESCRIPCION = TxtDescripcion.Text;
            registro.DESCRIPCION_AMPLIACION = TxtDescripcionAmpliacion.Text;
            registro.REFERENCIA = TxtReferencia.Text;
            if (CmbFormaPago.SelectedIndex != -1) registro.COD_FORMA_PAGO = Convert.ToInt32(CmbFormaPago.EditValue.ToString());
            if (CmbTipoConcepto.SelectedIndex != -1) registro.COD_TIPO_SERVICIO = CmbTipoConcepto.EditValue.ToString();

            if (_sEstado == "UPDATE")
            {
                Utilidades.MostrarWaitingForm();
                // Update and Insert signal failure by returning -1; any other value is treated as
                // success.
                int respuesta = registro.Update();
                Utilidades.CerrarWaitingForm();
                if (respuesta == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = registro.COD_OTROS_CONCEPTOS;
                    sUltimoIdInsertado = registro.SERIE_FACT;

                    // After an update the form closes. After an insert it stays open, as the
                    // branch below shows.
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                Utilidades.MostrarWaitingForm();
                int respuesta = registro.Insert();
                Utilidades.CerrarWaitingForm();

                if (respuesta == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = registro.COD_OTROS_CONCEPTOS;
                    sUltimoIdInsertado = registro.SERIE_FACT;
                    // The saved record's code is read back from the record and becomes the form's
                    // key, so the line dialog and grid queries that follow use it.
                    CodOtrosConceptos = registro.COD_OTROS_CONCEPTOS;
                    TxtCod.Text = registro.COD_OTROS_CONCEPTOS.ToString();
                    SerieFact = registro.SERIE_FACT;

                    gridConceptos.Enabled = true;
                    BtConceptoNuevo.Enabled = true;
                    BtConceptoModificar.Enabled = true;
                    BtConceptoEliminar.Enabled = true;
                    // From here the form behaves like one opened for editing. The new-line dialog
                    // opens at once so the first concept can be added.
                    _sEstado = "UPDATE";
                    GridConceptos_Nuevo();
                }
            }
        }

        #region Metodos

        /// <summary>
        /// Acts only when FormSoloLectura is set. It locks every editable header field and disables
        /// saving and the three line buttons, while Cancelar and the print menu stay usable.
        /// </summary>
        private void BloquearControlesSoloLectura()
        {
            if (FormSoloLectura)
            {
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtFecha);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtFactura);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCod_Cliente);
                BtBuscarCliente.Enabled = false;
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtDescripcion);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(CmbFormaPago);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(CmbTipoConcepto);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtReferencia);
                BtAceptar.Enabled = false;

                BtConceptoNuevo.Enabled = false;
                BtConceptoModificar.Enabled = false;
                BtConceptoEliminar.Enabled = false;
            }


        }
        #endregion

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Busquedas

        /// <summary>
        /// Opens the shared client search, which fills the code and name boxes. This button is
        /// disabled in read-only mode.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCod_Cliente, TxtDes_Cliente);
        }

        private void TxtCod_Cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (FormSoloLectura) return;

            // F3 in the client code box opens the same search as the button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCod_Cliente, TxtDes_Cliente);
        }

        /// <summary>
        /// Checks the typed client code when focus leaves the box. A known code fills the name. An
        /// unknown code shows an error, clears both boxes and returns focus. An empty box just
        /// clears the name.
        /// </summary>
        private void TxtCod_Cliente_Leave(object sender, EventArgs e)
        {
            if (TxtCod_Cliente.Text != "")
            {
                int codClie = Convert.ToInt32(TxtCod_Cliente.Text);
                ConsultaCliente consultaDatos = new ConsultaCliente();
                if (consultaDatos.Existe(codClie))
                {
                    Cliente registro = consultaDatos.CargarFicha(codClie);
                    TxtDes_Cliente.Text = registro.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCod_Cliente.Text = "";
                    TxtDes_Cliente.Text = "";
                    TxtCod_Cliente.Focus();
                }

            }
            else TxtDes_Cliente.Text = "";
        }

        /// <summary>
        /// Opens the linked invoice only if it belongs to the active company and the permission
        /// lookup finds no entry for the user. Otherwise an error either names the invoice's
        /// company or reports missing permission.
        /// </summary>
        private void BtBuscarFactura_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TxtFactura.Text)) return;

            Capa_Negocio.FacturaCabecera vFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(TxtFactura.Text);
            if (vFacturaCabecera.COD_EMPRESA != Globals.Empresa_Activa)
            {
                string vMensaje = Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");
                vMensaje += Environment.NewLine + Environment.NewLine + new ConsultaEmpresa().CargarFicha(vFacturaCabecera.COD_EMPRESA).NOMBRE;
                UserControls.Uc_MessageBox.AlertMensajeNoTag("tError", vMensaje, UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // This is the same inverted flag as in LoadDatos: Existe returning true leads to
                // the permission error.
                bool vSinPermisoParaEmpresa = !new ConsultaUsuarioEmpresaProhibida().Existe(Globals.LoggedUserID, vFacturaCabecera.COD_EMPRESA);
                if (!vSinPermisoParaEmpresa)
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "tNoTienePermisosParaAccederAEstaInformacion", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The summary form opens modally with the active company and series.
                    Capa_Presentacion.Modulos.Facturacion.Frm_Factura_Resumen Form = new Capa_Presentacion.Modulos.Facturacion.Frm_Factura_Resumen(TxtFactura.Text,Globals.Empresa_Activa,Globals.SerieFact_Activa);
                    Form.ShowDialog();
                }
            }
        }
        #endregion 

        #region GestionLineas

        #region Datos

        /// <summary>
        /// Every line change ends here, so the grid and the totals are refreshed together from
        /// storage.
        /// </summary>
        private void GridConceptos_CargarDatos()
        {
            ConsultaOtrosConceptosFacturaImporte consulta = new ConsultaOtrosConceptosFacturaImporte();
            gridConceptos.DataSource = consulta.ConsultaGrid(CodOtrosConceptos, SerieFact);

            GridConceptos_ActualizarTotales();
        }
        #endregion

        #region Posiciona

        private void GridConceptos_PosicionaRegistro(int codDocumento)
        {
        }
        #endregion

        #region Nuevo Registro

        /// <summary>
        /// The child dialog receives the header key and adds a line. The grid reloads after the
        /// dialog closes, whatever its outcome.
        /// </summary>
        private void GridConceptos_Nuevo()
        {
            Frm_OtrosConceptosNuevo FrmVersionesNuevo = new Frm_OtrosConceptosNuevo(CodOtrosConceptos,SerieFact);
            FrmVersionesNuevo.ShowDialog();

            GridConceptos_CargarDatos();

        }
        #endregion

        #region Ficha de Registro
        private void GridConceptos_AbrirFicha()
        {
            // In read-only mode, double clicks are ignored as well as the disabled Modificar
            // button.
            if (FormSoloLectura) return;

            // A line opens only when exactly one row is selected. The non-negative handle check
            // skips rows such as group rows, which the grid gives negative handles.
            if (gvConceptos.SelectedRowsCount == 1)
            {


                int[] selectedRows = gvConceptos.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    // Obtengo los datos de la fila seleccionada por el usuario
                    int codConcepto = (int)gvConceptos.GetRowCellValue(selectedRows[0], "COD_CONCEPTO");

                    // The three-argument constructor opens the existing line identified by
                    // COD_CONCEPTO.
                    Frm_OtrosConceptosNuevo FrmVersionesNuevo = new Frm_OtrosConceptosNuevo(CodOtrosConceptos, SerieFact, codConcepto);
                    FrmVersionesNuevo.ShowDialog();

                    GridConceptos_CargarDatos();
                }
            }
        }
        #endregion

        #region Eliminar
        /// <summary>
        /// Deletes the single selected line after a yes/no confirmation, then reloads the lines and
        /// totals. It has no read-only check of its own and relies on its button being disabled in
        /// that mode.
        /// </summary>
        private void GridConceptos_Eliminar()
        {
            // Solo permito una linea seleccionada
            if (gvConceptos.SelectedRowsCount == 1)
            {


                int[] selectedRows = gvConceptos.GetSelectedRows();
                if (selectedRows[0] > -1)
                {

                    // Obtengo los datos de la fila seleccionada por el usuario
                    string vtAtencion = Utilidades.Traducir("MAtencion");
                    string vMQuiereEliminarRegistro = Utilidades.Traducir("MQuiereEliminarRegistro");
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(vMQuiereEliminarRegistro, vtAtencion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        int codConcepto = (int)gvConceptos.GetRowCellValue(selectedRows[0], "COD_CONCEPTO");
                        OtrosConceptosFacturaImporte registro = new OtrosConceptosFacturaImporte();
                        // The line is identified by its concept code together with the header code
                        // and series.
                        registro.COD_CONCEPTO = codConcepto;
                        registro.COD_OTROS_CONCEPTOS = CodOtrosConceptos;
                        registro.SERIE_FACT = SerieFact;
                        registro.Delete();

                        GridConceptos_CargarDatos();

                    }

                }


            }

        }
        #endregion

        #region Totales
        /// <summary>
        /// The totals come from a separate totals query rather than being summed from the grid
        /// rows.
        /// </summary>
        private void GridConceptos_ActualizarTotales()
        {
            ConsultaOtrosConceptosFacturaTotales consultaDatos = new ConsultaOtrosConceptosFacturaTotales();
            OtrosConceptosFacturaTotales registro = consultaDatos.CargarFicha(CodOtrosConceptos, SerieFact);

            TxtSumaImportes.Text = registro.TOTAL_IMPORTE.ToString();
            TxtBaseImponible.Text = registro.TOTAL_BASE.ToString();
            TxtTotalIVA.Text = registro.TOTAL_IVA.ToString();
            TxtTotal.Text = registro.TOTAL.ToString();

            // Le quito el filtro de las columnas
            gvIVA.OptionsView.ShowAutoFilterRow = false;
            
            // The breakdown loads inside a try, so an exception from its query leaves the totals
            // written above in place.
            try
            {
                // Relleno el cuadro de desglose del IVA
                ConsultaOtrosConceptosFacturaTotalesIVA desglose = new ConsultaOtrosConceptosFacturaTotalesIVA();
                gridIVA.DataSource = desglose.ConsultaGrid(CodOtrosConceptos, SerieFact);
            }
            catch (Exception)
            {
                ;
            }


        }
        #endregion
        private void gridConceptos_DoubleClick(object sender, EventArgs e)
        {
            GridConceptos_AbrirFicha();
        }

        private void BtConceptoEliminar_Click(object sender, EventArgs e)
        {
            GridConceptos_Eliminar();
        }

        private void BtConceptoModificar_Click(object sender, EventArgs e)
        {
            GridConceptos_AbrirFicha();
        }

        private void BtConceptoNuevo_Click(object sender, EventArgs e)
        {
            GridConceptos_Nuevo();
        }

        #endregion

        /// <summary>
        /// Invoices the current record unless it already has an invoice code. It then reloads
        /// everything, so LoadDatos can switch the form to read-only if invoicing assigned a code.
        /// </summary>
        private void BtFacturar_Click(object sender, EventArgs e)
        {
            // The key is taken from TxtCod together with the active global series, rather than
            // from CodOtrosConceptos and SerieFact.
            int vCodOtrosConceptos = Convert.ToInt32(TxtCod.Text);

            string vCodFactura = new ConsultaOtrosConceptosFactura().CargarFicha(vCodOtrosConceptos, Capa_Negocio.Globals.SerieFact_Activa).COD_FACTURA;
            if (vCodFactura != String.Empty)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MElServicioYaEstaFacutado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Capa_Presentacion.Utiles.Utilidades.ControlAccesoFacturacion(Utilidades.FacturacionTipo.OtrosConceptos, vCodOtrosConceptos, Capa_Negocio.Globals.SerieFact_Activa);
                LoadDatos();
            }
        }

        private void BtDescripcionAmpliacion_Click(object sender, EventArgs e)
        {
            // The panel is the last control added to the form, which puts it at the back.
            // BringToFront is needed to show it over the description box it overlaps. The memo
            // starts disabled and is enabled here.
            PanelDescripcionAmpliacion.BringToFront();
            PanelDescripcionAmpliacion.Visible = true;

            TxtDescripcionAmpliacion.Enabled = true;
        }

        private void BtCerrarDescripcionAmpliacion_Click(object sender, EventArgs e)
        {
            // Hiding the panel and sending it back restores the normal layout. The memo text is
            // kept and saved with the record on Aceptar.
            PanelDescripcionAmpliacion.Visible = false;
            PanelDescripcionAmpliacion.SendToBack();
        }

        private void DropDownButtonImprimir_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so a change in the price permission is picked up
            // each time.
            PopularDropDownVisualizacion();
            DropDownButtonImprimir.ShowDropDown();
        }
        private void PopularDropDownVisualizacion()
        {
            DevExpress.Utils.Menu.DXPopupMenu popupMenu = new DevExpress.Utils.Menu.DXPopupMenu();

            // The proforma entry appears only when the user may see prices; otherwise the dropdown
            // opens with no items.
            if (Utilidades.PuedoVerPreciosTrafico())
            {
                DevExpress.Utils.Menu.DXMenuItem menuItemFactProforma = new DevExpress.Utils.Menu.DXMenuItem(Utilidades.Traducir("tFactProforma"), ItemMenuClick, this.ImgPopUpVisualizacion.Images[5]);
                menuItemFactProforma.Tag = "FACTURA_PROFORMA";
                popupMenu.Items.Add(menuItemFactProforma);
            }


            DropDownButtonImprimir.DropDownControl = popupMenu;
        }
        private void ItemMenuClick(object sender, EventArgs e)
        {
            // Dispatches on the Tag set in PopularDropDownVisualizacion.
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item.Tag == "FACTURA_PROFORMA")
            {
                this.ProformaClick();
            }
        }

        /// <summary>
        /// Asks for the issuing company, then generates a proforma PDF for this record alone. On
        /// success it shows the PDF in the report viewer with the client's email and code filled
        /// in, then closes this form. An empty path means generation failed, and only an error is
        /// shown.
        /// </summary>
        private void ProformaClick()
        {
            Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoImpresion_SeleccionarEmpresa frm = new Comercial.Frm_PresupuestoImpresion_SeleccionarEmpresa(Globals.Empresa_Activa);
            frm.ShowDialog();


            Utilidades.MostrarWaitingForm();

            ConsultaCliente consultaDatos = new ConsultaCliente();
            // The client record supplies the email and code handed to the report viewer.
            Cliente cli = consultaDatos.CargarFicha(Convert.ToInt32(TxtCod_Cliente.Text));

            
            // The generator takes a list of codes; only this record's code is passed, with the
            // company chosen in the dialog.
            string vPdfGenerado = new Capa_Presentacion.Reports.Impresion().OtrosConceptosProforma(new List<int>() { CodOtrosConceptos }, frm.CodEmpresa);
            
            Utilidades.CerrarWaitingForm();

            if (vPdfGenerado != String.Empty)
            {
                Capa_Presentacion.Reports.Frm_Report frmReport = new Capa_Presentacion.Reports.Frm_Report(vPdfGenerado);
                frmReport.EmailDestino = cli.E_MAIL;
                frmReport.CodCliente = cli.COD_CLIENTE;
                frmReport.ShowDialog();

                this.Close();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }
    }
}
