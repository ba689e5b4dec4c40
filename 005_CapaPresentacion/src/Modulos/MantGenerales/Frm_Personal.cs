/*
 * Creates or edits one person record of the Conductor business type, shown either as a mechanic or
 * as general staff depending on the Tipo string. The two constructors set Estado to "INSERT" or
 * "UPDATE", and both run InitForm, which opens a waiting form, builds the controls, applies
 * language, styling and input masks, locks display-only fields and sets up the grid columns.
 * Frm_Personal_Load then fills the controls: new records get a proposed code and default values,
 * while existing records are read by CodConductor and copied field by field. Permission checks
 * then hide tabs, and the waiting form is closed at the end of Load. When the caller sets
 * MostrarPestanaNominas, Frm_Personal_Shown switches to the payroll tab and loads it.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HiQPdf;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabInformacion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private UserControls.Uc_TextBox TxtCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private UserControls.Uc_TextBox TxtNumSegSocial;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoPruebas;
        private DevExpress.XtraEditors.DateEdit TxtFinalizacionContrato;
        private DevExpress.XtraEditors.DateEdit TxtRevisionMedica;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit TxtBajaEmpresa;
        private DevExpress.XtraEditors.DateEdit TxtAltaEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraTab.XtraTabPage TabAnticipos;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAnticipo;
        private DevExpress.XtraEditors.SimpleButton BtAnadirAnticipo;
        private DevExpress.XtraEditors.SimpleButton BtModificarAnticipo;
        private DevExpress.XtraGrid.GridControl GridAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnticipos;
        private DevExpress.XtraTab.XtraTabPage TabIncidencias;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtEliminarIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtAnadirIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtModificarIncidencias;
        private DevExpress.XtraTab.XtraTabPage TabMaterial;
        private DevExpress.XtraEditors.SimpleButton BtEliminarMaterial;
        private DevExpress.XtraEditors.SimpleButton BtAnadirMaterial;
        private DevExpress.XtraEditors.SimpleButton BtModificarMaterial;
        private DevExpress.XtraGrid.GridControl GridMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaterial;
        private DevExpress.XtraTab.XtraTabPage TabCurriculum;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton BtEliminarRelacionEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtEliminarFormacion;
        private DevExpress.XtraEditors.SimpleButton BtAnadirFormacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarFormacion;
        private DevExpress.XtraGrid.GridControl GridFormacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFormacion;
        private DevExpress.XtraEditors.SimpleButton BtAnadirRelacionEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtModificarRelacionEmpresa;
        private DevExpress.XtraGrid.GridControl GridRelacionEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRelacionEmpresa;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabJornadasLaborales;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl GridJornadasLaborales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJornadasLaborales;
        private DevExpress.XtraEditors.SimpleButton BtLiquidacionHoras;

        public int iUltimoIdInsertado;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors and read by Frm_Personal_Load
        /// to choose how to fill the form. Any other value would skip both loading branches and
        /// leave the fields empty.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Key of the record to edit, read by Load in update mode. The insert constructor never
        /// sets it, so it stays 0 there.
        /// </summary>
        private int CodConductor;
        /// <summary>
        /// Compared case-sensitively with "MECANICO" in InitForm and Load, and any other value is
        /// handled as general staff. It must be assigned before InitForm runs because InitForm
        /// reads it.
        /// </summary>
        private string Tipo;
        private DevExpress.XtraTab.XtraTabPage TabCaracteristicas;
        private DevExpress.XtraEditors.DateEdit TxtFechaNacimiento;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private UserControls.Uc_TextBox TxtTelefono3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private UserControls.Uc_TextBox TxtPaisDesc;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private UserControls.Uc_TextBox TxtTelefono1;
        private UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private UserControls.Uc_TextBox TxtNombre;
        private UserControls.Uc_TextBox TxtAbreviatura;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupo;
        private DevExpress.Utils.ImageCollection imgList;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.PictureBox ImgPersonal;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.SimpleButton BtDocumentoAnticipo;
        private System.Windows.Forms.PictureBox ImgMecanico;
        private DevExpress.XtraEditors.SimpleButton BtMostrarJornada;
        private DevExpress.XtraEditors.DateEdit TxtJornadaPeriodoFin;
        private DevExpress.XtraEditors.DateEdit TxtJornadaPeriodoIni;
        private DevExpress.XtraEditors.SimpleButton BtPanelExterior;
        private DevExpress.XtraTab.XtraTabPage TabAlarmas;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        private DevExpress.XtraEditors.SimpleButton BtModificarAlarma;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAlarma;
        private DevExpress.XtraEditors.SimpleButton BtNuevaAlarma;
        private DevExpress.XtraGrid.GridControl GridAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        protected DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        private UserControls.Uc_TextBox TxtMaxHorasMensuales;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private UserControls.Uc_TextBox TxtHorasJornada;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private UserControls.Uc_TextBox TxtTotalHorasExtra;
        private UserControls.Uc_TextBox TxtTotalParticion;
        private UserControls.Uc_TextBox TxtTotalHoras;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMeses;
        private DevExpress.XtraEditors.ComboBoxEdit CmbAnyo;
        private DevExpress.XtraEditors.SimpleButton BtEliminarJornada;
        private DevExpress.XtraTab.XtraTabPage TabNominas;
        private DevExpress.XtraEditors.SimpleButton BtAnadirNomina;
        private DevExpress.XtraEditors.SimpleButton BtModificarNomina;
        private DevExpress.XtraGrid.GridControl GridNominas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNominas;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonDocumento;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        private DevExpress.XtraEditors.SimpleButton BtIncidenciasAgrupadas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.DateEdit TxtFechaCaducidadPenales;
        private DevExpress.XtraEditors.CheckEdit ChkVerFormatoHHmm;
        private System.Windows.Forms.Panel PnlHorasFormatoHHMM;
        private UserControls.Uc_TextBox TxtHorasJornada_HHMM;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private UserControls.Uc_TextBox TxtTotalHorasExtra_HHMM;
        private UserControls.Uc_TextBox TxtMaxHorasMensuales_HHMM;
        private UserControls.Uc_TextBox TxtTotalParticion_HHMM;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private UserControls.Uc_TextBox TxtTotalHoras_HHMM;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private System.Windows.Forms.Panel PnlHorasFormatoDecimal;
        private DevExpress.XtraTab.XtraTabPage TabFaltas;
        private DevExpress.XtraGrid.GridControl GridFaltas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaltas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton BtModificarFalta;
        private DevExpress.XtraEditors.SimpleButton BtEliminarFalta;
        private DevExpress.XtraEditors.SimpleButton BtNuevaFalta;
        public DevExpress.Utils.ImageCollection ImgGravedadFaltas;
        public DevExpress.Utils.ImageCollection ImgNominas;
        public DevExpress.Utils.ImageCollection ImgDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtCostesDeNominas;
        /// <summary>
        /// Public flag read only once, in Frm_Personal_Shown, so the caller has to set it after
        /// construction and before the form is displayed.
        /// </summary>
        public bool MostrarPestanaNominas = false;
        private System.ComponentModel.IContainer components = null;

        #region ...Init...
        /// <summary>
        /// Constructor for a new record. Several detail tabs are disabled afterwards, which can
        /// only happen after InitForm has created the controls.
        /// </summary>
        public Frm_Personal(string Tipo)
        {
            // Assigned before InitForm because InitForm uses Tipo to choose the form Tag.
            this.Tipo = Tipo;

            InitForm();
            // Set after InitForm, which does not read it. Load, which runs later, does.
            Estado = "INSERT";


            // Nine detail tabs are disabled in insert mode. TabInformacion stays usable, and
            // TabNominas is not in this list because Load hides it in insert mode.
            TabAnticipos.PageEnabled = false;
            TabIncidencias.PageEnabled = false;
            TabMaterial.PageEnabled = false;
            TabCurriculum.PageEnabled = false;
            TabDocumentacion.PageEnabled = false;
            TabJornadasLaborales.PageEnabled = false;
            TabCaracteristicas.PageEnabled = false;
            TabAlarmas.PageEnabled = false;
            TabFaltas.PageEnabled = false;
        }

        /// <summary>
        /// Constructor for editing an existing record. No tabs are disabled here, so all of them
        /// stay enabled unless Load hides them for lack of permission.
        /// </summary>
        public Frm_Personal(string Tipo, int CodConductor)
        {
            this.Tipo = Tipo;

            InitForm();
            Estado = "UPDATE";

            // Stored for Frm_Personal_Load, which runs after construction and loads the record
            // with this code.
            this.CodConductor = CodConductor;

            // The code field is locked in edit mode so the record's key cannot be changed from the
            // form.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        /// <summary>
        /// Shared setup for both constructors, run before Estado is assigned.
        /// </summary>
        private void InitForm()
        {
            // The waiting form opened here is only closed at the end of Frm_Personal_Load, so it
            // stays up from construction through data loading.
            Utilidades.MostrarWaitingForm();

            // Must come before everything else in this method, because every control used below is
            // created by InitializeComponent.
            InitializeComponent();

            // The Tag is chosen from Tipo before the helpers below are called with the whole form,
            // so they receive the form with its final tag.
            if (Tipo == "MECANICO")
                this.Tag = "tMecanico";
            else
                this.Tag = "tPersonal";

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);



            // Made visible unconditionally here. Frm_Personal_Load hides it again when the user
            // lacks the JORNADAS_LABORALES permission.
            TabJornadasLaborales.PageVisible = true; //Se mostrara si tiene permisos            

            // The country description and the hour totals are locked in both formats.
            // TxtHorasJornada and TxtMaxHorasMensuales stay editable in decimal form, while their
            // _HHMM counterparts are locked.
            Utilidades.BloquearTxt(TxtPaisDesc);
            Utilidades.BloquearTxt(TxtTotalHorasExtra);
            Utilidades.BloquearTxt(TxtTotalHorasExtra_HHMM);
            Utilidades.BloquearTxt(TxtTotalParticion);
            Utilidades.BloquearTxt(TxtTotalParticion_HHMM);
            Utilidades.BloquearTxt(TxtTotalHoras);
            Utilidades.BloquearTxt(TxtTotalHoras_HHMM);
            Utilidades.BloquearTxt(TxtHorasJornada_HHMM);
            Utilidades.BloquearTxt(TxtMaxHorasMensuales_HHMM);


            // The code field only accepts digits, with 20 passed to the numeric mask helper.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaNacimiento);
            Utilidades.AplicarMascaraFecha(TxtJornadaPeriodoIni);
            Utilidades.AplicarMascaraFecha(TxtJornadaPeriodoFin);
            Utilidades.AplicarMascaraFecha(TxtAltaEmpresa);
            Utilidades.AplicarMascaraFecha(TxtBajaEmpresa);
            Utilidades.AplicarMascaraFecha(TxtRevisionMedica);
            Utilidades.AplicarMascaraFecha(TxtFinalizacionContrato);
            Utilidades.AplicarMascaraFecha(TxtPeriodoPruebas);
            Utilidades.AplicarMascaraFecha(TxtFechaCaducidadPenales);
            // Each hour value exists as a pair: the plain control gets the amount mask for decimal
            // hours, and its _HHMM twin gets the hour mask.
            Utilidades.AplicarMascaraImporte(TxtHorasJornada);
            Utilidades.AplicarMascaraImporte(TxtMaxHorasMensuales);
            Utilidades.AplicarMascaraImporte(TxtTotalHorasExtra);
            Utilidades.AplicarMascaraImporte(TxtTotalParticion);
            Utilidades.AplicarMascaraImporte(TxtTotalHoras);
            Utilidades.AplicarMascaraHora(TxtHorasJornada_HHMM);
            Utilidades.AplicarMascaraHora(TxtMaxHorasMensuales_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalHorasExtra_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalParticion_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalHoras_HHMM);
                        

            // Grid columns are created once during construction, before any data is bound in Load.
            AnadirColumnas();
        }

        /// <summary>
        /// Runs the column setup for nine grids. GridAlarmas and GridFaltas are not covered by
        /// these calls.
        /// </summary>
        private void AnadirColumnas()
        {
            AnadirColumnas_RelacionEmpresa();
            AnadirColumnas_Formacion();
            AnadirColumnas_Documentacion();
            AnadirColumnas_Material();
            AnadirColumnas_Anticipos();
            AnadirColumnas_Incidencias();
            AnadirColumnas_JornadasLaborales();
            AnadirColumnas_Caracteristicas();
            AnadirColumnas_Nominas();
        }
        #endregion

        /// <summary>
        /// Fills the form once its controls exist, following Estado, then applies permission-based
        /// tab visibility for both modes and closes the waiting form opened in InitForm.
        /// </summary>
        private void Frm_Personal_Load(object sender, System.EventArgs e)
        {
            // Exactly one of the two header pictures is made visible, using the same "MECANICO"
            // test as InitForm.
            if (Tipo == "MECANICO")
                ImgMecanico.Visible = true;
            else
                ImgPersonal.Visible = true;

            // A single query object serves both branches: RecuperaId for new records and
            // CargarFicha for existing ones.
            Capa_Negocio.ConsultaConductor oCons_Conductor = new ConsultaConductor();

            // The work-day period defaults to the last 30 days up to the current moment, time of
            // day included. For example, opening the form on 31 March gives a period from 1 March
            // to 31 March.
            TxtJornadaPeriodoIni.DateTime = System.DateTime.Now.AddDays(-30);
            TxtJornadaPeriodoFin.DateTime = System.DateTime.Now;

            //Si el usuario no tiene permisos no puede acceder a la visualización de las nóminas.
            TabNominas.PageVisible = new ConsultaUsuarioMantenimiento().ExisteRelacion(Capa_Negocio.Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.VER_NOMINAS);                        

            // In insert mode, the payroll tab visibility just computed from the VER_NOMINAS
            // permission is overridden to false at the end of this branch.
            if (Estado == "INSERT")
            {
                // Proposes the next code as RecuperaId() plus one. For example, if RecuperaId
                // returns 57, the field shows 58.
                this.TxtCodigo.Text = (oCons_Conductor.RecuperaId() + 1).ToString();

                // The TIPCON1 values are loaded with an empty selection, and "P" is then selected
                // explicitly.
                Utilidades.CargarComboValoresFijos(CmbTipo, imgList, 0, "", "TIPCON1");
                Utilidades.SeleccionarItemCombo(CmbTipo, "P");

                // Same pattern for the status combo: the ESTADO_CONDUCTOR values are loaded, then
                // "A" is selected.
                Utilidades.CargarComboValoresFijos(CmbEstado, imgList, 0, "", "ESTADO_CONDUCTOR");
                Utilidades.SeleccionarItemCombo(CmbEstado, "A");

                // The company combo is preselected with the active company from Globals.
                Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, Globals.Empresa_Activa);

                //Pais por defecto en función de la empresa activa
                string sCodPais = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_PAIS;
                // The country is only prefilled when the active company has a non-empty country
                // code. Otherwise both country fields stay blank.
                if (sCodPais.Length > 0)
                {
                    // The country record supplies both the code and the locked description field.
                    Capa_Negocio.GALLANEX_Pais oPais = new ConsultaPais().CargarFicha(sCodPais);
                    this.TxtPais.Text = oPais.COD_PAIS;
                    this.TxtPaisDesc.Text = oPais.NOMBRE;
                }

                // For mechanics, the group combo is preselected with the MECANICO default and
                // locked. For other staff it gets the PERSONAL default and stays editable.
                if (Tipo == "MECANICO")
                {
                    Utilidades.CargarComboConductorTipo(CboGrupo, imgList, 0, (int)Conductor.DEFECTO.MECANICO);
                    Utilidades.BloquearTxt(CboGrupo);
                }
                else                
                    Utilidades.CargarComboConductorTipo(CboGrupo, imgList, 0, (int)Conductor.DEFECTO.PERSONAL);

                //No aparece la pestaña de nominas al crear un empleado nuevo
                TabNominas.PageVisible = false;
            }
            else if (Estado == "UPDATE")
            {
                // Edit mode: the record is read by the code passed to the constructor, and each
                // field is copied into its control below.
                Capa_Negocio.Conductor oConductor = oCons_Conductor.CargarFicha(CodConductor);

                // The characteristics grid is loaded before the text fields are filled.
                GridCaracteristicas_CargarDatos();

                this.TxtCodigo.Text = oConductor.COD_CONDUCTOR.ToString();
                this.TxtNIF.Text = oConductor.NIF;
                this.TxtAbreviatura.Text = oConductor.ALIAS;
                this.TxtNombre.Text = oConductor.NOMBRE;
                this.TxtDomicilio.Text = oConductor.DOMICILIO;
                this.TxtCodPostal.Text = oConductor.COD_POSTAL;
                this.TxtPoblacion.Text = oConductor.POBLACION;
                this.TxtProvincia.Text = oConductor.PROVINCIA;
                // Only the country code is stored on the record, so the description is looked up
                // separately just below.
                this.TxtPais.Text = oConductor.COD_PAIS;

                Capa_Negocio.ConsultaPais oConsultaPais = new ConsultaPais();
                this.TxtPaisDesc.Text = oConsultaPais.CargarFicha(oConductor.COD_PAIS).NOMBRE;

                // Here the stored values are passed as the selected item, instead of the separate
                // SeleccionarItemCombo calls used in insert mode.
                Utilidades.CargarComboValoresFijos(CmbTipo, imgList, 0, oConductor.TIPO, "TIPCON1");
                Utilidades.CargarComboValoresFijos(CmbEstado, imgList, 0, oConductor.ESTADO, "ESTADO_CONDUCTOR");

                this.TxtTelefono1.Text = oConductor.TELEFONO_1;
                this.TxtTelefono2.Text = oConductor.TELEFONO_2;
                this.TxtTelefono3.Text = oConductor.TELEFONO_3;
                this.TxtMail.Text = oConductor.E_MAIL;
                // DateTime.MinValue means no date, and in that case the date editor is left empty
                // instead of showing that minimum date.
                if (oConductor.FECHA_NACIMIENTO != DateTime.MinValue) this.TxtFechaNacimiento.DateTime = oConductor.FECHA_NACIMIENTO;
                
                Utilidades.CargarComboConductorTipo(CboGrupo, imgList, 0,oConductor.COD_CONDUCTOR_TIPO);
                
                //Buscar si existe la opción para talleres, para no crear más adelante 2 veces la opción de talleres.
                int iTaller = -1;
                // Scans every item and keeps the index of the last one whose value converts to 1.
                // For example, values 3, 1, 5 give iTaller = 1, and the second item is removed.
                // Only one item is removed even if several share that value.
                for (int i = 0; i < CboGrupo.Properties.Items.Count; i++)
                {
                    int itempsValue = Convert.ToInt32(CboGrupo.Properties.Items[i].Value);
                    if  (itempsValue == 1)
                        iTaller = i;
                }
                if (iTaller > -1)
                    CboGrupo.Properties.Items.RemoveAt(iTaller);

                // The company combo is preselected with the record's own company, not the active
                // one.
                Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, oConductor.COD_EMPRESA);

                // The same MinValue-means-empty rule is applied to each of the six record dates.
                if (oConductor.FECHA_ALTA_EMPRESA != DateTime.MinValue)
                    TxtAltaEmpresa.DateTime = oConductor.FECHA_ALTA_EMPRESA;
                if (oConductor.FECHA_BAJA_EMPRESA != DateTime.MinValue)
                    TxtBajaEmpresa.DateTime = oConductor.FECHA_BAJA_EMPRESA;
                if (oConductor.FECHA_REVISION_MEDICA != DateTime.MinValue)
                    TxtRevisionMedica.DateTime = oConductor.FECHA_REVISION_MEDICA;
                if (oConductor.FECHA_FIN_CONTRATO != DateTime.MinValue)
                    TxtFinalizacionContrato.DateTime = oConductor.FECHA_FIN_CONTRATO;
                if (oConductor.FECHA_FINPRUEBAS != DateTime.MinValue)
                    TxtPeriodoPruebas.DateTime = oConductor.FECHA_FINPRUEBAS;
                if (oConductor.FECHA_CADUCIDAD_PENALES != DateTime.MinValue)
                    TxtFechaCaducidadPenales.DateTime = oConductor.FECHA_CADUCIDAD_PENALES;                

                this.TxtNotas.Text = oConductor.OBSERVACIONES;
                this.TxtNumSegSocial.Text = oConductor.NUM_SEG_SOCIAL;
                this.TxtCuentaBancaria.Text = oConductor.NUM_CCC;
                // Both hour values are shown twice: as text from HoraDecimalToHHMM, and as decimal
                // text from Convert.ToString. Convert.ToString uses the current culture, so 7.5
                // shows as "7.5" or "7,5" depending on the decimal separator.
                this.TxtHorasJornada_HHMM.Text = Utilidades.HoraDecimalToHHMM(oConductor.HORAS_JORNADA);
                this.TxtMaxHorasMensuales_HHMM.Text = Utilidades.HoraDecimalToHHMM(oConductor.TOTAL_HORAS_MES);
                this.TxtHorasJornada.Text = Convert.ToString(oConductor.HORAS_JORNADA);
                // The total-hour fields are not filled in this branch.
                this.TxtMaxHorasMensuales.Text = Convert.ToString(oConductor.TOTAL_HORAS_MES);                
            }

            //Control de Permisos
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Capa_Negocio.Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.DOCUMENTOS_CONDUCTOR))
            {
                // Applies in both modes: without the DOCUMENTOS_CONDUCTOR permission the
                // documentation tab is hidden.
                TabDocumentacion.PageVisible = false;                
            }
            // Runs in both modes and removes the group item with value 1. In edit mode the loop
            // above has already removed one such item.
            Utilidades.QuitarItemComboPorValorInt(CboGrupo, 1);
            // Overrides the unconditional visibility set in InitForm when the user lacks the
            // JORNADAS_LABORALES permission.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Capa_Negocio.Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.JORNADAS_LABORALES))
                TabJornadasLaborales.PageVisible = false;


            // Closes the waiting form opened at the start of InitForm.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Runs after Load, when the form is first displayed, so the controls are already filled
        /// before this tab switch.
        /// </summary>
        private void Frm_Personal_Shown(object sender, System.EventArgs e)
        {
            if (this.MostrarPestanaNominas)
            {
                this.TabControl.SelectedTabPage = this.TabNominas;
                // Payroll data is loaded here only when the flag is set. Otherwise this method
                // does not load it.
                CargarDatosNominas();
            }
        }
    }
}
