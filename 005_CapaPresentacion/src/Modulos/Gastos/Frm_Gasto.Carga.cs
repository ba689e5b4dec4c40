/*
 * Loads and prepares the expense form, but only after checking that the logged user holds the
 * GASTOS permission. In INSERT mode it builds an empty expense: it disables the tabs, grids and
 * their action buttons and applies defaults taken from globals and from the movement and category
 * values. In UPDATE mode it reads the stored expense by COD_GASTO and the company chosen in
 * CmbEmpresa, fills the fields, grids, payment state and accounting transfer details, and locks
 * fields once the expense is accounted. The Shown handler then adjusts the window, locks expenses
 * from another company, fills data from a pending expense and can open a preloaded activity. The
 * public Indicar methods set tipologia and the initial vehicle or driver, which the loading code
 * reads to pick the visible tabs and controls.
 */
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraPrinting;
using HiQPdf;
using DevExpress.Pdf;
using DevExpress.XtraEditors.Controls;
using Image = System.Drawing.Image;
using Size = System.Drawing.Size;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Switches every related tab, the document, amount and due-date buttons and the four grids
        /// on or off together. AllowDrop is set to the opposite, so when CargarDatos calls this
        /// with false in INSERT mode, the form accepts dropped files while those elements stay
        /// disabled.
        /// </summary>
        private void EnabledInsertElements(bool enabled)
        {
            TabDocumentosRelacionados.PageEnabled = enabled;
            TabVencimientos.PageEnabled = enabled;
            TabConceptos.PageEnabled = enabled;
            TabAlbaranes.PageEnabled = enabled;
            TabActividad.PageEnabled = enabled;
            TabVehiculos.PageEnabled = enabled;
            TabConductores.PageEnabled = enabled;
            TabContabilidad.PageEnabled = enabled;

            BtAnadir_Documentos.Enabled = enabled;
            BtModificar_Documentos.Enabled = enabled;
            BtEliminar_Documentos.Enabled = enabled;

            BtNuevoGastoImporte.Enabled = enabled;
            BtModificarGastoImporte.Enabled = enabled;
            BtEliminarGastoImporte.Enabled = enabled;

            BtAnadir_Vencimiento.Enabled = enabled;
            BtModificar_Vencimiento.Enabled = enabled;
            BtEliminar_Vencimiento.Enabled = enabled;

            GridDocumentos.Enabled = enabled;
            GridVencimientos.Enabled = enabled;
            GridGastoImporte.Enabled = enabled;
            GridGastoTotales.Enabled = enabled;

            AllowDrop = !enabled;
        }

        private void Frm_Gasto_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            CargarDatos(false);
        }
        /// <summary>
        /// ficheroArrastrado is only used in UPDATE mode, where it is passed on to
        /// GridDocumentos_CargarDatos; the parameterless overload passes false.
        /// </summary>
        private void CargarDatos(bool ficheroArrastrado)
        {
            ConsultaUsuarioMantenimiento consultaUsuarioMantenimiento = new ConsultaUsuarioMantenimiento();
            // Without the permission only a warning is shown and nothing is loaded; the waiting
            // form is closed only inside the else branch below.
            if (!consultaUsuarioMantenimiento.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAGastos", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // estado is compared against literal strings; any other value loads nothing but
                // still reaches CerrarWaitingForm.
                if (estado == "INSERT")//Si el gasto es de insert
                {
                    ChkContabilizado.Visible = false; //Ocultamos el checkbox de traspaso a contabilidad
                    EnabledInsertElements(false);

                    Utilidades.CargarComboValoresFijos(CboTipoGasto, ImgListTotal, 0, string.Empty, "TIPO_GASTO", false); //Carga los valores del combo
                    LbEstadoPago.Visible = false;//Ocultas el estado de pago
                    // The combo is filled with no selected value first, so index 1 is then chosen
                    // as the default expense type.
                    CboTipoGasto.SelectedIndex = 1;
                    ChkTraspasableContabilidad.Checked = true;
                    // A non-null tipologia means what the expense applies to was already fixed,
                    // for example by one of the Indicar methods below, so the selector and its
                    // label are hidden.
                    if (tipologia != null)
                    {
                        CboTipologia.Visible = false;
                        LbAplicaA.Visible = false;
                    }
                    // A global category code of 0 means no default category is preset for new
                    // expense documents.
                    if (Globals.GastoCodCategoriaDocumentoInsert != 0)
                    {
                        TxtCodCategoria.Text = Convert.ToString(Globals.GastoCodCategoriaDocumentoInsert);
                        TxtDesCategoria.Text = Convert.ToString(Globals.GastoDesCategoriaDocumentoInsert);
                    }
                    // Both movement values act as optional presets: an empty description and
                    // DateTime.MinValue mean "not given", and a given date fills both the expense
                    // date and the invoice date.
                    if (_descripcionMovimiento != string.Empty)
                        TxtDescripcion.Text = _descripcionMovimiento;
                    if (_fechaMovimiento != DateTime.MinValue)
                    {
                        TxtFechaGasto.DateTime = _fechaMovimiento;
                        TxtFacturaFecha.DateTime = _fechaMovimiento;
                    }

                    CambiarVisualizacionGastoConcepto(false);
                    CargarVehiculosConductoresGrid();
                }
                else if (estado == "UPDATE")//Si esta en modo actualización
                {
                    //Cargamos el gasto
                    Gasto gasto = new ConsultaGasto().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));
                    // If converting APLICA to a char throws, the empty catch ignores it and
                    // tipologia keeps whatever value it had before, so the rest of the load still
                    // runs.
                    try
                    {
                        //Comprobamos la tipologia del gasto, y mostramos y cargamos los datos de un gasto de vehiculo
                        tipologia = (Aplica)Convert.ToChar(gasto.APLICA);
                        // Only the Vehiculo case shows the workshop order controls; other
                        // tipologia values leave them as they are.
                        switch (tipologia)
                        {
                            case Aplica.Vehiculo:
                                {
                                    //Mostramos los campos del TPV
                                    LbOrdenTaller.Visible = true;
                                    TxtOrdenTaller.Visible = true;
                                    BtBuscarOrdenTaller.Visible = true;
                                    BtEliminarOrdenTaller.Visible = true;

                                    //COD_TALLER_ORDEN_TRABAJO
                                    if (gasto.COD_TALLER_ORDEN_TRABAJO > 0)
                                        TxtOrdenTaller.Text = Convert.ToString(gasto.COD_TALLER_ORDEN_TRABAJO);
                                    break;
                                }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    CboTipologia.Visible = false;
                    LbAplicaA.Visible = false;
                    LbEstadoPago.Visible = true;//Nos mostrara un label con el texto "Pendiente" si aun no hay nada pagado, "Parcialmente" si se han pagado parte, y "Pagado" si ya esta pagado
                    // Unlike INSERT mode, the stored TIPO_GASTO is passed as the selected value,
                    // so the combo opens on the saved type.
                    Utilidades.CargarComboValoresFijos(CboTipoGasto, ImgListTotal, 0, Convert.ToString(gasto.TIPO_GASTO), "TIPO_GASTO"); //Indicamos el tipo de gasto
                    TxtCodigo.Text = gasto.COD_GASTO.ToString();
                    TxtDescripcion.Text = gasto.DESCRIPCION;
                    TxtFactura.Text = gasto.FACTURA_NUM;
                    MeNotas.Text = gasto.NOTAS;
                    // DateTime.MinValue is treated as "no date", and the editor keeps its current
                    // value in that case.
                    if (gasto.FACTURA_FECHA != DateTime.MinValue)
                        TxtFacturaFecha.DateTime = gasto.FACTURA_FECHA;
                    if (gasto.FECHA_FIN_GARANTIA != DateTime.MinValue)
                        TxtFinGarantia.DateTime = gasto.FECHA_FIN_GARANTIA;
                    if (gasto.FECHA_GASTO != DateTime.MinValue)
                        TxtFechaGasto.DateTime = gasto.FECHA_GASTO;
                    if (gasto.COD_PROVEEDOR > 0)
                    {
                        TxtCod_Proveedor.Text = Convert.ToString(gasto.COD_PROVEEDOR);
                        // The supplier name is not on the expense, so a second query loads the
                        // supplier record by its code.
                        TxtDes_Proveedor.Text = (new ConsultaProveedor().CargarFicha(gasto.COD_PROVEEDOR)).NOMBRE;
                    }
                    if (gasto.COD_SERV_DISCRE > 0)
                    {
                        // The service button only appears for expenses linked to a discretional
                        // service (code above 0).
                        BtVerServicio.Visible = true;
                    }

                    ChkFechaFinGarantiaActiva.Checked = gasto.FECHA_FIN_GARANTIA_ACTIVA;
                    ChkTraspasableContabilidad.Checked = gasto.TRASPASABLE_CONTABILIDAD;

                    // ActualizarEstadoPago reads the expense from the database again instead of
                    // reusing the gasto already loaded here.
                    ActualizarEstadoPago(); //Cargamos el estado de pago
                    GridVencimientos_CargarDatos(); //Cargamos los vencimientos
                    GridDocumentos_CargarDatos(ficheroArrastrado); //Cargamos los documentos
                    GridGastoImporte_CargarDatos(); //Cargamos los importes
                    CargarDatosAlbaranesRelacionados(); //Cargamos los albaranes relacionados

                    // The button's visibility depends on whether the active company has access to
                    // the vehicle link module.
                    BtImprimirWellaNia.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VEHICULOS_ENLACE_BUSSUR, Globals.ID_COMPANY); // Access to BusSur

                    ChkPagadoConductor.Checked = gasto.PAGADO_CONDUCTOR;
                    // This date is assigned without the MinValue check used for the other dates
                    // above.
                    TxtFechaLiquidadoConductor.DateTime = gasto.FECHA_LIQUIDADO_CONDUCTOR;
                    if (ChkPagadoConductor.Checked)
                    {
                        LblConductorPagado.Text = (new ConsultaConductor().CargarNombre(gasto.COD_CONDUCTOR)).NOMBRE;
                    }
                    // CONTABILIZADO equal to "S" marks the expense as transferred to accounting;
                    // in that case the checkbox is locked, the un-post button is enabled and the
                    // transfer user and time are shown.
                    ChkContabilizado.Checked = gasto.CONTABILIZADO == "S";
                    if (ChkContabilizado.Checked)
                    {
                        ChkContabilizado.Enabled = false;
                        BtDescontabilizar.Enabled = true;
                        Usuario usuario = new ConsultaUsuario().CargarFicha(Convert.ToInt32(gasto.COD_USUARIO_TRASPASO));
                        TxtCodUsuarioTraspaso.Text = Convert.ToString(gasto.COD_USUARIO_TRASPASO);
                        TxtUsuarioTraspaso.Text = usuario.NOMBRE;
                        TxtFechaHoraTraspaso.DateTime = gasto.FECHA_TRASPASO;
                    }
                    // This must run after ChkContabilizado is set, because it decides from that
                    // checkbox whether to lock the fields.
                    CambiarSoloLectura();
                    CargarVehiculosConductoresGrid();

                    ComprobarVisualizacionGastoConcepto();
                }

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// In INSERT mode both tabs are hidden. In UPDATE mode only the tab matching tipologia is
        /// shown and loaded: Vehiculo shows vehicles, Conductor shows drivers, and any other value,
        /// such as Discre, hides both.
        /// </summary>
        private void CargarVehiculosConductoresGrid()
        {
            if (estado == "INSERT")
            {
                //Se ocultan los informativos de conductores y vehiculos
                TabVehiculos.PageVisible = false;
                TabConductores.PageVisible = false;
            }
            else if (estado == "UPDATE")
            {
                if (tipologia == Aplica.Vehiculo)
                {
                    TabConductores.PageVisible = false;
                    TabVehiculos.PageVisible = true;
                    CargarDatosVehiculos();
                }
                else if (tipologia == Aplica.Conductor)
                {
                    TabVehiculos.PageVisible = false;
                    TabConductores.PageVisible = true;
                    CargarDatosConductores();
                }
                else
                {
                    TabVehiculos.PageVisible = false;
                    TabConductores.PageVisible = false;
                }
            }
        }

        /// <summary>
        /// Only locks fields when the expense is accounted; when the checkbox is unchecked it
        /// changes nothing, so it never unlocks anything.
        /// </summary>
        private void CambiarSoloLectura()
        {
            if (ChkContabilizado.Checked)
            {
                Utilidades.BloquearTxt(TxtCodigo);
                Utilidades.BloquearTxt(CboTipoGasto);
                Utilidades.BloquearTxt(TxtDescripcion);

                Utilidades.BloquearTxt(TxtCod_Proveedor);
                BtBuscarProveedor.Enabled = false;

                Utilidades.BloquearTxt(TxtFechaGasto);
                Utilidades.BloquearTxt(TxtFactura);
                Utilidades.BloquearTxt(TxtFacturaFecha);

                Utilidades.BloquearTxt(TxtFactura);
                BtBuscarOrdenTaller.Enabled = false;
                BtEliminarOrdenTaller.Enabled = false;
                Utilidades.BloquearTxt(TxtOrdenTaller);

                ChkPagadoConductor.Enabled = false;
                Utilidades.BloquearTxt(TxtFechaLiquidadoConductor);

                Utilidades.BloquearTxt(TxtSumaImportes);
                Utilidades.BloquearTxt(TxtBaseImponible);
                Utilidades.BloquearTxt(TxtTotalIVA);
                Utilidades.BloquearTxt(TxtTotal);

                BtNuevoGastoImporte.Enabled = false;
                BtModificarGastoImporte.Enabled = false;
                BtEliminarGastoImporte.Enabled = false;

                Utilidades.BloquearTxt(MeNotas);

                BtNuevoProveedor.Enabled = false;

            }
        }

        /// <summary>
        /// Runs after Load, so CargarDatos has already filled the form; the expense is read here
        /// again, even in INSERT mode.
        /// </summary>
        private void Frm_Gasto_Shown(object sender, EventArgs e)
        {
            //Comprobar si el gasto es modificable//
            //Esto se hace una sola vez al abrir la ventana//
            Gasto gasto = new ConsultaGasto().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));

            //Si es un gasto que se esta insertando, se comprueba que el tamaño de la ventana sea compatible con la previsualización, en caso contrario se oculta el fichero.
            if (estado == "INSERT")
            {
                var region = Screen.FromPoint(this.Location);
                // The target size is 90% of the working area's width and 95% of its height of the
                // screen holding the form. For example, a 1920x1040 working area gives 1728x988.
                int aDisponibleMaxWidth = (int)(region.WorkingArea.Width * 0.9);
                int aDisponibleMaxHeight = (int)(region.WorkingArea.Height * 0.95);

                // The form is enlarged only when its current size already fits inside that target;
                // otherwise the preview panel is hidden, since the window cannot grow enough to
                // show it.
                if (aDisponibleMaxWidth >= this.Size.Width && aDisponibleMaxHeight >= this.Size.Height)
                {
                    this.Size = new Size((int)(region.WorkingArea.Width * 0.9), (int)(region.WorkingArea.Height * 0.95));

                    // The location is first computed from the working area's width and height, and
                    // CenterToScreen then centers the form on its screen.
                    this.Location = new Point((region.WorkingArea.Width - this.Width) / 2, (region.WorkingArea.Height - this.Height) / 2);
                    this.CenterToScreen();
                }
                else
                {
                    EsconderPnlPrevisualizacion();
                }
            }

            if (estado == "UPDATE")
            {
                // An expense owned by a company other than the active one is shown read-only:
                // tabs, accept and file buttons are disabled, a notice panel appears and the
                // preview is hidden.
                if (gasto.COD_EMPRESA != Globals.Empresa_Activa)
                {
                    Tabs.Enabled = false;
                    BtAceptar.Enabled = false;
                    BtMostrarFichero.Enabled = false;
                    BtMostrarFicheroGastoPendiente.Enabled = false;
                    PanelGastoOtraEmpresa.Visible = true;

                    EsconderPnlPrevisualizacion();
                }
            }

            // gp_ID_REGISTRO set to -1 means the form was not opened from a pending expense.
            if (gp_ID_REGISTRO > -1)
            {
                CargarDatosGastoPendiente();
            }

            #region Para la carga de un mantenimiento precargado
            // For a preloaded activity, the tab is loaded and selected, the matching row is
            // focused if found, and the activity dialog is opened modally on top.
            if (COD_ACTIVIDAD_PRECARGA > 0)
            {
                CargarTabActividad();

                Tabs.SelectedTabPage = TabActividad;

                int rowHandle = gvActividad.LocateByValue("COD_ACTIVIDAD", COD_ACTIVIDAD_PRECARGA);
                if (rowHandle != GridControl.InvalidRowHandle)
                    gvActividad.FocusedRowHandle = rowHandle;

                gvActividad.Focus();

                Frm_Gasto_Actividad vActividad = new Frm_Gasto_Actividad(COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD_PRECARGA);
                vActividad.ShowDialog();

                // After the dialog closes, the grid is reloaded and the focused row is restored by
                // row handle (position), not by COD_ACTIVIDAD.
                int rh = gvActividad.FocusedRowHandle;
                CargarTabActividad();
                gvActividad.FocusedRowHandle = rh;

                gvActividad.Focus();
            }
            #endregion

        }

        /// <summary>
        /// Copies a pending expense into the form. The pending record is looked up by its registry
        /// id, service code and invoice series, and the preview window is opened before focus
        /// returns to this form.
        /// </summary>
        private void CargarDatosGastoPendiente()
        {
            GastoPendiente gastopendiente = new ConsultaGastoPendiente().CargarFicha(gp_ID_REGISTRO, gp_COD_SERV_DISCRE, gp_SERIE_FACT);
            AbrirFormularioVistaPreviaDocumento();
            Focus();

            TxtDescripcion.Text = gastopendiente.DESCRIPCION;
            ServicioDiscrecional vSerie = new ConsultaServicioDiscrecional().CargarFicha(gp_COD_SERV_DISCRE, gp_SERIE_FACT);
            Vehiculo vVehiculo = new ConsultaVehiculo().CargarFicha(vSerie.COD_VEHICULO);
            // The company comes from the vehicle of the discretional service, and the invoice date
            // comes from the service's departure date rather than from the pending expense.
            Utilidades.SeleccionarItemCombo(CmbEmpresa, vVehiculo.COD_EMPRESA.ToString());
            TxtFechaGasto.DateTime = gastopendiente.FECHA;
            TxtFacturaFecha.DateTime = vSerie.FECHA_SALIDA;
            MeNotas.Text = gastopendiente.NOTAS;
            ChkPagadoConductor.Checked = gastopendiente.PAGADO_CONDUCTOR;

            TxtCodGastoConcepto.Text = Convert.ToString(gp_COD_GASTO_CONCEPTO);
            TxtDescGastoConcepto.Text = new ConsultaGastoConcepto().CargarFicha(gp_COD_GASTO_CONCEPTO).DESCRIPCION;
        }

        /// <summary>
        /// Marks the expense as applying to a discretional service and keeps the service code and
        /// invoice series for later use.
        /// </summary>
        public void IndicarServicioDiscrecional(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            this.tipologia = Aplica.Discre;

            this.COD_SERV_DISCRE = COD_SERV_DISCRE;
            this.SERIE_FACT = SERIE_FACT;
        }

        /// <summary>
        /// Marks the expense as a vehicle expense, fills the work order code and locks it so it
        /// cannot be edited. The vehicle is kept in cod_vehiculo_inicial, and a COD_PROVEEDOR of -1
        /// means no supplier is preset.
        /// </summary>
        public void IndicarTallerOrdenTrabajo(int COD_TALLER_ORDEN_TRABAJO, int COD_PROVEEDOR, int COD_VEHICULO)
        {
            this.tipologia = Aplica.Vehiculo;

            TxtOrdenTaller.Text = Convert.ToString(COD_TALLER_ORDEN_TRABAJO);
            Utilidades.BloquearTxt(TxtOrdenTaller);

            this.cod_vehiculo_inicial = COD_VEHICULO;

            // Proveedor a partir del taller relacionado a la orden de trabajo
            if (COD_PROVEEDOR != -1)
            {
                //Asignamos el id del proveedor
                TxtCod_Proveedor.Text = COD_PROVEEDOR.ToString();

                //Cargamos en descripción del proveedor
                TxtDes_Proveedor.Text = new ConsultaProveedor().CargarFicha(COD_PROVEEDOR).NOMBRE;
            }
        }

        /// <summary>
        /// Marks the expense as a vehicle expense and keeps the vehicle code in
        /// cod_vehiculo_inicial.
        /// </summary>
        public void IndicarVehiculo(int COD_VEHICULO)
        {
            this.tipologia = Aplica.Vehiculo;

            this.cod_vehiculo_inicial = COD_VEHICULO;
        }
        /// <summary>
        /// Marks the expense as a driver expense and keeps the driver code in
        /// cod_conductor_inicial.
        /// </summary>
        public void IndicarConductor(int COD_CONDUCTOR)
        {
            this.tipologia = Aplica.Conductor;

            this.cod_conductor_inicial = COD_CONDUCTOR;
        }

        /// <summary>
        /// Reads the expense again and stores PAGADO in the form's field. "S" shows paid, "P" shows
        /// partially paid, and any other value, including empty or null, shows pending.
        /// </summary>
        public void ActualizarEstadoPago()
        {
            Gasto gasto = new ConsultaGasto().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));
            PAGADO = gasto.PAGADO;

            if (gasto.PAGADO == "S")
                LbEstadoPago.Text = Utilidades.Traducir("tPagado");
            else if (gasto.PAGADO == "P")
                LbEstadoPago.Text = Utilidades.Traducir("tPagadoParcialmente");
            else
                LbEstadoPago.Text = Utilidades.Traducir("tPendienteDePago");
        }

        private void InsertarDocumentoGastoPendiente()
        {
            // Without a photo from the pending expense there is nothing to attach.
            if (foto == null)
                return;


            // The photo is written to the print temp folder as a JPEG, with a name built from the
            // time down to the second.
            string archivo = Globals.TEMP_PATH_IMPRESIONES + @"foto_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";
            Bitmap imagen = new Bitmap(foto);
            imagen.Save(archivo, System.Drawing.Imaging.ImageFormat.Jpeg);

            // The document record copies the description, date and notes currently in the form,
            // takes the pending expense's driver name as author, and gets a new GUID.
            GastoDocumento vGastoDocumento = new GastoDocumento();
            vGastoDocumento.COD_GASTO = COD_GASTO;
            vGastoDocumento.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
            vGastoDocumento.ID_GUID = Capa_Negocio.Documentos.GestionArchivos.CrearGUID();
            vGastoDocumento.DESCRIPCION = TxtDescripcion.Text;
            vGastoDocumento.FECHA = TxtFechaGasto.DateTime;
            vGastoDocumento.NOTAS = MeNotas.Text;
            vGastoDocumento.NOMBRE = Path.GetFileName(archivo);
            vGastoDocumento.AUTOR = new ConsultaConductor().CargarFicha(gp_COD_CONDUCTOR).NOMBRE;
            vGastoDocumento.COD_CATEGORIA = gp_COD_CATEGORIA_DOCUMENTO;

            // The record is inserted first, then the file is uploaded with the "GAS_" prefix under
            // the same GUID, and the documents grid is reloaded so the new entry appears.
            vGastoDocumento.Insert();
            Capa_Negocio.Documentos.GestionArchivos.Upload(archivo, "GAS_", vGastoDocumento.ID_GUID);
            GridDocumentos_CargarDatos();
        }
    }
}
