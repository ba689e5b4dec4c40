/*
 * Edits one claim record in a DevExpress form, either creating a new record or updating an
 * existing one, depending on which constructor built the form. The constructor stores the mode in
 * Estado and, for updates, the record code in CodSiniestro. On Load the form either proposes the
 * next free code and default combo values, or reads the record and its linked vehicle, driver and
 * insurance data through the business-layer query classes and fills every control. Accept
 * validates the required fields, copies the control values into a new Siniestro object and calls
 * Insert or Update. The form closes only when the save succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Docs;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Generales

        /// <summary>
        /// Working mode, set only by the two constructors to "INSERT" or "UPDATE". Load treats
        /// anything other than "INSERT" as an existing record, while Accept checks each of the two
        /// values explicitly.
        /// </summary>
        string Estado;
        /// <summary>
        /// Record key, -1 until it is known. In update mode the constructor sets it, and Load and
        /// Accept use it as the key. In insert mode it is assigned only after a successful Insert,
        /// so a caller that reads it after the form closes gets -1 if the user cancelled and the
        /// new code otherwise.
        /// </summary>
        public int CodSiniestro = -1;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Several editors are public fields, so code holding the form can read or preset them. The
        /// description and insurance-detail boxes are private and are filled only by this form's
        /// own code or by the helpers it passes them to.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCalle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCiudad;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit TxtLugar;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabSiniestro;
        private DevExpress.XtraTab.XtraTabPage TabContrario;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcionDanos;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ChkDanos;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboImputacion;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboSituacion;
        private DevExpress.XtraEditors.MemoEdit TxtContrarioDescripcionDanos;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckEdit ChkContrarioDanos;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioPoliza;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioCompania;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioTipoSeguro;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioMatricula;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioModelo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioMarca;
        private DevExpress.XtraEditors.MemoEdit TxtContrarioObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioPermiso;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioNIF;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioMail;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioTelefonoPersonal;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioFax;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioMovil;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioNombre;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtContrarioEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        /// <summary>
        /// Image list shared by every combo loader call in Load, each of which receives it together
        /// with the combo it fills.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraTab.XtraTabPage TabTestigos;
        private DevExpress.XtraGrid.GridControl GridTestigos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTestigos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton BtModificarTestigo;
        private DevExpress.XtraEditors.SimpleButton BtEliminarTestigo;
        private DevExpress.XtraEditors.SimpleButton BtNuevoTestigo;
        private DevExpress.XtraTab.XtraTabPage TabAcciones;
        private DevExpress.XtraEditors.SimpleButton BtModificarAccion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAccion;
        private DevExpress.XtraEditors.SimpleButton BtNuevaAccion;
        private DevExpress.XtraGrid.GridControl GridAcciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCompaniaSeguro;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCompaniaSeguro;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCompaniaSeguro;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCorreoElectronico;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPersonaContacto;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        /// <summary>
        /// The policy dates, contact person and e-mail below are locked in InitForm. Load fills
        /// them from the vehicle's insurance record, and Accept never reads them back.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoSeguro;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumPoliza;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGravedad;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCausa;

        #endregion

        #region Constructores/Destructores

        /// <summary>
        /// Constructor for a new claim: the mode becomes "INSERT" and CodSiniestro keeps -1 until a
        /// save succeeds.
        /// </summary>
        public Frm_Siniestro()
        {
            InitForm();
            Estado = "INSERT";
        }

        /// <summary>
        /// Constructor for an existing claim: the given code is kept as the key that Load reads and
        /// Accept updates.
        /// </summary>
        public Frm_Siniestro(int CodSiniestro)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodSiniestro = CodSiniestro;
        }

        #endregion

        #region Cargar Formulario

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// later step works on controls that it creates.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();

            // Translation and focus styling run over the whole form after the controls exist, so
            // they reach every control built by the designer.
            Utilidades.AplicarIdiomaFormulario(this);

            // Estilo controlador de focos
            Utilidades.EstiloFocus(this);

            // The claim date and time are separate editors with their own masks. Load and Accept
            // move them to and from the separate FECHA and HORA fields.
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);

            // These boxes are locked because their contents come from lookups. The vehicle, driver
            // and company names are resolved from their codes, and the policy details come from
            // the vehicle's insurance record. The claim code can change only through Load or
            // through the duplicate-code retry in Accept.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesCompaniaSeguro);
            Utilidades.BloquearTxt(TxtNumPoliza);
            Utilidades.BloquearTxt(CboTipoSeguro);
            Utilidades.BloquearTxt(TxtFechaDesde);
            Utilidades.BloquearTxt(TxtFechaFin);
            Utilidades.BloquearTxt(TxtPersonaContacto);
            Utilidades.BloquearTxt(TxtCorreoElectronico);

            // The four code fields get a numeric mask with 20 as its size argument. These are the
            // fields that Accept parses with Convert.ToInt32.
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodCompaniaSeguro, 20);

            // Witness grid columns. The first column holds the row key and is added with an empty
            // caption, zero values and a final false argument, unlike the visible columns. Each
            // visible caption is a translation key resolved through Utilidades.Traducir.
            gvTestigos.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvTestigos, "COD_SINIESTRO_TESTIGO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvTestigos, "NOMBRE", Utilidades.Traducir("tNombre"), 10, 100);
            Utilidades.AnadirColumna(gvTestigos, "TELEFONO", Utilidades.Traducir("tTelefono"), 20, 85);
            Utilidades.AnadirColumna(gvTestigos, "MAIL", Utilidades.Traducir("tMail"), 30, 100);

            // Action grid columns, again starting with the key column. The two date columns go
            // through AnadirColumnaFecha and the two text columns through AnadirColumna.
            gvAcciones.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvAcciones, "COD_SINIESTRO_ACCIONES", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvAcciones, "FECHA_REAL", Utilidades.Traducir("tFechaReal"), 10, 70);
            Utilidades.AnadirColumna(gvAcciones, "ACCION_REALIZADA", Utilidades.Traducir("tAccionRealizada"), 20, 100);
            Utilidades.AnadirColumnaFecha(gvAcciones, "FECHA_PREVISTA", Utilidades.Traducir("tFechaPrevista"), 30, 70);
            Utilidades.AnadirColumna(gvAcciones, "ACCION_PREVISTA", Utilidades.Traducir("tAccionPrevista"), 40, 100);

        }

        /// <summary>
        /// Runs once the form is built and splits on the mode. Insert mode only prepares defaults,
        /// while update mode fills every control from stored data and loads the detail grids.
        /// </summary>
        private void Frm_Siniestro_Load(object sender, EventArgs e)
        {
            // Obtenemos nuevo código.
            if (Estado == "INSERT")
            {
                // Proposes the next code as RecuperaId() + 1. For example, if RecuperaId returns
                // 41, the box shows 42. Nothing reserves this number, so Accept checks it again
                // with Existe before inserting.
                TxtCodigo.Text = Convert.ToString(new ConsultaSiniestro().RecuperaId() + 1);
                // New records start with situation "A", empty imputation and severity, and cause 0
                // as the initial selections passed to the loaders.
                Utilidades.CargarComboValoresFijos(CboSituacion, ImgListTotal, 0, "A", "SINIESTRO_SITUACION");
                Utilidades.CargarComboValoresFijos(CboImputacion, ImgListTotal, 0, "", "SINIESTRO_IMPUTACION");
                Utilidades.CargarComboValoresFijos(CboGravedad, ImgListTotal, 0, "", "SINIESTRO_GRAVEDAD");
                Utilidades.CargarComboSiniestroCausa(CboCausa, ImgListTotal, 0, 0);

                // In insert mode the witness buttons are disabled, and the witness, action and
                // document grids are not loaded.
                BtNuevoTestigo.Enabled = false;
                BtModificarTestigo.Enabled = false;
                BtEliminarTestigo.Enabled = false;

                
            }
            else
            {
                // The three detail tabs are enabled only here, in update mode, so a new record
                // keeps whatever tab state the designer gives them.
                TabAcciones.PageEnabled = true;
                TabDocumentacion.PageEnabled = true;
                TabTestigos.PageEnabled = true;

                // Every field shown below comes from this single loaded record, apart from the
                // vehicle, driver and insurance lookups.
                Siniestro reg = new ConsultaSiniestro().CargarFicha(CodSiniestro);
                TxtCodigo.Text = CodSiniestro.ToString();
                // The same combo loaders as in insert mode, but each one is given the stored value
                // as its initial selection instead of a default.
                Utilidades.CargarComboValoresFijos(CboSituacion, ImgListTotal, 0, reg.SITUACION, "SINIESTRO_SITUACION");
                Utilidades.CargarComboValoresFijos(CboImputacion, ImgListTotal, 0, reg.IMPUTACION, "SINIESTRO_IMPUTACION");
                Utilidades.CargarComboValoresFijos(CboGravedad, ImgListTotal, 0, reg.GRAVEDAD, "SINIESTRO_GRAVEDAD");
                Utilidades.CargarComboSiniestroCausa(CboCausa, ImgListTotal, 0, reg.COD_SINIESTRO_CAUSA);
				TxtReferencia.Text = reg.REFERENCIA;
                TxtFecha.DateTime = reg.FECHA;
                TxtHora.Time = reg.HORA;        
                
                // A vehicle code of 0 or less means no vehicle is linked, so both vehicle boxes
                // stay empty. Otherwise the displayed description is the plate number taken from
                // the vehicle's own record.
                if (reg.COD_VEHICULO > 0)
                {
                    TxtCodVehiculo.Text = reg.COD_VEHICULO.ToString();
                    TxtDesVehiculo.Text = new ConsultaVehiculo().CargarFicha(reg.COD_VEHICULO).MATRICULA;
                }

                // Same rule for the driver: a code above 0 fills the code box and shows the name
                // from the driver record.
                if (reg.COD_CONDUCTOR > 0)
                {
                    TxtCodConductor.Text = reg.COD_CONDUCTOR.ToString();
                    TxtDesConductor.Text = new ConsultaConductor().CargarFicha(reg.COD_CONDUCTOR).NOMBRE;
                }

                TxtCalle.Text = reg.CALLE;
                TxtCiudad.Text = reg.CIUDAD;
                TxtProvincia.Text = reg.PROVINCIA;
                TxtPais.Text = reg.PAIS;
                TxtLugar.Text = reg.LUGAR;
                TxtDescripcion.Text = reg.DESCRIPCION;

                // Damage flag and description are stored independently, so a description can be
                // kept while the box is unchecked.
                ChkDanos.Checked = reg.DANYOS;
                TxtDescripcionDanos.Text = reg.DESCRIPCION_DANYOS;

                // Fields for the other party's vehicle and policy are plain text copies with no
                // lookups. Accept writes each one back to the same property.
                TxtContrarioMarca.Text = reg.CONTRARIO_MARCA;
                TxtContrarioModelo.Text = reg.CONTRARIO_MODELO;
                TxtContrarioMatricula.Text = reg.CONTRARIO_MATRICULA;
                TxtContrarioTipoSeguro.Text = reg.CONTRARIO_TIPO_SEGURO;
                TxtContrarioCompania.Text = reg.CONTRARIO_COMPANYIA;
                TxtContrarioPoliza.Text = reg.CONTRARIO_POLIZA_SEGURO;
                ChkContrarioDanos.Checked = reg.CONTRARIO_DANYOS;
                TxtContrarioDescripcionDanos.Text = reg.CONTRARIO_DESCRIPCION_DANYOS;

                TxtContrarioEmpresa.Text = reg.CONTRARIO_EMPRESA;
                TxtContrarioNombre.Text = reg.CONTRARIO_NOMBRE;
                TxtContrarioDireccion.Text = reg.CONTRARIO_DIRECCION;
                TxtContrarioPoblacion.Text = reg.CONTRARIO_POBLACION;
                TxtContrarioTelefono.Text = reg.CONTRARIO_TELEFONO;
                TxtContrarioMovil.Text = reg.CONTRARIO_MOVIL;
                TxtContrarioFax.Text = reg.CONTRARIO_FAX;
                TxtContrarioTelefonoPersonal.Text = reg.CONTRARIO_TELEFONO_PARTICULAR;
                TxtContrarioMail.Text = reg.CONTRARIO_MAIL;
                TxtContrarioNIF.Text = reg.CONTRARIO_DNI;
                TxtContrarioPermiso.Text = reg.CONTRARIO_PERMISO;
                TxtContrarioObservaciones.Text = reg.CONTRARIO_OBSERVACIONES;

                // Datos Seguro
                if (reg.COD_VEHICULO > 0 && reg.COD_SEGURO_EMPRESA > 0)
                {
                    // Insurance details appear only when both the vehicle and the insurance
                    // company codes are above 0. The vehicle-insurance row id is first resolved
                    // from the four stored keys (vehicle, company, type, policy), and that row is
                    // then loaded.
                    int CodVehiculoSeguro = new ConsultaVehiculoSeguro().RecuperaId(reg.COD_VEHICULO, reg.COD_SEGURO_EMPRESA, reg.COD_SEGURO_TIPO, reg.POLIZA_SEGURO);
                    VehiculoSeguro regSeguro = new ConsultaVehiculoSeguro().CargarFicha(reg.COD_VEHICULO, CodVehiculoSeguro, reg.POLIZA_SEGURO);
                    //limpiar combo TipoSeguro
                    CboTipoSeguro.Properties.Items.Clear();
                    // The type combo is cleared on the line above and reloaded, with the policy's
                    // insurance type passed as text for its selection.
                    Utilidades.CargarComboTipoSeguro(CboTipoSeguro, ImgListTotal, 0, regSeguro.COD_SEGURO_TIPO.ToString());
                    TxtNumPoliza.Text = regSeguro.POLIZA_SEGURO;
                    TxtFechaDesde.DateTime = regSeguro.FECHA_INICIO_SEGURO;
                    TxtFechaFin.DateTime = regSeguro.FECHA_FINAL_SEGURO;

                    // The company is read from the code stored on the vehicle-insurance row, not
                    // from the claim, and supplies the contact, e-mail, code and name boxes.
                    SeguroEmpresa regSeguroEmpresa = new ConsultaSeguroEmpresa().CargarFicha(regSeguro.COD_SEGURO_EMPRESA);
                    TxtPersonaContacto.Text = regSeguroEmpresa.PERSONA_CONTACTO;
                    TxtCorreoElectronico.Text = regSeguroEmpresa.E_MAIL;
                    TxtCodCompaniaSeguro.Text = regSeguroEmpresa.COD_SEGURO_EMPRESA.ToString();
                    TxtDesCompaniaSeguro.Text = regSeguroEmpresa.NOMBRE;

                }

                // The witness, action and document grids are filled last, after the tabs holding
                // them have been enabled.
                CargarDatosTestigos();
                CargarDatosAcciones();
                CargarDatosDocumentos();

                // The print button is made visible only for an existing record.
                BtImprimir.Visible = true;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Closes without saving. In insert mode CodSiniestro therefore stays -1.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the form. It validates, builds a fresh Siniestro from the controls, then inserts
        /// or updates by mode. Any failure leaves the form open with the user's input intact.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Controls are checked by name: code, vehicle, date, situation, imputation and
            // description. If ValidarForm returns false, nothing is saved. Driver, severity, cause
            // and insurance are optional, which is why they are guarded below.
            List<String> DatosAComprobar = new List<string>();
            DatosAComprobar.Add(TxtCodigo.Name.ToString());
            DatosAComprobar.Add(TxtCodVehiculo.Name.ToString());
            DatosAComprobar.Add(TxtFecha.Name);
            DatosAComprobar.Add(CboSituacion.Name);
            DatosAComprobar.Add(CboImputacion.Name);
            DatosAComprobar.Add(TxtDescripcion.Name);

            if (!ValidarFormularios.ValidarForm(this, DatosAComprobar.ToArray()))
                return;

            Siniestro reg = new Siniestro();
            reg.REFERENCIA = TxtReferencia.Text;
            reg.FECHA = TxtFecha.DateTime;
            reg.HORA = TxtHora.Time;
            // The vehicle code is converted without a length check because it is in the required
            // list.
            reg.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            // The driver is optional, so an empty box leaves COD_CONDUCTOR at its default value.
            if (TxtCodConductor.Text.Length > 0)
                reg.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
            reg.CALLE = TxtCalle.Text;
            reg.CIUDAD = TxtCiudad.Text;
            reg.PROVINCIA = TxtProvincia.Text;
            reg.PAIS = TxtPais.Text;
            reg.LUGAR = TxtLugar.Text;
            reg.DESCRIPCION = TxtDescripcion.Text;
            // Each combo is copied only when something is selected. A SelectedIndex of -1 leaves
            // the matching property at its default value.
            if (CboSituacion.SelectedIndex > -1)
                reg.SITUACION = Convert.ToString(CboSituacion.EditValue);
            if (CboImputacion.SelectedIndex > -1)
                reg.IMPUTACION = Convert.ToString(CboImputacion.EditValue);
            if (CboGravedad.SelectedIndex > -1)
                reg.GRAVEDAD = Convert.ToString(CboGravedad.EditValue);
            if (CboCausa.SelectedIndex > -1)
                reg.COD_SINIESTRO_CAUSA = Convert.ToInt32(CboCausa.EditValue);
            // The insurance keys are copied only when a vehicle code, a selected insurance type
            // and a company code are all present. Otherwise all three stay at their defaults, and
            // Load then skips the insurance block unless COD_SEGURO_EMPRESA is above 0.
            if (TxtCodVehiculo.Text.Length > 0 && CboTipoSeguro.SelectedIndex > -1 && TxtCodCompaniaSeguro.Text.Length > 0)
            {
                reg.COD_SEGURO_EMPRESA = Convert.ToInt32(TxtCodCompaniaSeguro.Text);
                reg.COD_SEGURO_TIPO = Convert.ToInt32(CboTipoSeguro.EditValue);
                reg.POLIZA_SEGURO = Convert.ToString(TxtNumPoliza.Text);
            }
            reg.DANYOS = ChkDanos.Checked;
            reg.DESCRIPCION_DANYOS = TxtDescripcionDanos.Text;

            reg.CONTRARIO_MARCA = TxtContrarioMarca.Text;
            reg.CONTRARIO_MODELO = TxtContrarioModelo.Text;
            reg.CONTRARIO_MATRICULA = TxtContrarioMatricula.Text;
            reg.CONTRARIO_TIPO_SEGURO = TxtContrarioTipoSeguro.Text;
            reg.CONTRARIO_COMPANYIA = TxtContrarioCompania.Text;
            reg.CONTRARIO_POLIZA_SEGURO = TxtContrarioPoliza.Text;
            reg.CONTRARIO_DANYOS = ChkContrarioDanos.Checked;
            reg.CONTRARIO_DESCRIPCION_DANYOS = TxtContrarioDescripcionDanos.Text;

            reg.CONTRARIO_EMPRESA = TxtContrarioEmpresa.Text;
            reg.CONTRARIO_NOMBRE = TxtContrarioNombre.Text;
            reg.CONTRARIO_DIRECCION = TxtContrarioDireccion.Text;
            reg.CONTRARIO_POBLACION = TxtContrarioPoblacion.Text;
            reg.CONTRARIO_TELEFONO = TxtContrarioTelefono.Text;
            reg.CONTRARIO_MOVIL = TxtContrarioMovil.Text;
            reg.CONTRARIO_FAX = TxtContrarioFax.Text;
            reg.CONTRARIO_TELEFONO_PARTICULAR = TxtContrarioTelefonoPersonal.Text;
            reg.CONTRARIO_MAIL = TxtContrarioMail.Text;
            reg.CONTRARIO_DNI = TxtContrarioNIF.Text;
            reg.CONTRARIO_PERMISO = TxtContrarioPermiso.Text;
            reg.CONTRARIO_OBSERVACIONES = TxtContrarioObservaciones.Text;

            // In insert mode the key comes from the code box. In update mode it comes from
            // CodSiniestro, so editing the locked box would not change which row is updated.
            if (Estado == "INSERT")
            {
                reg.COD_SINIESTRO = Convert.ToInt32(TxtCodigo.Text);

                ConsultaSiniestro GestConsulta = new ConsultaSiniestro();
                // If the code is already taken, an error is shown, a new code is proposed and the
                // form stays open without saving.
                if (GestConsulta.Existe(reg.COD_SINIESTRO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    // After the duplicate alert, a fresh code is proposed the same way as in Load.
                    // For example, if RecuperaId now returns 57, the box shows 58 and the user
                    // must press Accept again.
                    TxtCodigo.Text = Convert.ToString(GestConsulta.RecuperaId() + 1);
                    return;
                }
                else
                {
                    // Insert signals failure with -1. The form then shows an error and stays open.
                    int resultado = reg.Insert();
                    if (resultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // The inserted code is stored before closing so the caller can read it
                        // from CodSiniestro.
                        CodSiniestro = reg.COD_SINIESTRO;
                        this.Close();
                    }
                }
            }
            else if (Estado == "UPDATE")
            {
                // The update always targets the code given to the constructor, and -1 from Update
                // keeps the form open with an error.
                reg.COD_SINIESTRO = CodSiniestro;
                int resultado = reg.Update();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Only F3 is handled. It opens the vehicle search, which receives both the code box and
        /// the description box, and every other key passes through unchanged.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // Al darle a F3 cargará una nueva pantalla.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }
        #endregion

    }
}
