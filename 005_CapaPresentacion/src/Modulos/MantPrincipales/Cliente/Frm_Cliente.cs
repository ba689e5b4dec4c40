/*
 * Edits a client record in a tabbed dialog. The parameterless constructor prepares a new client
 * and the one taking a code opens an existing one; sEstado ("INSERT" or "UPDATE") then steers
 * LoadDatos, the save in BtAceptar_Click and the duplicate-code check when TxtCodigo loses focus.
 * InitForm builds the controls and grid columns, Load fills the fields through LoadDatos, and
 * Shown can move to a requested control or open a preloaded activity. The detail tabs load on
 * demand: each click on the tab control reloads the selected page's grid for _codCliente, and each
 * page's buttons open a child dialog, then reload the grid and refocus the affected row. Accepting
 * copies every field into a Capa_Negocio.Cliente, checks the code and tax id, then inserts or
 * updates and leaves the saved code in iUltimoIdInsertado.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using static Capa_Presentacion.Utiles.Datos;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to the saved client's code just before a successful Accept closes the form, in both
        /// insert and update mode. It keeps its default of 0 when the form is closed by Cancel,
        /// Escape or a failed save, so a caller can tell whether anything was stored.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// "CUENTA_CONTABLE" when opened to complete the accounting account (LoadDatos marks it).
        /// </summary>
        public string CC_Cliente = string.Empty;
        /// <summary>
        /// Name of the control that gets the focus once the form is shown (e.g. "TxtIBAN").
        /// </summary>
        public string NombreControlFocusAlAbrir = string.Empty;
        /// <summary>
        /// Filled only by the catch block of LoadDatos, as sOrigenError followed by the exception
        /// message. The form writes it but does not show it, so the load error stays available to
        /// whoever holds the form after Load.
        /// </summary>
        public string sErrorAlCargar = "";
        /// <summary>
        /// Prefix put in front of the exception text in sErrorAlCargar. The form does not assign
        /// it, so it stays empty unless it is set from outside before Load runs.
        /// </summary>
        public string sOrigenError = "";
        /// <summary>
        /// Activity to open on Shown; the -1 default, like any value not above 0, means none.
        /// PrecargaActividad sets it, so it has to be called before the form is shown.
        /// </summary>
        public int CodActividadPrecarga = -1;
        /// <summary>
        /// Key of the client being edited, and the value passed to every tab loader, child dialog
        /// and delete. Only the update constructor assigns it, so for a new client it stays 0.
        /// </summary>
        private int _codCliente;
        /// <summary>
        /// Either "INSERT" or "UPDATE", fixed by the constructor. LoadDatos picks its branch from
        /// it, BtAceptar_Click chooses Insert or Update, and TxtCodigo_Leave only runs its check in
        /// insert mode.
        /// </summary>
        private string sEstado;
        /// <summary>
        /// Bank account stored on the loaded client (0 for a new one).
        /// CboFacturarEn_SelectedIndexChanged passes it when it refills CboCuentaBancaria, so the
        /// saved account is selected again for the chosen company.
        /// </summary>
        private int CodCuenta;

        /// <summary>
        /// Container that owns the two image collections built in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Click handler, TabControl_Click, loads the data of whichever page is selected at
        /// that moment.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabGeneral;
        private DevExpress.XtraTab.XtraTabPage TabEnvio;
        private DevExpress.XtraTab.XtraTabPage TabFacturacion;
        private DevExpress.XtraTab.XtraTabPage TabVarios;
        private DevExpress.XtraTab.XtraTabPage TabContactos;
        private DevExpress.XtraTab.XtraTabPage TabSatisfaccion;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabConductoresProhibidos;
        private DevExpress.XtraTab.XtraTabPage TabFacturaE;
        private DevExpress.XtraTab.XtraTabPage TabEstadisticas;
        private DevExpress.XtraTab.XtraTabPage TabUsuarios;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        /// <summary>
        /// Page that holds TxtNotas; LoadDatos paints its header red when the client has notes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Image collection passed with index 0 to every combo loader in LoadDatos and
        /// CboFacturarEn_SelectedIndexChanged.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        /// <summary>
        /// Images for the communication-language combo, passed to
        /// Utilidades.CargarIdiomasComunicacion.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion_Flechitas;
        private LabelControl LblCodigo;
        /// <summary>
        /// Client code; InitForm restricts it to a numeric mask of 9 digits, so even 999999999 fits
        /// in the int that Convert.ToInt32 produces. It is locked in update mode.
        /// </summary>
        public Uc_TextBox TxtCodigo;
        /// <summary>
        /// Label of TxtCIF; LoadDatos replaces its text with the company's LITERAL_NIF when that is
        /// not empty.
        /// </summary>
        private LabelControl labelControl2;
        private Uc_TextBox TxtCIF;
        private LabelControl LblNombre;
        public Uc_TextBox TxtNombre;
        private LabelControl LblDomicilio;
        private Uc_TextBox TxtDomicilio;
        private LabelControl LblCodPostal;
        private Uc_TextBox TxtCodPostal;
        private LabelControl LblPoblacion;
        private Uc_TextBox TxtPoblacion;
        private LabelControl LblProvincia;
        private Uc_TextBox TxtProvincia;
        private LabelControl LblPais;
        private Uc_TextBox TxtPais;
        private Uc_TextBox TxtPais_Desc;
        private SimpleButton BtBuscarPais;
        private LabelControl LblTelefono1;
        private Uc_TextBox TxtTelefono1;
        private LabelControl LblTelefono2;
        private Uc_TextBox TxtTelefono2;
        private LabelControl LblFax;
        private Uc_TextBox TxtFax;
        private LabelControl LblWeb;
        private Uc_TextBox TxtWeb;
        private LabelControl LblMail;
        private Uc_TextBox TxtMail;
        private LabelControl LblContacto;
        private Uc_TextBox TxtContacto;
        private LabelControl LblCuentaContable;
        /// <summary>
        /// Accounting account; its maximum length comes from
        /// Utilidades.MaxLengthNumDigitosContable, and LoadDatos paints it red when CC_Cliente is
        /// "CUENTA_CONTABLE".
        /// </summary>
        private Uc_TextBox TxtCuentaContable;
        private LabelControl LblEstado;
        /// <summary>
        /// Holds only the two items added in InitForm, with values "A" and "I"; new clients start
        /// on "A".
        /// </summary>
        private ImageComboBoxEdit CboEstado;
        private LabelControl LblFechaAlta;
        private DateEdit TxtFechaAlta;
        private LabelControl LblGrupoCliente;
        private ImageComboBoxEdit CboGrupoCliente;
        private LabelControl LblIdiomaComunicacion;
        private ImageComboBoxEdit CboIdiomaComunicacion;
        private LabelControl LblColor;
        /// <summary>
        /// Client color, saved as the decimal text of its ARGB integer and parsed back with
        /// Color.FromArgb in LoadDatos.
        /// </summary>
        private ColorEdit TxtColor;
        private LabelControl LblAviso;
        private Uc_TextBox TxtAviso;
        private LabelControl LblLugarSalidaPorDefecto;
        private Uc_TextBox TxtLugarSalidaPorDefecto;
        private Uc_TextBox TxtLugarSalidaPorDefecto_Poblacion;
        private LabelControl LblCodMunicipioOrigen;
        private Uc_TextBox TxtCodMunicipioOrigen;
        private CheckEdit ChkNoEnviosComerciales;
        private CheckEdit chkVolcanoFinderActivadoParaClientes;
        private SimpleButton BtFestivos;
        private SimpleButton BtVisionGlobal;
        private LabelControl LblDomicilioEnvio;
        private Uc_TextBox TxtDomicilioEnvio;
        private LabelControl LblCodPostalEnvio;
        private Uc_TextBox TxtCodPostalEnvio;
        private LabelControl LblPoblacionEnvio;
        private Uc_TextBox TxtPoblacionEnvio;
        private LabelControl LblProvinciaEnvio;
        private Uc_TextBox TxtProvinciaEnvio;
        private LabelControl LblPaisEnvio;
        private Uc_TextBox TxtPaisEnvio;
        private Uc_TextBox TxtPaisEnvio_Desc;
        private SimpleButton BtBuscarPaisEnvio;
        private LabelControl LblTipo;
        private ImageComboBoxEdit CboTipo;
        private LabelControl LblDiscrecional;
        private ImageComboBoxEdit CboDiscrecional;
        private LabelControl LblFormaPago;
        private ImageComboBoxEdit CboFormaPago;
        private LabelControl LblDiasPago;
        private Uc_TextBox TxtDiaPago1;
        private Uc_TextBox TxtDiaPago2;
        private Uc_TextBox TxtDiaPago3;
        private LabelControl LblFacturarEn;
        /// <summary>
        /// Company that invoices the client; changing its selection rebuilds the bank-account list
        /// in CboCuentaBancaria.
        /// </summary>
        private ImageComboBoxEdit CboFacturarEn;
        private LabelControl LblCuentaBancaria;
        /// <summary>
        /// Bank accounts of the company chosen in CboFacturarEn; cleared and refilled on every
        /// change of that combo.
        /// </summary>
        private ImageComboBoxEdit CboCuentaBancaria;
        private LabelControl LblCuentaBancariaCliente;
        private Uc_TextBox TxtCuentaBancariaCliente;
        private LabelControl LblIBAN;
        private Uc_TextBox TxtIBAN;
        private LabelControl LblSWIFT;
        private Uc_TextBox TxtSWIFT;
        private LabelControl LblLimiteCredito;
        private Uc_TextBox TxtLimiteCredito;
        private LabelControl LblTarifa;
        /// <summary>
        /// Rate code, filled either by the rate search or by LoadDatos; empty text is saved as 0.
        /// </summary>
        private Uc_TextBox TxtCodTarifa;
        private Uc_TextBox TxtDesTarifa;
        private SimpleButton BtBuscarTarifa;
        private LabelControl LblGrupoRetenciones;
        /// <summary>
        /// Hidden by InitForm and shown again in LoadDatos only when the company has access to the
        /// retention-group module; empty text is saved as 0.
        /// </summary>
        private Uc_TextBox TxtCodGrupoRetenciones;
        private Uc_TextBox TxtDesGrupoRetenciones;
        private SimpleButton BtBuscarGrupoRetenciones;
        private LabelControl LblTextoFactura;
        private Uc_TextBox TxtTextoFactura;
        private LabelControl LblComentariosParteTrabajo;
        private Uc_TextBox TxtComentariosParteTrabajo;
        private CheckEdit ChkIncluirCierreEnFactura;
        private CheckEdit ChkIncluirItinerarioEnFactura;
        private CheckEdit ChkMostrarHoraEnLaFactura;
        private LabelControl LblConocido;
        private ImageComboBoxEdit CboConocido;
        private GridControl GridReferencias;
        private GridView gvReferencias;
        private SimpleButton BtNuevaReferencia;
        private SimpleButton BtModificarReferencia;
        private SimpleButton BtEliminarReferencia;
        private GridControl GridPlacas;
        private GridView gvPlacas;
        private SimpleButton BtNuevaPlaca;
        private SimpleButton BtModificarPlaca;
        private SimpleButton BtEliminarPlaca;
        private GridControl GridContactos;
        private GridView gvContactos;
        private SimpleButton BtNuevoContacto;
        private SimpleButton BtModificarContacto;
        private SimpleButton BtEliminarContacto;
        private GridControl GridSatisfaccion;
        private GridView gvSatisfaccion;
        private GridControl GridDocumentacion;
        private GridView gvDocumentacion;
        private SimpleButton BtNuevaDocumentacion;
        private SimpleButton BtModificarDocumentacion;
        private SimpleButton BtEliminarDocumentacion;
        private GridControl GridConductoresProhibidos;
        private GridView gvConductoresProhibidos;
        /// <summary>
        /// Temporary fields filled by the driver search; BtNuevoConductorProhibido_Click reads the
        /// code and then clears both boxes.
        /// </summary>
        private Uc_TextBox TxtCodConductorProhibido;
        private Uc_TextBox TxtDesConductorProhibido;
        private SimpleButton BtNuevoConductorProhibido;
        private SimpleButton BtEliminarConductorProhibido;
        private LabelControl LblFacturaeContacto;
        private Uc_TextBox TxtFacturaeContactoNombre;
        private Uc_TextBox TxtFacturaeContactoMail;
        private LabelControl LblTipoFacturae;
        private ImageComboBoxEdit CboTipoFacturae;
        private LabelControl LblFormaPagoFacturaE;
        /// <summary>
        /// LoadDatos fills this combo with "04" preselected in both insert and update mode.
        /// </summary>
        private ImageComboBoxEdit CmbFormaPagoFacturaE;
        private GridControl GridCentrosAdministrativos;
        private GridView gvCentrosAdministrativos;
        private SimpleButton BtNuevoCentroAdministrativo;
        private SimpleButton BtModificarCentroAdministrativo;
        private SimpleButton BtEliminarCentroAdministrativo;
        private GridControl GridEstadisticas;
        private GridView gvEstadisticas;
        private LabelControl LblNumUsuarios;
        private SimpleButton BtUsuarios;
        private GridControl GridRutasVinculadas;
        private GridView gvRutasVinculadas;
        private GridControl GridActividad;
        private GridView gvActividad;
        private SimpleButton BtActividadNuevo;
        private SimpleButton BtActividadModificar;
        private SimpleButton BtActividadEliminar;
        /// <summary>
        /// Free-text notes saved as OBSERVACION; non-empty notes mark the header of xtraTabPage3 in
        /// red.
        /// </summary>
        private MemoEdit TxtNotas;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        /// <summary>
        /// Panel docked at the bottom that holds the Accept and Cancel buttons outside the tab
        /// pages.
        /// </summary>
        private System.Windows.Forms.Panel PnlBotonesDesigner;

        /// <summary>
        /// Opens an empty form for a new client.
        /// </summary>
        public Frm_Cliente()
        {
            // InitForm runs before sEstado is set; it does not read sEstado, and the data that
            // depends on the mode is loaded later in Load.
            InitForm();
            // With this mode LoadDatos proposes a new code and leaves _codCliente at 0.
            sEstado = "INSERT";
        }

        /// <summary>
        /// Opens an existing client for editing.
        /// </summary>
        public Frm_Cliente(int CodCliente)
        {
            // Same construction as a new client; only the mode and key differ.
            InitForm();
            sEstado = "UPDATE";
            // LoadDatos reads the record with this key, and every tab grid and child dialog is
            // scoped to it.
            _codCliente = CodCliente;
        }

        /// <summary>
        /// Prepares the controls that do not depend on the mode: masks, locked description fields,
        /// the state combo, hidden retention controls and grid columns. It opens the waiting form,
        /// which Frm_Cliente_Load closes after LoadDatos.
        /// </summary>
        private void InitForm()
        {
            // Creates all the controls; every following line uses them, so this call has to come
            // first.
            InitializeComponent();
            // Shown here and closed in Frm_Cliente_Load, so the waiting form covers both
            // construction and data loading.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
            Utilidades.AplicarMascaraFecha(TxtFechaAlta);
            Utilidades.AplicarMascaraImporte(TxtLimiteCredito);
            Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable);
            // The description boxes are locked because they are filled by the search forms or by
            // LoadDatos, not typed.
            Utilidades.BloquearTxt(TxtPais_Desc);
            Utilidades.BloquearTxt(TxtPaisEnvio_Desc);
            Utilidades.BloquearTxt(TxtDesTarifa);
            Utilidades.BloquearTxt(TxtDesGrupoRetenciones);
            Utilidades.BloquearTxt(TxtDesConductorProhibido);
            // The stored values are "A" and "I"; only the displayed text is translated, so saved
            // data does not depend on the language.
            Utilidades.AnadirImageItemCombo(CboEstado, Utilidades.Traducir("tActivo"), "A", 0);
            Utilidades.AnadirImageItemCombo(CboEstado, Utilidades.Traducir("tInactivo"), "I", 0);
            // Retention-group controls start hidden; LoadDatos shows them only when the company
            // has the module.
            LblGrupoRetenciones.Visible = false;
            TxtCodGrupoRetenciones.Visible = false;
            TxtDesGrupoRetenciones.Visible = false;
            BtBuscarGrupoRetenciones.Visible = false;
            // Statistics stay hidden for new clients; in update mode LoadDatos shows them only
            // when Utilidades.PuedoVerPreciosTrafico allows it.
            TabEstadisticas.PageVisible = false;
            // Columns are added once here, before any data source is bound by the tab loaders.
            IniciarGridContactos();
            IniciarGridsVarios();
        }

        /// <summary>
        /// Load fills the form and then closes the waiting form that InitForm opened.
        /// </summary>
        private void Frm_Cliente_Load(object sender, EventArgs e)
        {
            // Exceptions inside the main try block of LoadDatos are caught and kept in
            // sErrorAlCargar, so the waiting form is still closed and the form opens with the
            // fields filled up to that point.
            LoadDatos();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Runs once the form is visible, because focusing a control and opening a dialog only work
        /// after the form is displayed.
        /// </summary>
        private void Frm_Cliente_Shown(object sender, EventArgs e)
        {
            if (NombreControlFocusAlAbrir.Length > 0)
            {
                // Searches nested controls too (the second argument is true), so a field placed on
                // any tab page can be found by its Name.
                Control[] controles = Controls.Find(NombreControlFocusAlAbrir, true);
                if (controles.Length > 0)
                {
                    // The Facturacion page is selected before Focus, because a control on a hidden
                    // page cannot take the focus; this assumes the requested control is on that
                    // page, as TxtIBAN is.
                    TabControl.SelectedTabPage = TabFacturacion;
                    controles[0].Focus();
                }
            }

            if (CodActividadPrecarga > 0)
            {
                TabControl.SelectedTabPage = TabActividad;
                CargarTabActividad();
                // The grid is loaded first so the row can be located; int.MinValue is the value of
                // GridControl.InvalidRowHandle that Posicionar checks, meaning no row has that
                // activity code.
                int fila = gvActividad.LocateByValue("COD_ACTIVIDAD", CodActividadPrecarga);
                if (fila != int.MinValue) gvActividad.FocusedRowHandle = fila;
                gvActividad.Focus();
                // The activity is opened modally over the client form, and the grid is reloaded
                // afterwards to show any change made in it.
                new Frm_Cliente_Actividad(_codCliente, CodActividadPrecarga).ShowDialog();
                CargarTabActividad();
            }
        }

        /// <summary>
        /// Fills a new client with the data of an imported service's customer.
        /// </summary>
        public void NuevoClienteFromImportacionXML(string Nif, string Nombre, string CodPostal, string Poblacion, string Domicilio,
                                                   string Telefono, string Movil, string Fax, string Email)
        {
            // Only copies values into the boxes. In insert mode LoadDatos does not touch these
            // fields, so the values survive whether this runs before or after Load; the mobile
            // number goes into TxtTelefono2.
            TxtCIF.Text = Nif;
            TxtNombre.Text = Nombre;
            TxtCodPostal.Text = CodPostal;
            TxtPoblacion.Text = Poblacion;
            TxtDomicilio.Text = Domicilio;
            TxtTelefono1.Text = Telefono;
            TxtTelefono2.Text = Movil;
            TxtFax.Text = Fax;
            TxtMail.Text = Email;
        }

        /// <summary>
        /// Only records the code; Frm_Cliente_Shown opens the activity, so it must be called before
        /// the form is shown.
        /// </summary>
        public void PrecargaActividad(int CodActividad)
        {
            CodActividadPrecarga = CodActividad;
        }

        /// <summary>
        /// Saves the client: required fields, code not 0, tax-id warning, then Insert or Update.
        /// Every failure returns early and leaves the form open with its data.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Controls are identified by their Name; ValidarFormularios.ValidarForm returns false
            // when any of them is not valid, and the save stops there.
            List<string> camposAValidar = new List<string>();
            camposAValidar.Add(TxtCodigo.Name);
            camposAValidar.Add(TxtNombre.Name);
            camposAValidar.Add(CboFormaPago.Name);
            camposAValidar.Add(CboFacturarEn.Name);
            camposAValidar.Add(CboGrupoCliente.Name);
            if (!ValidarFormularios.ValidarForm(this, camposAValidar.ToArray())) return;

            // A code of 0 passes the required-field check as text but is refused here.
            if (Convert.ToInt32(TxtCodigo.Text) == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarElRegistroConCodigo0", Uc_MessageBox.Tipo.Error);
                return;
            }

            // A new entity is filled from every control, in update mode as well, so the Update
            // stores what the form shows, including fields the user did not change.
            Capa_Negocio.Cliente oCliente = new Capa_Negocio.Cliente();
            oCliente.COD_CLIENTE = Convert.ToInt32(TxtCodigo.Text);
            oCliente.NIF = TxtCIF.Text;
            oCliente.NOMBRE = TxtNombre.Text;
            oCliente.DOMICILIO = TxtDomicilio.Text;
            oCliente.COD_POSTAL = TxtCodPostal.Text;
            oCliente.POBLACION = TxtPoblacion.Text;
            oCliente.PROVINCIA = TxtProvincia.Text;
            oCliente.COD_PAIS = TxtPais.Text;
            oCliente.ENVIO_DOMICILIO = TxtDomicilioEnvio.Text;
            oCliente.ENVIO_COD_POSTAL = TxtCodPostalEnvio.Text;
            oCliente.ENVIO_POBLACION = TxtPoblacionEnvio.Text;
            oCliente.ENVIO_PROVINCIA = TxtProvinciaEnvio.Text;
            oCliente.ENVIO_COD_PAIS = TxtPaisEnvio.Text;
            oCliente.TELEFONO_1 = TxtTelefono1.Text;
            oCliente.TELEFONO_2 = TxtTelefono2.Text;
            oCliente.FAX = TxtFax.Text;
            oCliente.URL = TxtWeb.Text;
            oCliente.E_MAIL = TxtMail.Text;
            oCliente.CONTACTO = TxtContacto.Text;
            oCliente.CUENTA_CONTABLE = TxtCuentaContable.Text;
            // For the default LemonChiffon (255, 250, 205) ToArgb gives 0xFFFFFACD, stored as
            // "-1331"; LoadDatos treats "0" or an empty string as no color.
            oCliente.COLOR = TxtColor.Color.ToArgb().ToString();
            // Combos with no selection leave these entity fields at their default values instead
            // of writing a null.
            if (CboIdiomaComunicacion.EditValue != null) oCliente.COD_IDIOMA_COMUNICACION = CboIdiomaComunicacion.EditValue.ToString();
            if (CboTipo.EditValue != null) oCliente.COD_TIPO_FACT = CboTipo.EditValue.ToString();
            if (CboDiscrecional.EditValue != null) oCliente.COD_FACT_DIS = CboDiscrecional.EditValue.ToString();
            // Forma de pago and Facturar en are required by the validation above, so they are
            // converted without a null check.
            oCliente.COD_FORMA_PAGO = Convert.ToInt32(CboFormaPago.EditValue);
            if (CmbFormaPagoFacturaE.EditValue != null) oCliente.COD_FORMA_PAGO_FACTURAE = CmbFormaPagoFacturaE.EditValue.ToString();
            if (CboTipoFacturae.EditValue != null) oCliente.TIPO_FACTURAE = CboTipoFacturae.EditValue.ToString();
            // An empty payment day is stored as 0; typed text goes through Convert.ToInt32
            // directly.
            oCliente.DIA_PAGO_1 = TxtDiaPago1.Text.Length > 0 ? Convert.ToInt32(TxtDiaPago1.Text) : 0;
            oCliente.DIA_PAGO_2 = TxtDiaPago2.Text.Length > 0 ? Convert.ToInt32(TxtDiaPago2.Text) : 0;
            oCliente.DIA_PAGO_3 = TxtDiaPago3.Text.Length > 0 ? Convert.ToInt32(TxtDiaPago3.Text) : 0;
            if (CboGrupoCliente.EditValue != null) oCliente.COD_CLIENTE_GRUPO = Convert.ToInt32(CboGrupoCliente.EditValue);
            if (CboCuentaBancaria.EditValue != null) oCliente.COD_CUENTA = Convert.ToInt32(CboCuentaBancaria.EditValue);
            oCliente.COD_EMPRESA_FACT = Convert.ToInt32(CboFacturarEn.EditValue);
            oCliente.TEXTO_FACTURA = TxtTextoFactura.Text;
            oCliente.OBSERVACION = TxtNotas.Text;
            oCliente.LUGAR_SALIDA = TxtLugarSalidaPorDefecto.Text;
            oCliente.POBLACION_SALIDA = TxtLugarSalidaPorDefecto_Poblacion.Text;
            oCliente.COD_MUNICIPIO_ORIGEN = TxtCodMunicipioOrigen.Text.Length > 0 ? Convert.ToInt32(TxtCodMunicipioOrigen.Text) : 0;
            oCliente.AVISO = TxtAviso.Text;
            oCliente.CUENTA_BANCO_CLIENTE = TxtCuentaBancariaCliente.Text;
            oCliente.FECHA_ALTA = TxtFechaAlta.DateTime;
            // An empty credit limit is stored as 0; otherwise the text is parsed with
            // Convert.ToDecimal under the current culture.
            oCliente.LIMITE_CREDITO = TxtLimiteCredito.Text.Length > 0 ? Convert.ToDecimal(TxtLimiteCredito.Text) : 0;
            oCliente.INCLUIR_CIERRE_EN_FACTURA = ChkIncluirCierreEnFactura.Checked;
            oCliente.COD_TARIFA = TxtCodTarifa.Text.Length > 0 ? Convert.ToInt32(TxtCodTarifa.Text) : 0;
            oCliente.COMENTARIOS_PARTE_TRABAJO = TxtComentariosParteTrabajo.Text;
            // This flag is stored as the text "S" or "N", while the other checkboxes are stored as
            // booleans.
            oCliente.INCLUIR_ITINERARIO_FACT = ChkIncluirItinerarioEnFactura.Checked ? "S" : "N";
            if (CboEstado.EditValue != null) oCliente.ESTADO = CboEstado.EditValue.ToString();
            if (CboConocido.EditValue != null) oCliente.COD_CONOCIDO = Convert.ToInt32(CboConocido.EditValue);
            oCliente.COD_GRUPO_RETENCIONES = TxtCodGrupoRetenciones.Text.Length > 0 ? Convert.ToInt32(TxtCodGrupoRetenciones.Text) : 0;
            oCliente.MOSTRAR_HORA_FACTURA = ChkMostrarHoraEnLaFactura.Checked;
            oCliente.FINDER_ACTIVADO_OV = chkVolcanoFinderActivadoParaClientes.Checked;
            oCliente.NO_ENVIOS_COMERCIALES = ChkNoEnviosComerciales.Checked;
            oCliente.IBAN = TxtIBAN.Text;
            oCliente.SWIFT = TxtSWIFT.Text;
            oCliente.CONTACTO_FACTURAE_NOMBRE = TxtFacturaeContactoNombre.Text;
            oCliente.CONTACTO_FACTURAE_MAIL = TxtFacturaeContactoMail.Text;

            // A tax id that another client already has is only a warning.
            if (TxtCIF.Text.Length > 0)
            {
                // Element 0 carries the status text and element 1 the client found. The warning
                // only appears when the matching client has a different code, so saving a client
                // with its own tax id asks nothing.
                object[] resultado = new ConsultaCliente().BuscarClientePorCIF(TxtCIF.Text);
                if (resultado[0].ToString() == "SI_EXISTE_CLIENTE" && ((Capa_Negocio.Cliente)resultado[1]).COD_CLIENTE != oCliente.COD_CLIENTE)
                {
                    // Answering no cancels the save and leaves the form open.
                    if (!Uc_MessageBox.Confirm("tAtencion", "MYaExisteUnClienteConEseCIFNIFDeseaContinuar")) return;
                }
            }

            if (sEstado == "UPDATE")
            {
                // Update returns -1 on failure; the error is shown and the form stays open.
                if (oCliente.Update() == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else if (sEstado == "INSERT")
            {
                // TxtCodigo_Leave only warns and gives the focus back, so the code is checked
                // again here and a taken code blocks the insert.
                if (new ConsultaCliente().Existe(oCliente.COD_CLIENTE))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                if (oCliente.Insert() == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            // Reached only after a successful Insert or Update; the caller reads the stored code
            // from here.
            iUltimoIdInsertado = oCliente.COD_CLIENTE;
            Close();
        }

        /// <summary>
        /// The search form gets both the code box and the description box, and the string selects
        /// which table is searched.
        /// </summary>
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtPais, TxtPais_Desc, "PAIS");
        }

        private void BtBuscarPaisEnvio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtPaisEnvio, TxtPaisEnvio_Desc, "PAIS");
        }

        private void BtBuscarTarifa_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTarifa, TxtDesTarifa, "TARIFA");
        }

        private void BtBuscarGrupoRetenciones_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodGrupoRetenciones, TxtDesGrupoRetenciones, "GRUPO_RETENCIONES");
        }

        private void BtVisionGlobal_Click(object sender, EventArgs e)
        {
            // Opens the global view for _codCliente; the button is hidden for new clients and for
            // users without the price permission.
            new Frm_Cliente_VisionGlobal(_codCliente).ShowDialog();
        }

        /// <summary>
        /// Returns the key of the selected row of a tab's grid, or -1 when none (or the filter row) is selected.
        /// </summary>
        private int CodigoSeleccionado(GridView gv, string campo)
        {
            int[] filas = gv.GetSelectedRows();
            if (filas.Length != 1 || filas[0] < 0) return -1;
            // Reads the key column added by the Iniciar... methods, so the grid's data source must
            // contain that column.
            return Convert.ToInt32(gv.GetRowCellValue(filas[0], campo));
        }

        /// <summary>
        /// Used after a child dialog closes and its grid is reloaded, to focus the row that was
        /// added or edited.
        /// </summary>
        private static void Posicionar(GridView gv, string campo, int valor)
        {
            int fila = gv.LocateByValue(campo, valor);
            // When no row has the value, for example because the new-record dialog was closed
            // without saving, the focus is left where it was.
            if (fila != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gv.FocusedRowHandle = fila;
                gv.Focus();
            }
        }

        #region Varios: referencias y placas
        /// <summary>
        /// The key columns are added with the extra false argument, which the description columns
        /// do not pass; they are still in the data so CodigoSeleccionado can read them.
        /// </summary>
        private void IniciarGridsVarios()
        {
            Utilidades.AnadirColumna(gvReferencias, "COD_REFERENCIA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvReferencias, "DESCRIPCION", Utilidades.Traducir("tReferencia"), 0, 100);
            Utilidades.AnadirColumna(gvPlacas, "COD_PLACA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvPlacas, "DESCRIPCION", Utilidades.Traducir("tNombre"), 0, 100);
        }

        private void CargarDatosReferencia()
        {
            // Replaces the whole data source, so each reload drops the previous selection;
            // Posicionar restores the focus afterwards where it is called.
            GridReferencias.DataSource = new ConsultaClienteReferencia().ConsultaGrid(_codCliente);
        }

        private void CargarDatosPlaca()
        {
            GridPlacas.DataSource = new ConsultaClientePlaca().ConsultaGrid(_codCliente);
        }

        /// <summary>
        /// The dialog is modal, so the grid is reloaded only after it closes, and the new row is
        /// focused by the code the dialog reports in iUltimoIdInsertado.
        /// </summary>
        private void BtNuevaReferencia_Click(object sender, EventArgs e)
        {
            Frm_ClienteReferencia frm = new Frm_ClienteReferencia(_codCliente);
            frm.ShowDialog();
            CargarDatosReferencia();
            Posicionar(gvReferencias, "COD_REFERENCIA", frm.iUltimoIdInsertado);
        }

        /// <summary>
        /// Same dialog opened with the selected reference code; after the reload the row with that
        /// code gets the focus again.
        /// </summary>
        private void BtModificarReferencia_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvReferencias, "COD_REFERENCIA");
            if (cod < 0) return;
            new Frm_ClienteReferencia(_codCliente, cod).ShowDialog();
            CargarDatosReferencia();
            Posicionar(gvReferencias, "COD_REFERENCIA", cod);
        }

        /// <summary>
        /// A double click on the grid runs the same handler as the Modify button.
        /// </summary>
        private void GridReferencias_DoubleClick(object sender, EventArgs e)
        {
            BtModificarReferencia_Click(sender, e);
        }

        /// <summary>
        /// Asks for confirmation only when exactly one row is selected; when Delete returns -1 an
        /// error is shown, and the grid is reloaded in both cases.
        /// </summary>
        private void BtEliminarReferencia_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvReferencias, "COD_REFERENCIA");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteReferencia oReg = new ClienteReferencia();
            oReg.COD_CLIENTE = _codCliente;
            oReg.COD_REFERENCIA = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosReferencia();
        }

        /// <summary>
        /// Plates follow the same add, modify and delete steps as references, with COD_PLACA as the
        /// key.
        /// </summary>
        private void BtNuevaPlaca_Click(object sender, EventArgs e)
        {
            Frm_ClientePlaca frm = new Frm_ClientePlaca(_codCliente);
            frm.ShowDialog();
            CargarDatosPlaca();
            Posicionar(gvPlacas, "COD_PLACA", frm.iUltimoIdInsertado);
        }

        private void BtModificarPlaca_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvPlacas, "COD_PLACA");
            if (cod < 0) return;
            new Frm_ClientePlaca(_codCliente, cod).ShowDialog();
            CargarDatosPlaca();
            Posicionar(gvPlacas, "COD_PLACA", cod);
        }

        private void GridPlacas_DoubleClick(object sender, EventArgs e)
        {
            BtModificarPlaca_Click(sender, e);
        }

        private void BtEliminarPlaca_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvPlacas, "COD_PLACA");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClientePlaca oReg = new ClientePlaca();
            oReg.COD_CLIENTE = _codCliente;
            oReg.COD_PLACA = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosPlaca();
        }
        #endregion

        #region Contactos
        /// <summary>
        /// The integers passed after each caption are layout arguments of Utilidades.AnadirColumna;
        /// ID_CONTACTO is the key read by CodigoSeleccionado.
        /// </summary>
        private void IniciarGridContactos()
        {
            Utilidades.AnadirColumna(gvContactos, "ID_CONTACTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvContactos, "NOMBRE", Utilidades.Traducir("tNombre"), 0, 70);
            Utilidades.AnadirColumna(gvContactos, "CARGO", Utilidades.Traducir("tCargo"), 1, 40);
            Utilidades.AnadirColumna(gvContactos, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 2, 20);
            Utilidades.AnadirColumna(gvContactos, "EMAIL", Utilidades.Traducir("tMail"), 3, 50);
        }

        private void CargarDatosContacto()
        {
            GridContactos.DataSource = new ConsultaClienteContacto().ConsultaGrid(_codCliente);
        }

        /// <summary>
        /// The contact dialog reports the new key through iUltimoIdInsertado, which Posicionar uses
        /// after the reload.
        /// </summary>
        private void BtNuevoContacto_Click(object sender, EventArgs e)
        {
            Frm_ClienteContacto frm = new Frm_ClienteContacto(_codCliente);
            frm.ShowDialog();
            CargarDatosContacto();
            Posicionar(gvContactos, "ID_CONTACTO", frm.iUltimoIdInsertado);
        }

        private void BtModificarContacto_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvContactos, "ID_CONTACTO");
            if (cod < 0) return;
            new Frm_ClienteContacto(_codCliente, cod).ShowDialog();
            CargarDatosContacto();
            Posicionar(gvContactos, "ID_CONTACTO", cod);
        }

        private void GridContactos_DoubleClick(object sender, EventArgs e)
        {
            BtModificarContacto_Click(sender, e);
        }

        /// <summary>
        /// The contact is identified by the pair of client code and ID_CONTACTO.
        /// </summary>
        private void BtEliminarContacto_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvContactos, "ID_CONTACTO");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteContacto oReg = new ClienteContacto();
            oReg.COD_CLIENTE = _codCliente;
            oReg.ID_CONTACTO = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosContacto();
        }
        #endregion

        #region Satisfacción, estadísticas y usuarios
        /// <summary>
        /// The survey query takes a dictionary of filters instead of a plain code, and here it is
        /// filtered by client only.
        /// </summary>
        private void CargarDatosSatisfaccion()
        {
            Dictionary<string, object> filtros = new Dictionary<string, object>();
            filtros.Add("COD_CLIENTE", _codCliente);
            GridSatisfaccion.DataSource = new ConsultaEncuestaCliente().ConsultaGrid(filtros);
        }

        /// <summary>
        /// Services of the client per month of the current year.
        /// </summary>
        private void LoadDatosFacturacion()
        {
            // Passes the year of today's date, so the grid always shows the current calendar year.
            GridEstadisticas.DataSource = new ConsultaCliente().ConsultaGrafico(_codCliente, DateTime.Today.Year);
        }

        private void IniciarGridRutasVinculadas()
        {
            // Called on every click of the Usuarios page; it only makes the linked-routes grid
            // read-only.
            gvRutasVinculadas.OptionsBehavior.Editable = false;
        }

        private void CargarRutasVinculadas()
        {
            GridRutasVinculadas.DataSource = new ConsultaServicioRuta().ConsultaGridNoCanceladasPorCliente(_codCliente);
        }

        private void CargarGraficaUsuarios()
        {
            // The label shows the translated caption, a colon and the number returned by
            // ContarUsuarios.
            LblNumUsuarios.Text = Utilidades.Traducir("tUsuarios") + ": " + new ConsultaClienteUsuario().ContarUsuarios(_codCliente);
        }

        private void BtUsuarios_Click(object sender, EventArgs e)
        {
            // The count is refreshed after the user dialog closes, because users may have been
            // added or removed there.
            new Frm_Cliente_BuscadorUsuarios(_codCliente).ShowDialog();
            CargarGraficaUsuarios();
        }
        #endregion

        #region Documentación
        private void CargarDatosDocumento()
        {
            // The rows pass through Utilidades.AplicarPermisosCategorias before they are bound.
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(new ConsultaClienteDocumento().ConsultaGrid(_codCliente));
        }

        private void BtNuevaDocumentacion_Click(object sender, EventArgs e)
        {
            // "CLIENTE" and the "CLI_" prefix identify where the document belongs; iCod1 ties it
            // to this client.
            Frm_Documento oFrm = new Frm_Documento("CLIENTE", "CLI_");
            oFrm.iCod1 = _codCliente;
            oFrm.ShowDialog();
            CargarDatosDocumento();
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvDocumentacion, "COD_DOCUMENTO");
            if (cod < 0) return;
            // The document code goes both to the constructor and to CodDocumento.
            Frm_Documento oFrm = new Frm_Documento("CLIENTE", cod, "CLI_");
            oFrm.iCod1 = _codCliente;
            oFrm.CodDocumento = cod;
            oFrm.ShowDialog();
            CargarDatosDocumento();
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            BtModificarDocumentacion_Click(sender, e);
        }

        /// <summary>
        /// The stored file is removed first, using the "CLI_" prefix and the row's ID_GUID; the
        /// database row is deleted only when the file removal succeeds, so a failed file removal
        /// keeps the record.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvDocumentacion, "COD_DOCUMENTO");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteDocumento oReg = new ClienteDocumento();
            oReg.COD_CLIENTE = _codCliente;
            oReg.COD_DOCUMENTO = cod;
            // CodigoSeleccionado has already confirmed exactly one valid selected row, so element
            // 0 of GetSelectedRows is that row.
            oReg.ID_GUID = Convert.ToString(gvDocumentacion.GetRowCellValue(gvDocumentacion.GetSelectedRows()[0], "ID_GUID"));
            if (!GestionArchivos.Eliminar("CLI_", oReg.ID_GUID))
                Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
            else if (oReg.Delete() == -1)
                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosDocumento();
        }
        #endregion

        #region Conductores prohibidos
        private void CargarConductoresProhibidos()
        {
            GridConductoresProhibidos.DataSource = new ConsultaClienteConductorProhibido().ConsultaGrid(_codCliente);
        }

        /// <summary>
        /// The driver is picked with the search form; an empty code afterwards means nothing was
        /// chosen.
        /// </summary>
        private void BtNuevoConductorProhibido_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductorProhibido, TxtDesConductorProhibido);
            if (TxtCodConductorProhibido.Text.Length == 0) return;

            int codConductor = Convert.ToInt32(TxtCodConductorProhibido.Text);
            // A driver already banned for this client is not inserted again; the fields are
            // cleared and the grid reloaded either way.
            if (!new ConsultaClienteConductorProhibido().Existe(_codCliente, codConductor))
            {
                ClienteConductorProhibido oReg = new ClienteConductorProhibido();
                oReg.COD_CLIENTE = _codCliente;
                oReg.COD_CONDUCTOR = codConductor;
                if (oReg.Insert() == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            }
            TxtCodConductorProhibido.Text = string.Empty;
            TxtDesConductorProhibido.Text = string.Empty;
            CargarConductoresProhibidos();
        }

        private void BtEliminarConductorProhibido_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvConductoresProhibidos, "COD_CONDUCTOR");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteConductorProhibido oReg = new ClienteConductorProhibido();
            oReg.COD_CLIENTE = _codCliente;
            oReg.COD_CONDUCTOR = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarConductoresProhibidos();
        }
        #endregion

        #region FacturaE: centros administrativos
        private void CargarCentrosAdministrativos()
        {
            GridCentrosAdministrativos.DataSource = new ConsultaClienteCentroAdministrativo().ConsultaGrid(_codCliente);
        }

        /// <summary>
        /// The new administrative centre is not focused afterwards, because its key is not read
        /// back from the dialog.
        /// </summary>
        private void BtNuevoCentroAdministrativo_Click(object sender, EventArgs e)
        {
            new Frm_Cliente_Centro_Administrativo(_codCliente).ShowDialog();
            CargarCentrosAdministrativos();
        }

        private void BtModificarCentroAdministrativo_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvCentrosAdministrativos, "ID_CENTRO_ADMINISTRATIVO");
            if (cod < 0) return;
            new Frm_Cliente_Centro_Administrativo(_codCliente, cod).ShowDialog();
            CargarCentrosAdministrativos();
            Posicionar(gvCentrosAdministrativos, "ID_CENTRO_ADMINISTRATIVO", cod);
        }

        private void GridCentrosAdministrativos_DoubleClick(object sender, EventArgs e)
        {
            BtModificarCentroAdministrativo_Click(sender, e);
        }

        /// <summary>
        /// Centres are identified by the pair of client code and ID_CENTRO_ADMINISTRATIVO.
        /// </summary>
        private void BtEliminarCentroAdministrativo_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvCentrosAdministrativos, "ID_CENTRO_ADMINISTRATIVO");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteCentroAdministrativo oReg = new ClienteCentroAdministrativo();
            oReg.COD_CLIENTE = _codCliente;
            oReg.ID_CENTRO_ADMINISTRATIVO = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarCentrosAdministrativos();
        }
        #endregion

        #region Actividad
        /// <summary>
        /// Also called from Frm_Cliente_Shown when an activity is preloaded.
        /// </summary>
        private void CargarTabActividad()
        {
            GridActividad.DataSource = new ConsultaClienteActividad().ConsultaGrid(_codCliente);
        }

        private void BtActividadNuevo_Click(object sender, EventArgs e)
        {
            new Frm_Cliente_Actividad(_codCliente).ShowDialog();
            CargarTabActividad();
        }

        private void BtActividadModificar_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvActividad, "COD_ACTIVIDAD");
            if (cod < 0) return;
            new Frm_Cliente_Actividad(_codCliente, cod).ShowDialog();
            CargarTabActividad();
            Posicionar(gvActividad, "COD_ACTIVIDAD", cod);
        }

        private void GridActividad_DoubleClick(object sender, EventArgs e)
        {
            BtActividadModificar_Click(sender, e);
        }

        /// <summary>
        /// Activities are identified by the pair of client code and COD_ACTIVIDAD.
        /// </summary>
        private void BtActividadEliminar_Click(object sender, EventArgs e)
        {
            int cod = CodigoSeleccionado(gvActividad, "COD_ACTIVIDAD");
            if (cod < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            ClienteActividad oReg = new ClienteActividad();
            oReg.COD_CLIENTE = _codCliente;
            oReg.COD_ACTIVIDAD = cod;
            if (oReg.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarTabActividad();
        }
        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Loads the company label, permissions and module access, then fills the fields for the
        /// mode in sEstado. Only the steps inside the try block store their exceptions in
        /// sErrorAlCargar.
        /// </summary>
        private void LoadDatos()
        {
            ConsultaCompanyConfig cConfig = new ConsultaCompanyConfig();
            CompanyConfig oC = cConfig.CargarFicha(Globals.ID_COMPANY);
            // The tax-id label keeps its designer text unless the company defines its own literal.
            if (oC.LITERAL_NIF.Length > 0) labelControl2.Text = oC.LITERAL_NIF;

            //recuperamos los permisos que tiene el usuario
            ConsultaUsuarioMantenimiento cUM = new ConsultaUsuarioMantenimiento();
            // Without the Clientes permission a warning is shown and loading stops; the form still
            // opens, with no client data and none of the mode-specific changes below.
            if (!cUM.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.Clientes))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAClientes", Uc_MessageBox.Tipo.Warning);
                return;
            }

            //recuperamos los accesos a los modulos de esta empresa (para ver si puede ver las acciones de tarificar y asignar grupo de retenciones)
            ConsultaModulosAcceso Accesos = new ConsultaModulosAcceso();
            // Only this module's access makes the retention-group controls hidden by InitForm
            // visible again.
            if (Accesos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TARIFICAR_RETENCIONES_CLIENTES, Globals.ID_COMPANY))
            {
                LblGrupoRetenciones.Visible = true;
                TxtCodGrupoRetenciones.Visible = true;
                TxtDesGrupoRetenciones.Visible = true;
                BtBuscarGrupoRetenciones.Visible = true;

            }

            // When the form is opened to complete the accounting account, that field takes the
            // focus and turns red.
            if (CC_Cliente == "CUENTA_CONTABLE")
            {
                TxtCuentaContable.Focus();
                TxtCuentaContable.BackColor = Color.Red;
            }


            string s = string.Empty;
            try
            {
                if (sEstado == "INSERT")
                {
                    //Boton Estadísticas
                    this.BtVisionGlobal.Visible = false;

                    int i;
                    ConsultaCliente c = new ConsultaCliente();
                    // Proposes the next code after the one RecuperaId returns; for example 41
                    // becomes 42. The user can still change it, and TxtCodigo_Leave and Accept
                    // check it.
                    i = c.RecuperaId() + 1; TxtCodigo.Text = i.ToString();
                    this.TxtPais.Text = Globals.AppPaisDefecto;
                    // The country description is looked up only when a default country is
                    // configured.
                    if (TxtPais.Text.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(this.TxtPais.Text);
                        this.TxtPais_Desc.Text = pP.NOMBRE;
                    }

                    TxtFechaAlta.DateTime = DateTime.Now;

                    // For a new client the communication language defaults to the current
                    // culture's IETF tag.
                    Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, Cultura.IetfLanguageTag);
                    // The fourth argument is the value to preselect and the last one names the
                    // group of fixed values loaded into the combo.
                    Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, "C", "TIPOFACCLI");
                    Utilidades.CargarComboValoresFijos(CboDiscrecional, ImgListTotal, 0, "T", "TIPODISCLI");
                    Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, 0);
                    Utilidades.CargarComboGrupoCliente(CboGrupoCliente, ImgListTotal, 0, 0);
                    // New clients are invoiced by the active company by default.
                    Utilidades.CargarComboEmpresas(CboFacturarEn, ImgListTotal, 0, Globals.Empresa_Activa);
                    Utilidades.CargarComboValoresFijos(CmbFormaPagoFacturaE, ImgListTotal, 0, "04", "FORMAPAGOFACTURAE"); //recibo
                    Utilidades.SeleccionarItemCombo(CboEstado, "A");

                    TxtColor.Color = System.Drawing.Color.LemonChiffon;
                    // The holiday calendar is keyed by _codCliente, which is still 0 for a client
                    // that has not been saved.
                    this.BtFestivos.Enabled = false;
                }
                else if (sEstado == "UPDATE")
                {
                    // The code is the key used by Update, so it cannot be edited on an existing
                    // client.
                    Utilidades.BloquearTxt(TxtCodigo);
                    ConsultaCliente cCliente = new ConsultaCliente();
                    Capa_Negocio.Cliente rCliente = cCliente.CargarFicha(_codCliente);

                    this.TxtCodigo.Text = rCliente.COD_CLIENTE.ToString();
                    this.TxtCIF.Text = rCliente.NIF.ToString();
                    this.TxtNombre.Text = rCliente.NOMBRE.ToString();
                    this.TxtDomicilio.Text = rCliente.DOMICILIO.ToString();
                    this.TxtCodPostal.Text = rCliente.COD_POSTAL.ToString();
                    this.TxtPoblacion.Text = rCliente.POBLACION.ToString();
                    this.TxtProvincia.Text = rCliente.PROVINCIA.ToString();
                    this.TxtPais.Text = rCliente.COD_PAIS.ToString();
                    // The description is read only when the client has a country code.
                    if (rCliente.COD_PAIS.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(rCliente.COD_PAIS);
                        this.TxtPais_Desc.Text = pP.NOMBRE;
                    }

                    this.TxtDomicilioEnvio.Text = rCliente.ENVIO_DOMICILIO.ToString();
                    this.TxtCodPostalEnvio.Text = rCliente.ENVIO_COD_POSTAL.ToString();
                    this.TxtPoblacionEnvio.Text = rCliente.ENVIO_POBLACION.ToString();
                    this.TxtProvinciaEnvio.Text = rCliente.ENVIO_PROVINCIA.ToString();
                    this.TxtPaisEnvio.Text = rCliente.ENVIO_COD_PAIS.ToString();
                    if (rCliente.ENVIO_COD_PAIS.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(rCliente.ENVIO_COD_PAIS);
                        this.TxtPaisEnvio_Desc.Text = pP.NOMBRE;
                    }

                    this.TxtTelefono1.Text = rCliente.TELEFONO_1.ToString();
                    this.TxtTelefono2.Text = rCliente.TELEFONO_2.ToString();
                    this.TxtFax.Text = rCliente.FAX.ToString();
                    this.TxtWeb.Text = rCliente.URL.ToString();
                    this.TxtMail.Text = rCliente.E_MAIL.ToString();
                    this.TxtContacto.Text = rCliente.CONTACTO.ToString();
                    this.TxtCuentaContable.Text = rCliente.CUENTA_CONTABLE.ToString();
                    // "0" and an empty string both fall back to LemonChiffon; any other value is
                    // parsed as a signed ARGB integer such as "-1331".
                    if (rCliente.COLOR == "0" || rCliente.COLOR == string.Empty)
                    {
                        TxtColor.Color = System.Drawing.Color.LemonChiffon;
                    }
                    else
                    {
                        TxtColor.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(rCliente.COLOR.Trim()));
                    }

                    // A client with no stored language shows the application's default language.
                    if (rCliente.COD_IDIOMA_COMUNICACION.Length > 0)
                        Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, rCliente.COD_IDIOMA_COMUNICACION);
                    else
                        Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, Globals.AppIdiomaDefecto);


                    Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, rCliente.COD_TIPO_FACT.ToString(), "TIPOFACCLI");
                    Utilidades.CargarComboValoresFijos(CboDiscrecional, ImgListTotal, 0, rCliente.COD_FACT_DIS.ToString(), "TIPODISCLI");
                    Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, rCliente.COD_FORMA_PAGO);
                    Utilidades.CargarComboValoresFijos(CmbFormaPagoFacturaE, ImgListTotal, 0, "04", "FORMAPAGOFACTURAE"); //recibo
                    Utilidades.CargarComboValoresFijos(CboTipoFacturae, ImgListTotal, 0, rCliente.TIPO_FACTURAE, "FACTURAE");
                    this.TxtDiaPago1.Text = rCliente.DIA_PAGO_1.ToString(); this.TxtDiaPago2.Text = rCliente.DIA_PAGO_2.ToString(); this.TxtDiaPago3.Text = rCliente.DIA_PAGO_3.ToString();
                    Utilidades.CargarComboGrupoCliente(CboGrupoCliente, ImgListTotal, 0, rCliente.COD_CLIENTE_GRUPO);
                    // CodCuenta is set before CboFacturarEn is loaded: if selecting the company
                    // there raises SelectedIndexChanged, the handler already has the account to
                    // preselect.
                    CodCuenta = rCliente.COD_CUENTA;
                    Utilidades.CargarComboEmpresas(CboFacturarEn, ImgListTotal, 0, rCliente.COD_EMPRESA_FACT);
                    this.TxtTextoFactura.Text = rCliente.TEXTO_FACTURA.ToString();
                    this.TxtNotas.Text = rCliente.OBSERVACION.ToString();
                    this.TxtLugarSalidaPorDefecto.Text = rCliente.LUGAR_SALIDA.ToString();
                    this.TxtLugarSalidaPorDefecto_Poblacion.Text = rCliente.POBLACION_SALIDA.ToString();
                    this.TxtCodMunicipioOrigen.Text = rCliente.COD_MUNICIPIO_ORIGEN.ToString();
                    this.TxtAviso.Text = rCliente.AVISO.ToString();

                    this.TxtCuentaBancariaCliente.Text = rCliente.CUENTA_BANCO_CLIENTE;
                    TxtFechaAlta.DateTime = rCliente.FECHA_ALTA;
                    // The date mask is applied again after the value is set.
                    Utilidades.AplicarMascaraFecha(TxtFechaAlta);
                    this.TxtLimiteCredito.Text = rCliente.LIMITE_CREDITO.ToString();
                    ChkIncluirCierreEnFactura.Checked = rCliente.INCLUIR_CIERRE_EN_FACTURA;
                    // A rate of 0 means none, and the rate fields stay empty.
                    if (rCliente.COD_TARIFA != 0)
                    {
                        ConsultaTarifa cTarifa = new ConsultaTarifa();
                        Tarifa Tar = cTarifa.CargarFicha(rCliente.COD_TARIFA);
                        //la tarifa siempre tendrá valor
                        this.TxtCodTarifa.Text = Tar.COD_TARIFA.ToString();
                        this.TxtDesTarifa.Text = Tar.DESCRIPCION;
                    }

                    TxtComentariosParteTrabajo.Text = rCliente.COMENTARIOS_PARTE_TRABAJO;
                    // Only the text "S" checks the box; any other stored value leaves it
                    // unchecked.
                    if (rCliente.INCLUIR_ITINERARIO_FACT == "S")
                    {
                        ChkIncluirItinerarioEnFactura.Checked = true;
                    }
                    else
                    {
                        ChkIncluirItinerarioEnFactura.Checked = false;
                    }
                    Utilidades.SeleccionarItemCombo(CboEstado, rCliente.ESTADO);
                    // This combo is loaded only in update mode; it is loaded again from the stored
                    // client whenever the Varios page is clicked.
                    Utilidades.CargarComboConocidoPresupuesto(CboConocido, ImgListTotal, 0, rCliente.COD_CONOCIDO);
                    // The group description is looked up only for a code above 0; otherwise both
                    // fields stay empty and are saved as 0.
                    if (rCliente.COD_GRUPO_RETENCIONES > 0)
                    {
                        TxtCodGrupoRetenciones.Text = rCliente.COD_GRUPO_RETENCIONES.ToString();
                        TxtDesGrupoRetenciones.Text = new ConsultaGrupoRetenciones().CargarFicha(rCliente.COD_GRUPO_RETENCIONES).DESCRIPCION;
                    }

                    ChkMostrarHoraEnLaFactura.Checked = rCliente.MOSTRAR_HORA_FACTURA;
                    chkVolcanoFinderActivadoParaClientes.Checked = rCliente.FINDER_ACTIVADO_OV;
                    ChkNoEnviosComerciales.Checked = rCliente.NO_ENVIOS_COMERCIALES;
                    TxtIBAN.Text = rCliente.IBAN;
                    TxtSWIFT.Text = rCliente.SWIFT;

                    //Facturae Punto de Entrega
                    this.TxtFacturaeContactoNombre.Text = rCliente.CONTACTO_FACTURAE_NOMBRE;
                    this.TxtFacturaeContactoMail.Text = rCliente.CONTACTO_FACTURAE_MAIL;


                    // Any non-empty note marks the notes page header in red.
                    if (TxtNotas.Text.Length > 0)
                    {
                        this.xtraTabPage3.Appearance.Header.BackColor = Color.Red;
                        this.xtraTabPage3.Appearance.Header.ForeColor = Color.Red;
                    }

                    // The global view and statistics are shown only to users who pass
                    // Utilidades.PuedoVerPreciosTrafico.
                    if (Utilidades.PuedoVerPreciosTrafico())
                    {
                        this.BtVisionGlobal.Visible = true;
                        this.TabEstadisticas.PageVisible = true;
                    }
                    else
                    {
                        this.BtVisionGlobal.Visible = false;
                        this.TabEstadisticas.PageVisible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is kept in sErrorAlCargar and the form stays open with the fields
                // filled before the exception.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        #endregion

        private void BtFestivos_Click(object sender, EventArgs e)
        {
            // The calendar is opened for this client with the "CLIENTE_FESTIVO" type.
            Frm_Calendario oCal = new Frm_Calendario(_codCliente, "CLIENTE_FESTIVO");
            oCal.ShowDialog();
        }
        /// <summary>
        /// Every click on the tab control reloads the data of the page selected at that moment, so
        /// pages that are never opened are never queried, and returning to a page refreshes it.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl xtraTab = (DevExpress.XtraTab.XtraTabControl)sender;
            if (xtraTab.SelectedTabPage.Name == "TabVarios")
            {
                CargarDatosReferencia();
                CargarDatosPlaca();

                // The client is read again so CboConocido shows its stored value; a choice not yet
                // saved is replaced each time the Varios page is clicked.
                ConsultaCliente cCliente = new ConsultaCliente();
                Capa_Negocio.Cliente oRegConocido = cCliente.CargarFicha(this._codCliente);
                Utilidades.CargarComboConocidoPresupuesto(this.CboConocido, this.ImgListTotal, 0, oRegConocido.COD_CONOCIDO);
            }
            else if (xtraTab.SelectedTabPage.Name == "TabContactos")
            {
                CargarDatosContacto();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabSatisfaccion")
            {
                CargarDatosSatisfaccion();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabDocumentacion")
            {
                CargarDatosDocumento();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabConductoresProhibidos")
            {
                CargarConductoresProhibidos();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabFacturaE")
            {
                CargarCentrosAdministrativos();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabEstadisticas")
            {
                LoadDatosFacturacion();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabUsuarios")
            {
                // Clicking the Usuarios page makes its grid read-only, then loads the linked
                // routes and the user count.
                IniciarGridRutasVinculadas();
                CargarRutasVinculadas();
                CargarGraficaUsuarios();
            }
            else if (xtraTab.SelectedTabPage == TabActividad)
            {
                CargarTabActividad();
            }
        }
        /// <summary>
        /// Only a new client's code is checked, since the code is locked in update mode.
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            if (sEstado == "UPDATE") return;

            if (TxtCodigo.Text.Length > 0)
            {
                // The lookup runs only when the field has text.
                ConsultaCliente cCliente = new ConsultaCliente();
                // The nine-digit mask keeps the text an integer. An existing code shows an error
                // and returns focus to the field.
                if (cCliente.Existe(Convert.ToInt32(TxtCodigo.Text)))
                {
                    Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                }
            }
        }

        private void CboFacturarEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no company is selected, and the account list is left alone.
            if (CboFacturarEn.SelectedIndex == -1) return;

            // The old list and value are cleared first, so an account from the previous company
            // cannot stay selected.
            this.CboCuentaBancaria.Properties.Items.Clear();
            this.CboCuentaBancaria.EditValue = null;

            int iCod_Empresa_Factura = Convert.ToInt32(this.CboFacturarEn.EditValue);
            // The accounts of the chosen company are loaded, with CodCuenta preselected.
            Utilidades.CargarComboCuentaBancaria(CboCuentaBancaria, this.ImgListTotal, 0, this.CodCuenta, iCod_Empresa_Factura);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; iUltimoIdInsertado keeps its previous value.
            this.Close();
        }

        /// <summary>
        /// The form receives keys before its controls because KeyPreview is true, so Escape closes
        /// it from any field without saving.
        /// </summary>
        private void Frm_Cliente_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

    

        /// <summary>
        /// Crea los controles declarados arriba, los coloca en sus solapas y conecta sus eventos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.TabEnvio = new DevExpress.XtraTab.XtraTabPage();
            this.TabFacturacion = new DevExpress.XtraTab.XtraTabPage();
            this.TabVarios = new DevExpress.XtraTab.XtraTabPage();
            this.TabContactos = new DevExpress.XtraTab.XtraTabPage();
            this.TabSatisfaccion = new DevExpress.XtraTab.XtraTabPage();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.TabConductoresProhibidos = new DevExpress.XtraTab.XtraTabPage();
            this.TabFacturaE = new DevExpress.XtraTab.XtraTabPage();
            this.TabEstadisticas = new DevExpress.XtraTab.XtraTabPage();
            this.TabUsuarios = new DevExpress.XtraTab.XtraTabPage();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListIdiomaComunicacion_Flechitas = new DevExpress.Utils.ImageCollection(this.components);
            this.LblCodigo = new LabelControl();
            this.TxtCodigo = new Uc_TextBox();
            this.labelControl2 = new LabelControl();
            this.TxtCIF = new Uc_TextBox();
            this.LblNombre = new LabelControl();
            this.TxtNombre = new Uc_TextBox();
            this.LblDomicilio = new LabelControl();
            this.TxtDomicilio = new Uc_TextBox();
            this.LblCodPostal = new LabelControl();
            this.TxtCodPostal = new Uc_TextBox();
            this.LblPoblacion = new LabelControl();
            this.TxtPoblacion = new Uc_TextBox();
            this.LblProvincia = new LabelControl();
            this.TxtProvincia = new Uc_TextBox();
            this.LblPais = new LabelControl();
            this.TxtPais = new Uc_TextBox();
            this.TxtPais_Desc = new Uc_TextBox();
            this.BtBuscarPais = new SimpleButton();
            this.LblTelefono1 = new LabelControl();
            this.TxtTelefono1 = new Uc_TextBox();
            this.LblTelefono2 = new LabelControl();
            this.TxtTelefono2 = new Uc_TextBox();
            this.LblFax = new LabelControl();
            this.TxtFax = new Uc_TextBox();
            this.LblWeb = new LabelControl();
            this.TxtWeb = new Uc_TextBox();
            this.LblMail = new LabelControl();
            this.TxtMail = new Uc_TextBox();
            this.LblContacto = new LabelControl();
            this.TxtContacto = new Uc_TextBox();
            this.LblCuentaContable = new LabelControl();
            this.TxtCuentaContable = new Uc_TextBox();
            this.LblEstado = new LabelControl();
            this.CboEstado = new ImageComboBoxEdit();
            this.LblFechaAlta = new LabelControl();
            this.TxtFechaAlta = new DateEdit();
            this.LblGrupoCliente = new LabelControl();
            this.CboGrupoCliente = new ImageComboBoxEdit();
            this.LblIdiomaComunicacion = new LabelControl();
            this.CboIdiomaComunicacion = new ImageComboBoxEdit();
            this.LblColor = new LabelControl();
            this.TxtColor = new ColorEdit();
            this.LblAviso = new LabelControl();
            this.TxtAviso = new Uc_TextBox();
            this.LblLugarSalidaPorDefecto = new LabelControl();
            this.TxtLugarSalidaPorDefecto = new Uc_TextBox();
            this.TxtLugarSalidaPorDefecto_Poblacion = new Uc_TextBox();
            this.LblCodMunicipioOrigen = new LabelControl();
            this.TxtCodMunicipioOrigen = new Uc_TextBox();
            this.ChkNoEnviosComerciales = new CheckEdit();
            this.chkVolcanoFinderActivadoParaClientes = new CheckEdit();
            this.BtFestivos = new SimpleButton();
            this.BtVisionGlobal = new SimpleButton();
            this.LblDomicilioEnvio = new LabelControl();
            this.TxtDomicilioEnvio = new Uc_TextBox();
            this.LblCodPostalEnvio = new LabelControl();
            this.TxtCodPostalEnvio = new Uc_TextBox();
            this.LblPoblacionEnvio = new LabelControl();
            this.TxtPoblacionEnvio = new Uc_TextBox();
            this.LblProvinciaEnvio = new LabelControl();
            this.TxtProvinciaEnvio = new Uc_TextBox();
            this.LblPaisEnvio = new LabelControl();
            this.TxtPaisEnvio = new Uc_TextBox();
            this.TxtPaisEnvio_Desc = new Uc_TextBox();
            this.BtBuscarPaisEnvio = new SimpleButton();
            this.LblTipo = new LabelControl();
            this.CboTipo = new ImageComboBoxEdit();
            this.LblDiscrecional = new LabelControl();
            this.CboDiscrecional = new ImageComboBoxEdit();
            this.LblFormaPago = new LabelControl();
            this.CboFormaPago = new ImageComboBoxEdit();
            this.LblDiasPago = new LabelControl();
            this.TxtDiaPago1 = new Uc_TextBox();
            this.TxtDiaPago2 = new Uc_TextBox();
            this.TxtDiaPago3 = new Uc_TextBox();
            this.LblFacturarEn = new LabelControl();
            this.CboFacturarEn = new ImageComboBoxEdit();
            this.LblCuentaBancaria = new LabelControl();
            this.CboCuentaBancaria = new ImageComboBoxEdit();
            this.LblCuentaBancariaCliente = new LabelControl();
            this.TxtCuentaBancariaCliente = new Uc_TextBox();
            this.LblIBAN = new LabelControl();
            this.TxtIBAN = new Uc_TextBox();
            this.LblSWIFT = new LabelControl();
            this.TxtSWIFT = new Uc_TextBox();
            this.LblLimiteCredito = new LabelControl();
            this.TxtLimiteCredito = new Uc_TextBox();
            this.LblTarifa = new LabelControl();
            this.TxtCodTarifa = new Uc_TextBox();
            this.TxtDesTarifa = new Uc_TextBox();
            this.BtBuscarTarifa = new SimpleButton();
            this.LblGrupoRetenciones = new LabelControl();
            this.TxtCodGrupoRetenciones = new Uc_TextBox();
            this.TxtDesGrupoRetenciones = new Uc_TextBox();
            this.BtBuscarGrupoRetenciones = new SimpleButton();
            this.LblTextoFactura = new LabelControl();
            this.TxtTextoFactura = new Uc_TextBox();
            this.LblComentariosParteTrabajo = new LabelControl();
            this.TxtComentariosParteTrabajo = new Uc_TextBox();
            this.ChkIncluirCierreEnFactura = new CheckEdit();
            this.ChkIncluirItinerarioEnFactura = new CheckEdit();
            this.ChkMostrarHoraEnLaFactura = new CheckEdit();
            this.LblConocido = new LabelControl();
            this.CboConocido = new ImageComboBoxEdit();
            this.GridReferencias = new GridControl();
            this.gvReferencias = new GridView();
            this.BtNuevaReferencia = new SimpleButton();
            this.BtModificarReferencia = new SimpleButton();
            this.BtEliminarReferencia = new SimpleButton();
            this.GridPlacas = new GridControl();
            this.gvPlacas = new GridView();
            this.BtNuevaPlaca = new SimpleButton();
            this.BtModificarPlaca = new SimpleButton();
            this.BtEliminarPlaca = new SimpleButton();
            this.GridContactos = new GridControl();
            this.gvContactos = new GridView();
            this.BtNuevoContacto = new SimpleButton();
            this.BtModificarContacto = new SimpleButton();
            this.BtEliminarContacto = new SimpleButton();
            this.GridSatisfaccion = new GridControl();
            this.gvSatisfaccion = new GridView();
            this.GridDocumentacion = new GridControl();
            this.gvDocumentacion = new GridView();
            this.BtNuevaDocumentacion = new SimpleButton();
            this.BtModificarDocumentacion = new SimpleButton();
            this.BtEliminarDocumentacion = new SimpleButton();
            this.GridConductoresProhibidos = new GridControl();
            this.gvConductoresProhibidos = new GridView();
            this.TxtCodConductorProhibido = new Uc_TextBox();
            this.TxtDesConductorProhibido = new Uc_TextBox();
            this.BtNuevoConductorProhibido = new SimpleButton();
            this.BtEliminarConductorProhibido = new SimpleButton();
            this.LblFacturaeContacto = new LabelControl();
            this.TxtFacturaeContactoNombre = new Uc_TextBox();
            this.TxtFacturaeContactoMail = new Uc_TextBox();
            this.LblTipoFacturae = new LabelControl();
            this.CboTipoFacturae = new ImageComboBoxEdit();
            this.LblFormaPagoFacturaE = new LabelControl();
            this.CmbFormaPagoFacturaE = new ImageComboBoxEdit();
            this.GridCentrosAdministrativos = new GridControl();
            this.gvCentrosAdministrativos = new GridView();
            this.BtNuevoCentroAdministrativo = new SimpleButton();
            this.BtModificarCentroAdministrativo = new SimpleButton();
            this.BtEliminarCentroAdministrativo = new SimpleButton();
            this.GridEstadisticas = new GridControl();
            this.gvEstadisticas = new GridView();
            this.LblNumUsuarios = new LabelControl();
            this.BtUsuarios = new SimpleButton();
            this.GridRutasVinculadas = new GridControl();
            this.gvRutasVinculadas = new GridView();
            this.GridActividad = new GridControl();
            this.gvActividad = new GridView();
            this.BtActividadNuevo = new SimpleButton();
            this.BtActividadModificar = new SimpleButton();
            this.BtActividadEliminar = new SimpleButton();
            this.TxtNotas = new MemoEdit();
            this.BtCancelar = new SimpleButton();
            this.BtAceptar = new SimpleButton();
            this.PnlBotonesDesigner = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // The images of the lost resource file are not kept: a blank image stands at each index the code reads.
            foreach (DevExpress.Utils.ImageCollection coleccion in new DevExpress.Utils.ImageCollection[] { this.ImgListTotal, this.ImgListIdiomaComunicacion_Flechitas })
                for (int i = 0; i < 32; i++) coleccion.AddImage(new System.Drawing.Bitmap(16, 16));
            this.GridReferencias.MainView = this.gvReferencias;
            this.GridPlacas.MainView = this.gvPlacas;
            this.GridContactos.MainView = this.gvContactos;
            this.GridSatisfaccion.MainView = this.gvSatisfaccion;
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridConductoresProhibidos.MainView = this.gvConductoresProhibidos;
            this.GridCentrosAdministrativos.MainView = this.gvCentrosAdministrativos;
            this.GridEstadisticas.MainView = this.gvEstadisticas;
            this.GridRutasVinculadas.MainView = this.gvRutasVinculadas;
            this.GridActividad.MainView = this.gvActividad;
            this.LblCodigo.Location = new System.Drawing.Point(8, 8);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Size = new System.Drawing.Size(120, 22);
            this.LblCodigo.Text = "Codigo";
            this.TabGeneral.Controls.Add(this.LblCodigo);
            this.TxtCodigo.Location = new System.Drawing.Point(134, 8);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtCodigo);
            this.labelControl2.Location = new System.Drawing.Point(310, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 22);
            this.labelControl2.Text = "NIF";
            this.TabGeneral.Controls.Add(this.labelControl2);
            this.TxtCIF.Location = new System.Drawing.Point(436, 8);
            this.TxtCIF.Name = "TxtCIF";
            this.TxtCIF.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtCIF);
            this.LblNombre.Location = new System.Drawing.Point(8, 36);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Size = new System.Drawing.Size(120, 22);
            this.LblNombre.Text = "Nombre";
            this.TabGeneral.Controls.Add(this.LblNombre);
            this.TxtNombre.Location = new System.Drawing.Point(134, 36);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtNombre);
            this.LblDomicilio.Location = new System.Drawing.Point(310, 36);
            this.LblDomicilio.Name = "LblDomicilio";
            this.LblDomicilio.Size = new System.Drawing.Size(120, 22);
            this.LblDomicilio.Text = "Domicilio";
            this.TabGeneral.Controls.Add(this.LblDomicilio);
            this.TxtDomicilio.Location = new System.Drawing.Point(436, 36);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtDomicilio);
            this.LblCodPostal.Location = new System.Drawing.Point(8, 64);
            this.LblCodPostal.Name = "LblCodPostal";
            this.LblCodPostal.Size = new System.Drawing.Size(120, 22);
            this.LblCodPostal.Text = "CodPostal";
            this.TabGeneral.Controls.Add(this.LblCodPostal);
            this.TxtCodPostal.Location = new System.Drawing.Point(134, 64);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtCodPostal);
            this.LblPoblacion.Location = new System.Drawing.Point(310, 64);
            this.LblPoblacion.Name = "LblPoblacion";
            this.LblPoblacion.Size = new System.Drawing.Size(120, 22);
            this.LblPoblacion.Text = "Poblacion";
            this.TabGeneral.Controls.Add(this.LblPoblacion);
            this.TxtPoblacion.Location = new System.Drawing.Point(436, 64);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtPoblacion);
            this.LblProvincia.Location = new System.Drawing.Point(8, 92);
            this.LblProvincia.Name = "LblProvincia";
            this.LblProvincia.Size = new System.Drawing.Size(120, 22);
            this.LblProvincia.Text = "Provincia";
            this.TabGeneral.Controls.Add(this.LblProvincia);
            this.TxtProvincia.Location = new System.Drawing.Point(134, 92);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtProvincia);
            this.LblPais.Location = new System.Drawing.Point(8, 120);
            this.LblPais.Name = "LblPais";
            this.LblPais.Size = new System.Drawing.Size(120, 22);
            this.LblPais.Text = "Pais";
            this.TabGeneral.Controls.Add(this.LblPais);
            this.TxtPais.Location = new System.Drawing.Point(134, 120);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtPais);
            this.TxtPais_Desc.Location = new System.Drawing.Point(310, 120);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtPais_Desc);
            this.BtBuscarPais.Location = new System.Drawing.Point(486, 120);
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(110, 22);
            this.BtBuscarPais.Text = "BuscarPais";
            this.TabGeneral.Controls.Add(this.BtBuscarPais);
            this.LblTelefono1.Location = new System.Drawing.Point(8, 148);
            this.LblTelefono1.Name = "LblTelefono1";
            this.LblTelefono1.Size = new System.Drawing.Size(120, 22);
            this.LblTelefono1.Text = "Telefono1";
            this.TabGeneral.Controls.Add(this.LblTelefono1);
            this.TxtTelefono1.Location = new System.Drawing.Point(134, 148);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtTelefono1);
            this.LblTelefono2.Location = new System.Drawing.Point(310, 148);
            this.LblTelefono2.Name = "LblTelefono2";
            this.LblTelefono2.Size = new System.Drawing.Size(120, 22);
            this.LblTelefono2.Text = "Telefono2";
            this.TabGeneral.Controls.Add(this.LblTelefono2);
            this.TxtTelefono2.Location = new System.Drawing.Point(436, 148);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtTelefono2);
            this.LblFax.Location = new System.Drawing.Point(8, 176);
            this.LblFax.Name = "LblFax";
            this.LblFax.Size = new System.Drawing.Size(120, 22);
            this.LblFax.Text = "Fax";
            this.TabGeneral.Controls.Add(this.LblFax);
            this.TxtFax.Location = new System.Drawing.Point(134, 176);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtFax);
            this.LblWeb.Location = new System.Drawing.Point(310, 176);
            this.LblWeb.Name = "LblWeb";
            this.LblWeb.Size = new System.Drawing.Size(120, 22);
            this.LblWeb.Text = "Web";
            this.TabGeneral.Controls.Add(this.LblWeb);
            this.TxtWeb.Location = new System.Drawing.Point(436, 176);
            this.TxtWeb.Name = "TxtWeb";
            this.TxtWeb.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtWeb);
            this.LblMail.Location = new System.Drawing.Point(8, 204);
            this.LblMail.Name = "LblMail";
            this.LblMail.Size = new System.Drawing.Size(120, 22);
            this.LblMail.Text = "Mail";
            this.TabGeneral.Controls.Add(this.LblMail);
            this.TxtMail.Location = new System.Drawing.Point(134, 204);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtMail);
            this.LblContacto.Location = new System.Drawing.Point(310, 204);
            this.LblContacto.Name = "LblContacto";
            this.LblContacto.Size = new System.Drawing.Size(120, 22);
            this.LblContacto.Text = "Contacto";
            this.TabGeneral.Controls.Add(this.LblContacto);
            this.TxtContacto.Location = new System.Drawing.Point(436, 204);
            this.TxtContacto.Name = "TxtContacto";
            this.TxtContacto.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtContacto);
            this.LblCuentaContable.Location = new System.Drawing.Point(8, 232);
            this.LblCuentaContable.Name = "LblCuentaContable";
            this.LblCuentaContable.Size = new System.Drawing.Size(120, 22);
            this.LblCuentaContable.Text = "CuentaContable";
            this.TabGeneral.Controls.Add(this.LblCuentaContable);
            this.TxtCuentaContable.Location = new System.Drawing.Point(134, 232);
            this.TxtCuentaContable.Name = "TxtCuentaContable";
            this.TxtCuentaContable.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtCuentaContable);
            this.LblEstado.Location = new System.Drawing.Point(310, 232);
            this.LblEstado.Name = "LblEstado";
            this.LblEstado.Size = new System.Drawing.Size(120, 22);
            this.LblEstado.Text = "Estado";
            this.TabGeneral.Controls.Add(this.LblEstado);
            this.CboEstado.Location = new System.Drawing.Point(436, 232);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.CboEstado);
            this.LblFechaAlta.Location = new System.Drawing.Point(8, 260);
            this.LblFechaAlta.Name = "LblFechaAlta";
            this.LblFechaAlta.Size = new System.Drawing.Size(120, 22);
            this.LblFechaAlta.Text = "FechaAlta";
            this.TabGeneral.Controls.Add(this.LblFechaAlta);
            this.TxtFechaAlta.Location = new System.Drawing.Point(134, 260);
            this.TxtFechaAlta.Name = "TxtFechaAlta";
            this.TxtFechaAlta.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtFechaAlta);
            this.LblGrupoCliente.Location = new System.Drawing.Point(310, 260);
            this.LblGrupoCliente.Name = "LblGrupoCliente";
            this.LblGrupoCliente.Size = new System.Drawing.Size(120, 22);
            this.LblGrupoCliente.Text = "GrupoCliente";
            this.TabGeneral.Controls.Add(this.LblGrupoCliente);
            this.CboGrupoCliente.Location = new System.Drawing.Point(436, 260);
            this.CboGrupoCliente.Name = "CboGrupoCliente";
            this.CboGrupoCliente.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.CboGrupoCliente);
            this.LblIdiomaComunicacion.Location = new System.Drawing.Point(8, 288);
            this.LblIdiomaComunicacion.Name = "LblIdiomaComunicacion";
            this.LblIdiomaComunicacion.Size = new System.Drawing.Size(120, 22);
            this.LblIdiomaComunicacion.Text = "IdiomaComunicacion";
            this.TabGeneral.Controls.Add(this.LblIdiomaComunicacion);
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(134, 288);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.CboIdiomaComunicacion);
            this.LblColor.Location = new System.Drawing.Point(310, 288);
            this.LblColor.Name = "LblColor";
            this.LblColor.Size = new System.Drawing.Size(120, 22);
            this.LblColor.Text = "Color";
            this.TabGeneral.Controls.Add(this.LblColor);
            this.TxtColor.Location = new System.Drawing.Point(436, 288);
            this.TxtColor.Name = "TxtColor";
            this.TxtColor.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtColor);
            this.LblAviso.Location = new System.Drawing.Point(8, 316);
            this.LblAviso.Name = "LblAviso";
            this.LblAviso.Size = new System.Drawing.Size(120, 22);
            this.LblAviso.Text = "Aviso";
            this.TabGeneral.Controls.Add(this.LblAviso);
            this.TxtAviso.Location = new System.Drawing.Point(134, 316);
            this.TxtAviso.Name = "TxtAviso";
            this.TxtAviso.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtAviso);
            this.LblLugarSalidaPorDefecto.Location = new System.Drawing.Point(8, 344);
            this.LblLugarSalidaPorDefecto.Name = "LblLugarSalidaPorDefecto";
            this.LblLugarSalidaPorDefecto.Size = new System.Drawing.Size(120, 22);
            this.LblLugarSalidaPorDefecto.Text = "LugarSalidaPorDefecto";
            this.TabGeneral.Controls.Add(this.LblLugarSalidaPorDefecto);
            this.TxtLugarSalidaPorDefecto.Location = new System.Drawing.Point(134, 344);
            this.TxtLugarSalidaPorDefecto.Name = "TxtLugarSalidaPorDefecto";
            this.TxtLugarSalidaPorDefecto.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtLugarSalidaPorDefecto);
            this.TxtLugarSalidaPorDefecto_Poblacion.Location = new System.Drawing.Point(310, 344);
            this.TxtLugarSalidaPorDefecto_Poblacion.Name = "TxtLugarSalidaPorDefecto_Poblacion";
            this.TxtLugarSalidaPorDefecto_Poblacion.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtLugarSalidaPorDefecto_Poblacion);
            this.LblCodMunicipioOrigen.Location = new System.Drawing.Point(8, 372);
            this.LblCodMunicipioOrigen.Name = "LblCodMunicipioOrigen";
            this.LblCodMunicipioOrigen.Size = new System.Drawing.Size(120, 22);
            this.LblCodMunicipioOrigen.Text = "CodMunicipioOrigen";
            this.TabGeneral.Controls.Add(this.LblCodMunicipioOrigen);
            this.TxtCodMunicipioOrigen.Location = new System.Drawing.Point(134, 372);
            this.TxtCodMunicipioOrigen.Name = "TxtCodMunicipioOrigen";
            this.TxtCodMunicipioOrigen.Size = new System.Drawing.Size(170, 22);
            this.TabGeneral.Controls.Add(this.TxtCodMunicipioOrigen);
            this.ChkNoEnviosComerciales.Location = new System.Drawing.Point(8, 8);
            this.ChkNoEnviosComerciales.Name = "ChkNoEnviosComerciales";
            this.ChkNoEnviosComerciales.Size = new System.Drawing.Size(170, 22);
            this.ChkNoEnviosComerciales.Text = "NoEnviosComerciales";
            this.TabEnvio.Controls.Add(this.ChkNoEnviosComerciales);
            this.chkVolcanoFinderActivadoParaClientes.Location = new System.Drawing.Point(310, 372);
            this.chkVolcanoFinderActivadoParaClientes.Name = "chkVolcanoFinderActivadoParaClientes";
            this.chkVolcanoFinderActivadoParaClientes.Size = new System.Drawing.Size(170, 22);
            this.chkVolcanoFinderActivadoParaClientes.Text = "VolcanoFinderActivadoParaClientes";
            this.TabGeneral.Controls.Add(this.chkVolcanoFinderActivadoParaClientes);
            this.BtFestivos.Location = new System.Drawing.Point(486, 372);
            this.BtFestivos.Name = "BtFestivos";
            this.BtFestivos.Size = new System.Drawing.Size(110, 22);
            this.BtFestivos.Text = "Festivos";
            this.TabGeneral.Controls.Add(this.BtFestivos);
            this.BtVisionGlobal.Location = new System.Drawing.Point(602, 372);
            this.BtVisionGlobal.Name = "BtVisionGlobal";
            this.BtVisionGlobal.Size = new System.Drawing.Size(110, 22);
            this.BtVisionGlobal.Text = "VisionGlobal";
            this.TabGeneral.Controls.Add(this.BtVisionGlobal);
            this.LblDomicilioEnvio.Location = new System.Drawing.Point(310, 8);
            this.LblDomicilioEnvio.Name = "LblDomicilioEnvio";
            this.LblDomicilioEnvio.Size = new System.Drawing.Size(120, 22);
            this.LblDomicilioEnvio.Text = "DomicilioEnvio";
            this.TabEnvio.Controls.Add(this.LblDomicilioEnvio);
            this.TxtDomicilioEnvio.Location = new System.Drawing.Point(436, 8);
            this.TxtDomicilioEnvio.Name = "TxtDomicilioEnvio";
            this.TxtDomicilioEnvio.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtDomicilioEnvio);
            this.LblCodPostalEnvio.Location = new System.Drawing.Point(8, 36);
            this.LblCodPostalEnvio.Name = "LblCodPostalEnvio";
            this.LblCodPostalEnvio.Size = new System.Drawing.Size(120, 22);
            this.LblCodPostalEnvio.Text = "CodPostalEnvio";
            this.TabEnvio.Controls.Add(this.LblCodPostalEnvio);
            this.TxtCodPostalEnvio.Location = new System.Drawing.Point(134, 36);
            this.TxtCodPostalEnvio.Name = "TxtCodPostalEnvio";
            this.TxtCodPostalEnvio.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtCodPostalEnvio);
            this.LblPoblacionEnvio.Location = new System.Drawing.Point(310, 36);
            this.LblPoblacionEnvio.Name = "LblPoblacionEnvio";
            this.LblPoblacionEnvio.Size = new System.Drawing.Size(120, 22);
            this.LblPoblacionEnvio.Text = "PoblacionEnvio";
            this.TabEnvio.Controls.Add(this.LblPoblacionEnvio);
            this.TxtPoblacionEnvio.Location = new System.Drawing.Point(436, 36);
            this.TxtPoblacionEnvio.Name = "TxtPoblacionEnvio";
            this.TxtPoblacionEnvio.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtPoblacionEnvio);
            this.LblProvinciaEnvio.Location = new System.Drawing.Point(8, 64);
            this.LblProvinciaEnvio.Name = "LblProvinciaEnvio";
            this.LblProvinciaEnvio.Size = new System.Drawing.Size(120, 22);
            this.LblProvinciaEnvio.Text = "ProvinciaEnvio";
            this.TabEnvio.Controls.Add(this.LblProvinciaEnvio);
            this.TxtProvinciaEnvio.Location = new System.Drawing.Point(134, 64);
            this.TxtProvinciaEnvio.Name = "TxtProvinciaEnvio";
            this.TxtProvinciaEnvio.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtProvinciaEnvio);
            this.LblPaisEnvio.Location = new System.Drawing.Point(8, 92);
            this.LblPaisEnvio.Name = "LblPaisEnvio";
            this.LblPaisEnvio.Size = new System.Drawing.Size(120, 22);
            this.LblPaisEnvio.Text = "PaisEnvio";
            this.TabEnvio.Controls.Add(this.LblPaisEnvio);
            this.TxtPaisEnvio.Location = new System.Drawing.Point(134, 92);
            this.TxtPaisEnvio.Name = "TxtPaisEnvio";
            this.TxtPaisEnvio.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtPaisEnvio);
            this.TxtPaisEnvio_Desc.Location = new System.Drawing.Point(310, 92);
            this.TxtPaisEnvio_Desc.Name = "TxtPaisEnvio_Desc";
            this.TxtPaisEnvio_Desc.Size = new System.Drawing.Size(170, 22);
            this.TabEnvio.Controls.Add(this.TxtPaisEnvio_Desc);
            this.BtBuscarPaisEnvio.Location = new System.Drawing.Point(486, 92);
            this.BtBuscarPaisEnvio.Name = "BtBuscarPaisEnvio";
            this.BtBuscarPaisEnvio.Size = new System.Drawing.Size(110, 22);
            this.BtBuscarPaisEnvio.Text = "BuscarPaisEnvio";
            this.TabEnvio.Controls.Add(this.BtBuscarPaisEnvio);
            this.LblTipo.Location = new System.Drawing.Point(8, 8);
            this.LblTipo.Name = "LblTipo";
            this.LblTipo.Size = new System.Drawing.Size(120, 22);
            this.LblTipo.Text = "Tipo";
            this.TabFacturacion.Controls.Add(this.LblTipo);
            this.CboTipo.Location = new System.Drawing.Point(134, 8);
            this.CboTipo.Name = "CboTipo";
            this.CboTipo.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.CboTipo);
            this.LblDiscrecional.Location = new System.Drawing.Point(310, 8);
            this.LblDiscrecional.Name = "LblDiscrecional";
            this.LblDiscrecional.Size = new System.Drawing.Size(120, 22);
            this.LblDiscrecional.Text = "Discrecional";
            this.TabFacturacion.Controls.Add(this.LblDiscrecional);
            this.CboDiscrecional.Location = new System.Drawing.Point(436, 8);
            this.CboDiscrecional.Name = "CboDiscrecional";
            this.CboDiscrecional.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.CboDiscrecional);
            this.LblFormaPago.Location = new System.Drawing.Point(8, 36);
            this.LblFormaPago.Name = "LblFormaPago";
            this.LblFormaPago.Size = new System.Drawing.Size(120, 22);
            this.LblFormaPago.Text = "FormaPago";
            this.TabFacturacion.Controls.Add(this.LblFormaPago);
            this.CboFormaPago.Location = new System.Drawing.Point(134, 36);
            this.CboFormaPago.Name = "CboFormaPago";
            this.CboFormaPago.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.CboFormaPago);
            this.LblDiasPago.Location = new System.Drawing.Point(8, 64);
            this.LblDiasPago.Name = "LblDiasPago";
            this.LblDiasPago.Size = new System.Drawing.Size(120, 22);
            this.LblDiasPago.Text = "DiasPago";
            this.TabFacturacion.Controls.Add(this.LblDiasPago);
            this.TxtDiaPago1.Location = new System.Drawing.Point(134, 64);
            this.TxtDiaPago1.Name = "TxtDiaPago1";
            this.TxtDiaPago1.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtDiaPago1);
            this.TxtDiaPago2.Location = new System.Drawing.Point(310, 64);
            this.TxtDiaPago2.Name = "TxtDiaPago2";
            this.TxtDiaPago2.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtDiaPago2);
            this.TxtDiaPago3.Location = new System.Drawing.Point(486, 64);
            this.TxtDiaPago3.Name = "TxtDiaPago3";
            this.TxtDiaPago3.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtDiaPago3);
            this.LblFacturarEn.Location = new System.Drawing.Point(8, 92);
            this.LblFacturarEn.Name = "LblFacturarEn";
            this.LblFacturarEn.Size = new System.Drawing.Size(120, 22);
            this.LblFacturarEn.Text = "FacturarEn";
            this.TabFacturacion.Controls.Add(this.LblFacturarEn);
            this.CboFacturarEn.Location = new System.Drawing.Point(134, 92);
            this.CboFacturarEn.Name = "CboFacturarEn";
            this.CboFacturarEn.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.CboFacturarEn);
            this.LblCuentaBancaria.Location = new System.Drawing.Point(310, 92);
            this.LblCuentaBancaria.Name = "LblCuentaBancaria";
            this.LblCuentaBancaria.Size = new System.Drawing.Size(120, 22);
            this.LblCuentaBancaria.Text = "CuentaBancaria";
            this.TabFacturacion.Controls.Add(this.LblCuentaBancaria);
            this.CboCuentaBancaria.Location = new System.Drawing.Point(436, 92);
            this.CboCuentaBancaria.Name = "CboCuentaBancaria";
            this.CboCuentaBancaria.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.CboCuentaBancaria);
            this.LblCuentaBancariaCliente.Location = new System.Drawing.Point(8, 120);
            this.LblCuentaBancariaCliente.Name = "LblCuentaBancariaCliente";
            this.LblCuentaBancariaCliente.Size = new System.Drawing.Size(120, 22);
            this.LblCuentaBancariaCliente.Text = "CuentaBancariaCliente";
            this.TabFacturacion.Controls.Add(this.LblCuentaBancariaCliente);
            this.TxtCuentaBancariaCliente.Location = new System.Drawing.Point(134, 120);
            this.TxtCuentaBancariaCliente.Name = "TxtCuentaBancariaCliente";
            this.TxtCuentaBancariaCliente.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtCuentaBancariaCliente);
            this.LblIBAN.Location = new System.Drawing.Point(310, 120);
            this.LblIBAN.Name = "LblIBAN";
            this.LblIBAN.Size = new System.Drawing.Size(120, 22);
            this.LblIBAN.Text = "IBAN";
            this.TabFacturacion.Controls.Add(this.LblIBAN);
            this.TxtIBAN.Location = new System.Drawing.Point(436, 120);
            this.TxtIBAN.Name = "TxtIBAN";
            this.TxtIBAN.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtIBAN);
            this.LblSWIFT.Location = new System.Drawing.Point(8, 148);
            this.LblSWIFT.Name = "LblSWIFT";
            this.LblSWIFT.Size = new System.Drawing.Size(120, 22);
            this.LblSWIFT.Text = "SWIFT";
            this.TabFacturacion.Controls.Add(this.LblSWIFT);
            this.TxtSWIFT.Location = new System.Drawing.Point(134, 148);
            this.TxtSWIFT.Name = "TxtSWIFT";
            this.TxtSWIFT.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtSWIFT);
            this.LblLimiteCredito.Location = new System.Drawing.Point(310, 148);
            this.LblLimiteCredito.Name = "LblLimiteCredito";
            this.LblLimiteCredito.Size = new System.Drawing.Size(120, 22);
            this.LblLimiteCredito.Text = "LimiteCredito";
            this.TabFacturacion.Controls.Add(this.LblLimiteCredito);
            this.TxtLimiteCredito.Location = new System.Drawing.Point(436, 148);
            this.TxtLimiteCredito.Name = "TxtLimiteCredito";
            this.TxtLimiteCredito.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtLimiteCredito);
            this.LblTarifa.Location = new System.Drawing.Point(8, 176);
            this.LblTarifa.Name = "LblTarifa";
            this.LblTarifa.Size = new System.Drawing.Size(120, 22);
            this.LblTarifa.Text = "Tarifa";
            this.TabFacturacion.Controls.Add(this.LblTarifa);
            this.TxtCodTarifa.Location = new System.Drawing.Point(134, 176);
            this.TxtCodTarifa.Name = "TxtCodTarifa";
            this.TxtCodTarifa.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtCodTarifa);
            this.TxtDesTarifa.Location = new System.Drawing.Point(310, 176);
            this.TxtDesTarifa.Name = "TxtDesTarifa";
            this.TxtDesTarifa.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtDesTarifa);
            this.BtBuscarTarifa.Location = new System.Drawing.Point(486, 176);
            this.BtBuscarTarifa.Name = "BtBuscarTarifa";
            this.BtBuscarTarifa.Size = new System.Drawing.Size(110, 22);
            this.BtBuscarTarifa.Text = "BuscarTarifa";
            this.TabFacturacion.Controls.Add(this.BtBuscarTarifa);
            this.LblGrupoRetenciones.Location = new System.Drawing.Point(8, 204);
            this.LblGrupoRetenciones.Name = "LblGrupoRetenciones";
            this.LblGrupoRetenciones.Size = new System.Drawing.Size(120, 22);
            this.LblGrupoRetenciones.Text = "GrupoRetenciones";
            this.TabFacturacion.Controls.Add(this.LblGrupoRetenciones);
            this.TxtCodGrupoRetenciones.Location = new System.Drawing.Point(134, 204);
            this.TxtCodGrupoRetenciones.Name = "TxtCodGrupoRetenciones";
            this.TxtCodGrupoRetenciones.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtCodGrupoRetenciones);
            this.TxtDesGrupoRetenciones.Location = new System.Drawing.Point(310, 204);
            this.TxtDesGrupoRetenciones.Name = "TxtDesGrupoRetenciones";
            this.TxtDesGrupoRetenciones.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtDesGrupoRetenciones);
            this.BtBuscarGrupoRetenciones.Location = new System.Drawing.Point(486, 204);
            this.BtBuscarGrupoRetenciones.Name = "BtBuscarGrupoRetenciones";
            this.BtBuscarGrupoRetenciones.Size = new System.Drawing.Size(110, 22);
            this.BtBuscarGrupoRetenciones.Text = "BuscarGrupoRetenciones";
            this.TabFacturacion.Controls.Add(this.BtBuscarGrupoRetenciones);
            this.LblTextoFactura.Location = new System.Drawing.Point(8, 232);
            this.LblTextoFactura.Name = "LblTextoFactura";
            this.LblTextoFactura.Size = new System.Drawing.Size(120, 22);
            this.LblTextoFactura.Text = "TextoFactura";
            this.TabFacturacion.Controls.Add(this.LblTextoFactura);
            this.TxtTextoFactura.Location = new System.Drawing.Point(134, 232);
            this.TxtTextoFactura.Name = "TxtTextoFactura";
            this.TxtTextoFactura.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtTextoFactura);
            this.LblComentariosParteTrabajo.Location = new System.Drawing.Point(310, 232);
            this.LblComentariosParteTrabajo.Name = "LblComentariosParteTrabajo";
            this.LblComentariosParteTrabajo.Size = new System.Drawing.Size(120, 22);
            this.LblComentariosParteTrabajo.Text = "ComentariosParteTrabajo";
            this.TabFacturacion.Controls.Add(this.LblComentariosParteTrabajo);
            this.TxtComentariosParteTrabajo.Location = new System.Drawing.Point(436, 232);
            this.TxtComentariosParteTrabajo.Name = "TxtComentariosParteTrabajo";
            this.TxtComentariosParteTrabajo.Size = new System.Drawing.Size(170, 22);
            this.TabFacturacion.Controls.Add(this.TxtComentariosParteTrabajo);
            this.ChkIncluirCierreEnFactura.Location = new System.Drawing.Point(8, 260);
            this.ChkIncluirCierreEnFactura.Name = "ChkIncluirCierreEnFactura";
            this.ChkIncluirCierreEnFactura.Size = new System.Drawing.Size(170, 22);
            this.ChkIncluirCierreEnFactura.Text = "IncluirCierreEnFactura";
            this.TabFacturacion.Controls.Add(this.ChkIncluirCierreEnFactura);
            this.ChkIncluirItinerarioEnFactura.Location = new System.Drawing.Point(184, 260);
            this.ChkIncluirItinerarioEnFactura.Name = "ChkIncluirItinerarioEnFactura";
            this.ChkIncluirItinerarioEnFactura.Size = new System.Drawing.Size(170, 22);
            this.ChkIncluirItinerarioEnFactura.Text = "IncluirItinerarioEnFactura";
            this.TabFacturacion.Controls.Add(this.ChkIncluirItinerarioEnFactura);
            this.ChkMostrarHoraEnLaFactura.Location = new System.Drawing.Point(360, 260);
            this.ChkMostrarHoraEnLaFactura.Name = "ChkMostrarHoraEnLaFactura";
            this.ChkMostrarHoraEnLaFactura.Size = new System.Drawing.Size(170, 22);
            this.ChkMostrarHoraEnLaFactura.Text = "MostrarHoraEnLaFactura";
            this.TabFacturacion.Controls.Add(this.ChkMostrarHoraEnLaFactura);
            this.LblConocido.Location = new System.Drawing.Point(8, 8);
            this.LblConocido.Name = "LblConocido";
            this.LblConocido.Size = new System.Drawing.Size(120, 22);
            this.LblConocido.Text = "Conocido";
            this.TabVarios.Controls.Add(this.LblConocido);
            this.CboConocido.Location = new System.Drawing.Point(134, 8);
            this.CboConocido.Name = "CboConocido";
            this.CboConocido.Size = new System.Drawing.Size(170, 22);
            this.TabVarios.Controls.Add(this.CboConocido);
            this.GridReferencias.Location = new System.Drawing.Point(8, 36);
            this.GridReferencias.Name = "GridReferencias";
            this.GridReferencias.Size = new System.Drawing.Size(880, 220);
            this.TabVarios.Controls.Add(this.GridReferencias);
            this.BtNuevaReferencia.Location = new System.Drawing.Point(8, 262);
            this.BtNuevaReferencia.Name = "BtNuevaReferencia";
            this.BtNuevaReferencia.Size = new System.Drawing.Size(110, 22);
            this.BtNuevaReferencia.Text = "NuevaReferencia";
            this.TabVarios.Controls.Add(this.BtNuevaReferencia);
            this.BtModificarReferencia.Location = new System.Drawing.Point(124, 262);
            this.BtModificarReferencia.Name = "BtModificarReferencia";
            this.BtModificarReferencia.Size = new System.Drawing.Size(110, 22);
            this.BtModificarReferencia.Text = "ModificarReferencia";
            this.TabVarios.Controls.Add(this.BtModificarReferencia);
            this.BtEliminarReferencia.Location = new System.Drawing.Point(240, 262);
            this.BtEliminarReferencia.Name = "BtEliminarReferencia";
            this.BtEliminarReferencia.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarReferencia.Text = "EliminarReferencia";
            this.TabVarios.Controls.Add(this.BtEliminarReferencia);
            this.GridPlacas.Location = new System.Drawing.Point(8, 290);
            this.GridPlacas.Name = "GridPlacas";
            this.GridPlacas.Size = new System.Drawing.Size(880, 220);
            this.TabVarios.Controls.Add(this.GridPlacas);
            this.BtNuevaPlaca.Location = new System.Drawing.Point(8, 516);
            this.BtNuevaPlaca.Name = "BtNuevaPlaca";
            this.BtNuevaPlaca.Size = new System.Drawing.Size(110, 22);
            this.BtNuevaPlaca.Text = "NuevaPlaca";
            this.TabVarios.Controls.Add(this.BtNuevaPlaca);
            this.BtModificarPlaca.Location = new System.Drawing.Point(124, 516);
            this.BtModificarPlaca.Name = "BtModificarPlaca";
            this.BtModificarPlaca.Size = new System.Drawing.Size(110, 22);
            this.BtModificarPlaca.Text = "ModificarPlaca";
            this.TabVarios.Controls.Add(this.BtModificarPlaca);
            this.BtEliminarPlaca.Location = new System.Drawing.Point(240, 516);
            this.BtEliminarPlaca.Name = "BtEliminarPlaca";
            this.BtEliminarPlaca.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarPlaca.Text = "EliminarPlaca";
            this.TabVarios.Controls.Add(this.BtEliminarPlaca);
            this.GridContactos.Location = new System.Drawing.Point(8, 8);
            this.GridContactos.Name = "GridContactos";
            this.GridContactos.Size = new System.Drawing.Size(880, 220);
            this.TabContactos.Controls.Add(this.GridContactos);
            this.BtNuevoContacto.Location = new System.Drawing.Point(8, 234);
            this.BtNuevoContacto.Name = "BtNuevoContacto";
            this.BtNuevoContacto.Size = new System.Drawing.Size(110, 22);
            this.BtNuevoContacto.Text = "NuevoContacto";
            this.TabContactos.Controls.Add(this.BtNuevoContacto);
            this.BtModificarContacto.Location = new System.Drawing.Point(124, 234);
            this.BtModificarContacto.Name = "BtModificarContacto";
            this.BtModificarContacto.Size = new System.Drawing.Size(110, 22);
            this.BtModificarContacto.Text = "ModificarContacto";
            this.TabContactos.Controls.Add(this.BtModificarContacto);
            this.BtEliminarContacto.Location = new System.Drawing.Point(240, 234);
            this.BtEliminarContacto.Name = "BtEliminarContacto";
            this.BtEliminarContacto.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarContacto.Text = "EliminarContacto";
            this.TabContactos.Controls.Add(this.BtEliminarContacto);
            this.GridSatisfaccion.Location = new System.Drawing.Point(8, 8);
            this.GridSatisfaccion.Name = "GridSatisfaccion";
            this.GridSatisfaccion.Size = new System.Drawing.Size(880, 220);
            this.TabSatisfaccion.Controls.Add(this.GridSatisfaccion);
            this.GridDocumentacion.Location = new System.Drawing.Point(8, 8);
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(880, 220);
            this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
            this.BtNuevaDocumentacion.Location = new System.Drawing.Point(8, 234);
            this.BtNuevaDocumentacion.Name = "BtNuevaDocumentacion";
            this.BtNuevaDocumentacion.Size = new System.Drawing.Size(110, 22);
            this.BtNuevaDocumentacion.Text = "NuevaDocumentacion";
            this.TabDocumentacion.Controls.Add(this.BtNuevaDocumentacion);
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(124, 234);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(110, 22);
            this.BtModificarDocumentacion.Text = "ModificarDocumentacion";
            this.TabDocumentacion.Controls.Add(this.BtModificarDocumentacion);
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(240, 234);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarDocumentacion.Text = "EliminarDocumentacion";
            this.TabDocumentacion.Controls.Add(this.BtEliminarDocumentacion);
            this.GridConductoresProhibidos.Location = new System.Drawing.Point(8, 8);
            this.GridConductoresProhibidos.Name = "GridConductoresProhibidos";
            this.GridConductoresProhibidos.Size = new System.Drawing.Size(880, 220);
            this.TabConductoresProhibidos.Controls.Add(this.GridConductoresProhibidos);
            this.TxtCodConductorProhibido.Location = new System.Drawing.Point(8, 234);
            this.TxtCodConductorProhibido.Name = "TxtCodConductorProhibido";
            this.TxtCodConductorProhibido.Size = new System.Drawing.Size(170, 22);
            this.TabConductoresProhibidos.Controls.Add(this.TxtCodConductorProhibido);
            this.TxtDesConductorProhibido.Location = new System.Drawing.Point(184, 234);
            this.TxtDesConductorProhibido.Name = "TxtDesConductorProhibido";
            this.TxtDesConductorProhibido.Size = new System.Drawing.Size(170, 22);
            this.TabConductoresProhibidos.Controls.Add(this.TxtDesConductorProhibido);
            this.BtNuevoConductorProhibido.Location = new System.Drawing.Point(360, 234);
            this.BtNuevoConductorProhibido.Name = "BtNuevoConductorProhibido";
            this.BtNuevoConductorProhibido.Size = new System.Drawing.Size(110, 22);
            this.BtNuevoConductorProhibido.Text = "NuevoConductorProhibido";
            this.TabConductoresProhibidos.Controls.Add(this.BtNuevoConductorProhibido);
            this.BtEliminarConductorProhibido.Location = new System.Drawing.Point(476, 234);
            this.BtEliminarConductorProhibido.Name = "BtEliminarConductorProhibido";
            this.BtEliminarConductorProhibido.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarConductorProhibido.Text = "EliminarConductorProhibido";
            this.TabConductoresProhibidos.Controls.Add(this.BtEliminarConductorProhibido);
            this.LblFacturaeContacto.Location = new System.Drawing.Point(8, 8);
            this.LblFacturaeContacto.Name = "LblFacturaeContacto";
            this.LblFacturaeContacto.Size = new System.Drawing.Size(120, 22);
            this.LblFacturaeContacto.Text = "FacturaeContacto";
            this.TabFacturaE.Controls.Add(this.LblFacturaeContacto);
            this.TxtFacturaeContactoNombre.Location = new System.Drawing.Point(134, 8);
            this.TxtFacturaeContactoNombre.Name = "TxtFacturaeContactoNombre";
            this.TxtFacturaeContactoNombre.Size = new System.Drawing.Size(170, 22);
            this.TabFacturaE.Controls.Add(this.TxtFacturaeContactoNombre);
            this.TxtFacturaeContactoMail.Location = new System.Drawing.Point(310, 8);
            this.TxtFacturaeContactoMail.Name = "TxtFacturaeContactoMail";
            this.TxtFacturaeContactoMail.Size = new System.Drawing.Size(170, 22);
            this.TabFacturaE.Controls.Add(this.TxtFacturaeContactoMail);
            this.LblTipoFacturae.Location = new System.Drawing.Point(486, 8);
            this.LblTipoFacturae.Name = "LblTipoFacturae";
            this.LblTipoFacturae.Size = new System.Drawing.Size(120, 22);
            this.LblTipoFacturae.Text = "TipoFacturae";
            this.TabFacturaE.Controls.Add(this.LblTipoFacturae);
            this.CboTipoFacturae.Location = new System.Drawing.Point(612, 8);
            this.CboTipoFacturae.Name = "CboTipoFacturae";
            this.CboTipoFacturae.Size = new System.Drawing.Size(170, 22);
            this.TabFacturaE.Controls.Add(this.CboTipoFacturae);
            this.LblFormaPagoFacturaE.Location = new System.Drawing.Point(8, 36);
            this.LblFormaPagoFacturaE.Name = "LblFormaPagoFacturaE";
            this.LblFormaPagoFacturaE.Size = new System.Drawing.Size(120, 22);
            this.LblFormaPagoFacturaE.Text = "FormaPagoFacturaE";
            this.TabFacturaE.Controls.Add(this.LblFormaPagoFacturaE);
            this.CmbFormaPagoFacturaE.Location = new System.Drawing.Point(134, 36);
            this.CmbFormaPagoFacturaE.Name = "CmbFormaPagoFacturaE";
            this.CmbFormaPagoFacturaE.Size = new System.Drawing.Size(170, 22);
            this.TabFacturaE.Controls.Add(this.CmbFormaPagoFacturaE);
            this.GridCentrosAdministrativos.Location = new System.Drawing.Point(8, 64);
            this.GridCentrosAdministrativos.Name = "GridCentrosAdministrativos";
            this.GridCentrosAdministrativos.Size = new System.Drawing.Size(880, 220);
            this.TabFacturaE.Controls.Add(this.GridCentrosAdministrativos);
            this.BtNuevoCentroAdministrativo.Location = new System.Drawing.Point(8, 290);
            this.BtNuevoCentroAdministrativo.Name = "BtNuevoCentroAdministrativo";
            this.BtNuevoCentroAdministrativo.Size = new System.Drawing.Size(110, 22);
            this.BtNuevoCentroAdministrativo.Text = "NuevoCentroAdministrativo";
            this.TabFacturaE.Controls.Add(this.BtNuevoCentroAdministrativo);
            this.BtModificarCentroAdministrativo.Location = new System.Drawing.Point(124, 290);
            this.BtModificarCentroAdministrativo.Name = "BtModificarCentroAdministrativo";
            this.BtModificarCentroAdministrativo.Size = new System.Drawing.Size(110, 22);
            this.BtModificarCentroAdministrativo.Text = "ModificarCentroAdministrativo";
            this.TabFacturaE.Controls.Add(this.BtModificarCentroAdministrativo);
            this.BtEliminarCentroAdministrativo.Location = new System.Drawing.Point(240, 290);
            this.BtEliminarCentroAdministrativo.Name = "BtEliminarCentroAdministrativo";
            this.BtEliminarCentroAdministrativo.Size = new System.Drawing.Size(110, 22);
            this.BtEliminarCentroAdministrativo.Text = "EliminarCentroAdministrativo";
            this.TabFacturaE.Controls.Add(this.BtEliminarCentroAdministrativo);
            this.GridEstadisticas.Location = new System.Drawing.Point(8, 8);
            this.GridEstadisticas.Name = "GridEstadisticas";
            this.GridEstadisticas.Size = new System.Drawing.Size(880, 220);
            this.TabEstadisticas.Controls.Add(this.GridEstadisticas);
            this.LblNumUsuarios.Location = new System.Drawing.Point(8, 8);
            this.LblNumUsuarios.Name = "LblNumUsuarios";
            this.LblNumUsuarios.Size = new System.Drawing.Size(120, 22);
            this.LblNumUsuarios.Text = "NumUsuarios";
            this.TabUsuarios.Controls.Add(this.LblNumUsuarios);
            this.BtUsuarios.Location = new System.Drawing.Point(134, 8);
            this.BtUsuarios.Name = "BtUsuarios";
            this.BtUsuarios.Size = new System.Drawing.Size(110, 22);
            this.BtUsuarios.Text = "Usuarios";
            this.TabUsuarios.Controls.Add(this.BtUsuarios);
            this.GridRutasVinculadas.Location = new System.Drawing.Point(8, 36);
            this.GridRutasVinculadas.Name = "GridRutasVinculadas";
            this.GridRutasVinculadas.Size = new System.Drawing.Size(880, 220);
            this.TabUsuarios.Controls.Add(this.GridRutasVinculadas);
            this.GridActividad.Location = new System.Drawing.Point(8, 8);
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.Size = new System.Drawing.Size(880, 220);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.BtActividadNuevo.Location = new System.Drawing.Point(8, 234);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(110, 22);
            this.BtActividadNuevo.Text = "ActividadNuevo";
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.BtActividadModificar.Location = new System.Drawing.Point(124, 234);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(110, 22);
            this.BtActividadModificar.Text = "ActividadModificar";
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.BtActividadEliminar.Location = new System.Drawing.Point(240, 234);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(110, 22);
            this.BtActividadEliminar.Text = "ActividadEliminar";
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TxtNotas.Location = new System.Drawing.Point(8, 8);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(880, 80);
            this.xtraTabPage3.Controls.Add(this.TxtNotas);
            this.TabGeneral.Name = "TabGeneral";
            this.TabGeneral.Text = "General";
            this.TabGeneral.AutoScroll = true;
            this.TabEnvio.Name = "TabEnvio";
            this.TabEnvio.Text = "Envio";
            this.TabEnvio.AutoScroll = true;
            this.TabFacturacion.Name = "TabFacturacion";
            this.TabFacturacion.Text = "Facturacion";
            this.TabFacturacion.AutoScroll = true;
            this.TabVarios.Name = "TabVarios";
            this.TabVarios.Text = "Varios";
            this.TabVarios.AutoScroll = true;
            this.TabContactos.Name = "TabContactos";
            this.TabContactos.Text = "Contactos";
            this.TabContactos.AutoScroll = true;
            this.TabSatisfaccion.Name = "TabSatisfaccion";
            this.TabSatisfaccion.Text = "Satisfaccion";
            this.TabSatisfaccion.AutoScroll = true;
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Text = "Documentacion";
            this.TabDocumentacion.AutoScroll = true;
            this.TabConductoresProhibidos.Name = "TabConductoresProhibidos";
            this.TabConductoresProhibidos.Text = "ConductoresProhibidos";
            this.TabConductoresProhibidos.AutoScroll = true;
            this.TabFacturaE.Name = "TabFacturaE";
            this.TabFacturaE.Text = "FacturaE";
            this.TabFacturaE.AutoScroll = true;
            this.TabEstadisticas.Name = "TabEstadisticas";
            this.TabEstadisticas.Text = "Estadisticas";
            this.TabEstadisticas.AutoScroll = true;
            this.TabUsuarios.Name = "TabUsuarios";
            this.TabUsuarios.Text = "Usuarios";
            this.TabUsuarios.AutoScroll = true;
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Text = "Actividad";
            this.TabActividad.AutoScroll = true;
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "3";
            this.xtraTabPage3.AutoScroll = true;
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Name = "TabControl";
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.TabGeneral, this.TabEnvio, this.TabFacturacion, this.TabVarios, this.TabContactos, this.TabSatisfaccion, this.TabDocumentacion, this.TabConductoresProhibidos, this.TabFacturaE, this.TabEstadisticas, this.TabUsuarios, this.TabActividad, this.xtraTabPage3 });
            this.gvReferencias.Name = "gvReferencias";
            this.gvPlacas.Name = "gvPlacas";
            this.gvContactos.Name = "gvContactos";
            this.gvSatisfaccion.Name = "gvSatisfaccion";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvConductoresProhibidos.Name = "gvConductoresProhibidos";
            this.gvCentrosAdministrativos.Name = "gvCentrosAdministrativos";
            this.gvEstadisticas.Name = "gvEstadisticas";
            this.gvRutasVinculadas.Name = "gvRutasVinculadas";
            this.gvActividad.Name = "gvActividad";
            this.PnlBotonesDesigner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBotonesDesigner.Height = 40;
            this.BtAceptar.Location = new System.Drawing.Point(600, 8);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(120, 26);
            this.BtAceptar.Text = "Aceptar";
            this.PnlBotonesDesigner.Controls.Add(this.BtAceptar);
            this.BtCancelar.Location = new System.Drawing.Point(730, 8);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(120, 26);
            this.BtCancelar.Text = "Cancelar";
            this.PnlBotonesDesigner.Controls.Add(this.BtCancelar);
            this.Load += this.Frm_Cliente_Load;
            this.Shown += this.Frm_Cliente_Shown;
            this.BtAceptar.Click += this.BtAceptar_Click;
            this.BtBuscarPais.Click += this.BtBuscarPais_Click;
            this.BtBuscarPaisEnvio.Click += this.BtBuscarPaisEnvio_Click;
            this.BtBuscarTarifa.Click += this.BtBuscarTarifa_Click;
            this.BtBuscarGrupoRetenciones.Click += this.BtBuscarGrupoRetenciones_Click;
            this.BtVisionGlobal.Click += this.BtVisionGlobal_Click;
            this.BtNuevaReferencia.Click += this.BtNuevaReferencia_Click;
            this.BtModificarReferencia.Click += this.BtModificarReferencia_Click;
            this.GridReferencias.DoubleClick += this.GridReferencias_DoubleClick;
            this.BtEliminarReferencia.Click += this.BtEliminarReferencia_Click;
            this.BtNuevaPlaca.Click += this.BtNuevaPlaca_Click;
            this.BtModificarPlaca.Click += this.BtModificarPlaca_Click;
            this.GridPlacas.DoubleClick += this.GridPlacas_DoubleClick;
            this.BtEliminarPlaca.Click += this.BtEliminarPlaca_Click;
            this.BtNuevoContacto.Click += this.BtNuevoContacto_Click;
            this.BtModificarContacto.Click += this.BtModificarContacto_Click;
            this.GridContactos.DoubleClick += this.GridContactos_DoubleClick;
            this.BtEliminarContacto.Click += this.BtEliminarContacto_Click;
            this.BtUsuarios.Click += this.BtUsuarios_Click;
            this.BtNuevaDocumentacion.Click += this.BtNuevaDocumentacion_Click;
            this.BtModificarDocumentacion.Click += this.BtModificarDocumentacion_Click;
            this.GridDocumentacion.DoubleClick += this.GridDocumentacion_DoubleClick;
            this.BtEliminarDocumentacion.Click += this.BtEliminarDocumentacion_Click;
            this.BtNuevoConductorProhibido.Click += this.BtNuevoConductorProhibido_Click;
            this.BtEliminarConductorProhibido.Click += this.BtEliminarConductorProhibido_Click;
            this.BtNuevoCentroAdministrativo.Click += this.BtNuevoCentroAdministrativo_Click;
            this.BtModificarCentroAdministrativo.Click += this.BtModificarCentroAdministrativo_Click;
            this.GridCentrosAdministrativos.DoubleClick += this.GridCentrosAdministrativos_DoubleClick;
            this.BtEliminarCentroAdministrativo.Click += this.BtEliminarCentroAdministrativo_Click;
            this.BtActividadNuevo.Click += this.BtActividadNuevo_Click;
            this.BtActividadModificar.Click += this.BtActividadModificar_Click;
            this.GridActividad.DoubleClick += this.GridActividad_DoubleClick;
            this.BtActividadEliminar.Click += this.BtActividadEliminar_Click;
            this.BtFestivos.Click += this.BtFestivos_Click;
            this.TabControl.Click += this.TabControl_Click;
            this.TxtCodigo.Leave += this.TxtCodigo_Leave;
            this.CboFacturarEn.SelectedIndexChanged += this.CboFacturarEn_SelectedIndexChanged;
            this.BtCancelar.Click += this.BtCancelar_Click;
            this.KeyPress += this.Frm_Cliente_KeyPress;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 640);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.PnlBotonesDesigner);
            this.KeyPreview = true;
            this.Name = "Frm_Cliente";
            this.ResumeLayout(false);
        }
    }
}
