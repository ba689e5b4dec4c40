/*
 * Provides one dialog that attaches a stored file to a record of many different tables, and lets
 * the user view, save, scan, replace or delete that file. The constructor fixes Estado as INSERT
 * or UPDATE, and the Tabla-specific key fields (iCod1–iCod3, sCod1–sCod3) must be set before the
 * form loads, because the Load handler uses them to pick a query class and fill the controls from
 * the loaded record. Records of every type are handled as plain objects whose properties and
 * Insert, Update and Delete methods are reached by reflection through fixed names, so each
 * business class must expose those names. Accepting builds the matching entity, copies the shared
 * fields through ObtenerDatos, and on insert writes the row inside a SQL transaction that is
 * committed only after GestionArchivos.Upload succeeds; stored files are addressed by Prefijo plus
 * a GUID. Category permissions are loaded for the logged user and checked whenever the category
 * changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.Drawing.Imaging;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using static Capa_Negocio.ConductorFoto;
using static Capa_Negocio.VehiculoFoto;
using static Capa_Negocio.AsistenteFoto;
using Capa_Negocio.Administracion;

using WIA;

namespace Capa_Presentacion.Comunes
{
    public class Frm_Documento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Category permission rows for the logged user, replaced near the end of the Load handler
        /// and filtered by Permitir_UsuarioPemisoCategoria each time a category is chosen.
        /// </summary>
        private System.Data.DataTable dtUsuarioPermisoCategoria = new System.Data.DataTable();

        /// <summary>
        /// Key parts of the parent record; their meaning depends on Tabla and must match the order
        /// each query and entity class expects. For example, with FACTURA_CABECERA_ACTIVIDAD sCod1
        /// becomes COD_FACTURA, iCod1 COD_EMPRESA, sCod2 SERIE and iCod2 COD_ACTIVIDAD. They must
        /// be set before the form loads, since the Load handler already reads them.
        /// </summary>
        public int iCod1;
        public int iCod2;
        public int iCod3;
        public string sCod1;
        public string sCod2;
        public string sCod3;
        /// <summary>
        /// Chooses, by exact case-sensitive string comparison, which query and entity classes the
        /// Load, accept and delete handlers use, and which controls are shown.
        /// </summary>
        public string Tabla;
        /// <summary>
        /// Storage prefix passed to the GestionArchivos download, upload and delete calls; for SER_
        /// a failed download is repeated once with SERV_ in both the view and save paths.
        /// </summary>
        public string Prefijo;
        /// <summary>
        /// Identifier of the document row in UPDATE. For the photo tables the Load handler sets it
        /// to 1 when the owner already has a photo, and it is then saved as COD_FOTO.
        /// </summary>
        public int CodDocumento;
        /// <summary>
        /// Either INSERT or UPDATE, fixed by the constructor used; most branches of the Load, view
        /// and accept handlers test it.
        /// </summary>
        public string Estado;
        /// <summary>
        /// Local path of the file to upload, set by BtFichero_Click or BtEscanear_Click. It stays
        /// null in UPDATE until a file is chosen, and that null decides whether an update keeps the
        /// old GUID or uploads under a new one.
        /// </summary>
        public string Ruta;
        /// <summary>
        /// Identifier under which the stored file lives, read from the record's ID_GUID in Load and
        /// used to download or delete it.
        /// </summary>
        public string GUID;
        /// <summary>
        /// Text after the last dot of NombreOriginal, used to pick the button icon; for instance
        /// report.final.pdf gives pdf, and a name without a dot gives the whole name.
        /// </summary>
        public string extension;
        /// <summary>
        /// Stamp made once per form instance on the first view, so viewing again reuses the same
        /// temporary file name instead of creating a new one.
        /// </summary>
        private string TimeStamp = string.Empty;
        private string _nombreOriginal;
        /// <summary>
        /// Copy of the file name taken when the file is viewed; GuardarFichero puts it back into
        /// NombreOriginal before downloading, so the save dialog proposes the stored name.
        /// </summary>
        private string NombreOriginalOld;

        /// <summary>
        /// Every assignment goes through Utilidades.QuitarCaracteresEspeciales, so names from the
        /// open dialog, the scanner and the loaded record are all normalised before they reach
        /// storage, temp paths or the save dialog.
        /// </summary>
        public string NombreOriginal
        {
            get
            {
                return _nombreOriginal;
            }
            set
            {
                _nombreOriginal = Utilidades.QuitarCaracteresEspeciales(value);
            }
        }

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection ImgExtensiones;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtAutor;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPalabrasClave;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.MemoEdit TxtNotas;
        public DevExpress.XtraEditors.LabelControl LblFichero;
        public DevExpress.XtraEditors.SimpleButton BtFichero;
        public DevExpress.XtraEditors.SimpleButton BtCancelar;
        public DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFichero;
        public DevExpress.XtraEditors.SimpleButton BtMostrarFichero;
        public DevExpress.XtraEditors.SimpleButton BtEscanear;
        public DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.PanelControl PnlConductorNominaDocumento;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.DateEdit TxtFechaPublicacion;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel PnlConductorVisibleDriverFirma;
        public DevExpress.XtraEditors.PictureEdit ImgRequiereFirma;
        public DevExpress.XtraEditors.CheckEdit ChkRequiereFirma;
        public DevExpress.XtraEditors.PictureEdit ImgImportante;
        public DevExpress.XtraEditors.CheckEdit ChkImportante;
        #endregion

        /// <summary>
        /// Opens the form for a new document; CodDocumento keeps its default of 0 unless Load
        /// changes it for a photo table.
        /// </summary>
        public Frm_Documento(string Tabla, string Prefijo)
        {
            Estado = "INSERT";
            this.Tabla = Tabla;
            this.Prefijo = Prefijo;
            Init();
        }

        /// <summary>
        /// Opens the form for an existing document identified by CodDocumento; the remaining key
        /// parts still come from the public iCod and sCod fields.
        /// </summary>
        public Frm_Documento(string Tabla, int CodDocumento, string Prefijo)
        {
            Estado = "UPDATE";
            this.Tabla = Tabla;
            this.CodDocumento = CodDocumento;
            this.Prefijo = Prefijo;
            Init();
        }

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent has to run first, since every
        /// helper after it works on controls it creates. The file box and the category description
        /// box are locked, so they are filled only by code: the file picker, the scanner or a
        /// category lookup.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraNumerico(TxtCodCategoria, 20);
            Utilidades.BloquearTxt(this.TxtFichero);
            Utilidades.BloquearTxt(this.TxtDesCategoria);
            Utilidades.AplicarMascaraFecha(TxtFechaPublicacion);
        }

        /// <summary>
        /// Configures the dialog for Tabla and Estado in passes that build on each other: delete
        /// button per table, photo layout, INSERT defaults or UPDATE loading, and finally the
        /// category permission check. Later passes overwrite earlier ones; for example
        /// CONDUCTOR_NOMINA_DOCUMENTO shows BtEliminar in the first pass and hides it again when
        /// Estado is INSERT.
        /// </summary>
        private void Frm_DiscrecionalDocumento_Load(object sender, EventArgs e)
        {
            if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
            {
                // Payroll documents also carry year, month and publication date, kept in a
                // separate ConductorNomina header; the month combo starts at the current month.
                PnlConductorNominaDocumento.Visible = true;
                Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 5);
                Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);
                BtEliminar.Visible = true;
            }
            else if (Estado == "UPDATE" && Tabla == "PRESUPUESTO_ACTIVIDAD")
            {
                // For these activity tables the delete button appears only when an existing
                // document is edited.
                BtEliminar.Visible = true;
            }
            else if (Estado == "UPDATE" && Tabla == "FACTURA_CABECERA_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }
            else if (Estado == "UPDATE" && Tabla == "GASTO_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }
            else if (Estado == "UPDATE" && Tabla == "CLIENTE_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }
            else if (Estado == "UPDATE" && Tabla == "PROVEEDOR_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }
            
            else if (Estado == "UPDATE" && Tabla == "SERV_DISCRE_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }
            
            else if (Estado == "UPDATE" && Tabla == "SERV_RUTA_ACTIVIDAD")
            {
                BtEliminar.Visible = true;
            }

            if (Tabla == "CONDUCTOR_FOTO" || Tabla == "VEHICULO_FOTO" || Tabla == "ASISTENTE_FOTO")
            {
                // Photos carry no category, so its label, code box, description box and search
                // button are hidden, deletion is not offered and the window is shrunk to fit the
                // remaining fields.
                BtEliminar.Visible = false;
                this.Tag = "tFoto";
                labelControl9.Visible = false;
                TxtCodCategoria.Visible = false;
                TxtDesCategoria.Visible = false;
                BtBuscarCategoria.Visible = false;
                this.Size = new Size(606, 220);

                if (Tabla == "CONDUCTOR_FOTO")
                {
                    // An owner holds one photo here: when RecuperaId finds one for iCod1,
                    // CodDocumento becomes 1, the value later saved as COD_FOTO. Vehicles and
                    // assistants follow the same rule below.
                    ConsultaConductorFoto cKM = new ConsultaConductorFoto();

                    if (cKM.RecuperaId(iCod1) > 0) CodDocumento = 1;
                }

                if (Tabla == "VEHICULO_FOTO")
                {
                    ConsultaVehiculoFoto cK = new ConsultaVehiculoFoto();

                    if (cK.RecuperaId(iCod1) > 0) CodDocumento = 1;
                }

                if (Tabla == "ASISTENTE_FOTO")
                {
                    ConsultaAsistenteFoto cAF = new ConsultaAsistenteFoto();

                    if (cAF.RecuperaId(iCod1) > 0)
                    {
                        CodDocumento = 1;
                    }
                }
            }
            
            if (Tabla == "CONDUCTOR_FOTO" || Tabla == "VEHICULO_FOTO" || Tabla == "ASISTENTE_FOTO")
            {
                // For photos the date is shown but locked and the description is hidden; view and
                // save buttons are enabled here, and the INSERT pass below hides them again
                // because nothing is stored yet.
                Utilidades.BloquearTxt(this.TxtFecha);
                this.TxtFecha.Visible = true;
                this.labelControl1.Visible = true;
                this.TxtDescripcion.Visible = false;
                this.labelControl2.Visible = false;

                BtGuardar.Visible = true;
                BtMostrarFichero.Visible = true;
            }

            if (Estado == "INSERT")
            {
                // New documents default to today and to the logged user as author; view and save
                // stay hidden until a file exists.
                TxtFecha.DateTime = DateTime.Today;
                BtMostrarFichero.Visible = false;
                BtGuardar.Visible = false;
                TxtAutor.Text = Globals.LoggedUserName;
                
                if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
                {
                    BtEliminar.Visible = false;
                }

                // Only refuelling documents have the ticket flag.
                if (Tabla == "VEHICULO_REPOSTAJE")
                {
                    ChkTicket.Visible = true;
                }
                
                // The driver panel depends on ModulosAcceso granting the Driver module to
                // Globals.ID_COMPANY, checked for these four tables only.
                if (Tabla == "SERV_DISCRE" || Tabla == "SERV_RUTA" || Tabla == "CONDUCTOR" || Tabla == "VEHICULO")
                {
                    // FIRMA DIGITAL
                    PnlConductorVisibleDriverFirma.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Driver, Globals.ID_COMPANY);

                    // Variables para mostrar el campo REQUIERE_FIRMA IMPORTANTE,
                    // porque queremos que solo aparezcan en los Conductores
                    if (Tabla == "SERV_DISCRE" || Tabla == "SERV_RUTA" || Tabla == "VEHICULO")
                    {
                        this.ChkRequiereFirma.Visible = false;
                        this.ImgRequiereFirma.Visible = false;
                        this.ChkRequiereFirma.Checked = false;

                        this.ChkImportante.Visible = false;
                        this.ImgImportante.Visible = false;
                        this.ChkImportante.Checked = false;
                    }
                    else
                    {
                        this.ChkRequiereFirma.Visible = true;
                        this.ImgRequiereFirma.Visible = true;

                        this.ChkImportante.Visible = true;
                        this.ImgImportante.Visible = true;

                    }
                }
            }

            if (Estado == "UPDATE")
            {
                // An existing document's file is not replaced from here, so the picker and scanner
                // are hidden; the photo branch further down shows them again.
                LblFichero.Visible = false;
                TxtFichero.Visible = false;
                BtFichero.Visible = false;
                BtEscanear.Visible = false;

                // Placeholder replaced by each branch with the loaded record; branches with an
                // empty body leave it a plain object. Each branch passes the key parts in the
                // order its query class expects, and that order differs between tables.
                object o = new object();

                if (Tabla == "SERV_DISCRE")
                {
                    ConsultaServicioDiscrecionalDocumento c = new ConsultaServicioDiscrecionalDocumento();
                    // The typed record is kept so VISIBLE_DRIVER can be read directly; the
                    // signature and important flags are hidden and cleared for discretionary
                    // services.
                    ServicioDiscrecionalDocumento cf = c.CargarFicha(iCod1, sCod1, CodDocumento);
                    o = cf;

                    // FIRMA DIGITAL
                    PnlConductorVisibleDriverFirma.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Driver, Globals.ID_COMPANY);
                    ChkVisibleDriver.Checked = cf.VISIBLE_DRIVER;

                    // REQUIERE_FIRMA IMPORTANTE
                    this.ChkRequiereFirma.Visible = false;
                    this.ImgRequiereFirma.Visible = false;
                    this.ChkRequiereFirma.Checked = false;

                    this.ChkImportante.Visible = false;
                    this.ImgImportante.Visible = false;
                    this.ChkImportante.Checked = false;
                }
                else if (Tabla == "ASISTENTE")
                {
                    ConsultaAsistenteDocumento c = new ConsultaAsistenteDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "CLIENTE")
                {
                    ConsultaClienteDocumento c = new ConsultaClienteDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "OBJETO_PERDIDO")
                {
                    ConsultaObjetoPerdidoDocumento c = new ConsultaObjetoPerdidoDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "OBJETO_PERDIDO_RECLAMACION")
                {
                    ConsultaObjetoPerdidoReclamacionDocumento c = new ConsultaObjetoPerdidoReclamacionDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "COMPANY_DOCUMENTO")
                {
                    ConsultaCompanyDocumento c = new ConsultaCompanyDocumento();
                    o = c.CargarFicha(CodDocumento);
                }
                else if (Tabla == "CLIENTE_MAIL")
                {
                }
                else if (Tabla == "CONDUCTOR")
                {
                    ConsultaConductorDocumento c = new ConsultaConductorDocumento();
                    // Kept typed so the three driver flags can be read without reflection;
                    // CONDUCTOR is the only table whose signature and important flags are loaded
                    // from the record.
                    ConductorDocumento o2 = c.CargarFicha(iCod1, CodDocumento);
                    o = o2;
                    
                    // FIRMA DIGITAL
                    PnlConductorVisibleDriverFirma.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Driver, Globals.ID_COMPANY);
                    ChkVisibleDriver.Checked = o2.VISIBLE_DRIVER;

                    // REQUIERE_FIRMA IMPORTANTE
                    this.ImgRequiereFirma.Visible = true;
                    this.ChkRequiereFirma.Visible = true;
                    this.ChkRequiereFirma.Checked = o2.REQUIERE_FIRMA;

                    this.ImgImportante.Visible = true;
                    this.ChkImportante.Visible = true;
                    this.ChkImportante.Checked = o2.IMPORTANTE;

                }
                else if (Tabla == "CONDUCTOR_MAIL")
                {
                }
                else if (Tabla == "GASTO")
                {
                    ConsultaGastoDocumento c = new ConsultaGastoDocumento();
                    // The query takes iCod2 first, then iCod1; in BtAceptar_Click the same two
                    // fields are stored as COD_EMPRESA and COD_GASTO respectively.
                    o = c.CargarFicha(iCod2, iCod1, CodDocumento);
                }
                else if (Tabla == "PRESUPUESTO_DOCUMENTO")
                {
                    ConsultaPresupuestoDocumento c = new ConsultaPresupuestoDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "PRESUPUESTO_SERVICIO_DOCUMENTO")
                {
                    ConsultaPresupuestoServicioDocumento c = new ConsultaPresupuestoServicioDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "PRESUPUESTO_ACTIVIDAD")
                {
                    ConsultaPresupuestoActividadDocumento c = new ConsultaPresupuestoActividadDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "PROVEEDOR_ACTIVIDAD")
                {
                    ConsultaProveedorActividadDocumento c = new ConsultaProveedorActividadDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "SERV_DISCRE_ACTIVIDAD")
                {
                    ConsultaServDiscreActividadDocumento c = new ConsultaServDiscreActividadDocumento();
                    // iCod1, sCod1 and iCod2 are the parts that BtAceptar_Click and
                    // EliminarDocumento store as COD_SERV_DISCRE, SERIE_FACT and COD_ACTIVIDAD,
                    // followed here by the document.
                    o = c.CargarFicha(iCod1, sCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "SERV_RUTA_ACTIVIDAD")
                {
                    ConsultaServRutaActividadDocumento c = new ConsultaServRutaActividadDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "FACTURA_CABECERA_ACTIVIDAD")
                {
                    ConsultaFacturaCabeceraActividadDocumento c = new ConsultaFacturaCabeceraActividadDocumento();
                    // Invoice activity documents need five key parts; the save and delete paths
                    // map the first four to COD_FACTURA, COD_EMPRESA, SERIE and COD_ACTIVIDAD.
                    o = c.CargarFicha(sCod1, iCod1, sCod2, iCod2, CodDocumento);
                }
                else if (Tabla == "GASTO_ACTIVIDAD")
                {
                    ConsultaGastoActividadDocumento c = new ConsultaGastoActividadDocumento();
                    // Three integer keys, stored as COD_GASTO, COD_EMPRESA and COD_ACTIVIDAD in
                    // the save and delete paths, then the document.
                    o = c.CargarFicha(iCod1, iCod2, iCod3, CodDocumento);
                }
                else if (Tabla == "CLIENTE_ACTIVIDAD")
                {
                    ConsultaClienteActividadDocumento c = new ConsultaClienteActividadDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "PROVEEDOR")
                {
                    ConsultaProveedorDocumento c = new ConsultaProveedorDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "PROVEEDOR_MAIL")
                {
                }
                else if (Tabla == "SERV_DISCRE_AGRE")
                {
                }
                else if (Tabla == "SERV_RUTA")
                {
                    ConsultaServRutaDocumento c = new ConsultaServRutaDocumento();
                    ServRutaDocumento cf = c.CargarFicha(iCod1, CodDocumento);
                    o = cf;

                    // FIRMA DIGITAL
                    PnlConductorVisibleDriverFirma.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Driver, Globals.ID_COMPANY);
                    ChkVisibleDriver.Checked = cf.VISIBLE_DRIVER;

                    // REQUIERE_FIRMA IMPORTANTE
                    this.ChkRequiereFirma.Visible = false;
                    this.ImgRequiereFirma.Visible = false;
                    this.ChkRequiereFirma.Checked = false;

                    this.ChkImportante.Visible = false;
                    this.ImgImportante.Visible = false;
                    this.ChkImportante.Checked = false;
                }
                else if (Tabla == "TALLER_ORDEN_TRABAJO")
                {
                    ConsultaTallerOrdenTrabajoDocumento c = new ConsultaTallerOrdenTrabajoDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "VEHICULO")
                {
                    ConsultaVehiculoDocumento c = new ConsultaVehiculoDocumento();
                    VehiculoDocumento cf = c.CargarFicha(iCod1, CodDocumento);
                    o = cf;

                    // FIRMA DIGITAL
                    PnlConductorVisibleDriverFirma.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Driver, Globals.ID_COMPANY);
                    ChkVisibleDriver.Checked = cf.VISIBLE_DRIVER;

                    // REQUIERE_FIRMA IMPORTANTE
                    this.ChkRequiereFirma.Visible = false;
                    this.ImgRequiereFirma.Visible = false;
                    this.ChkRequiereFirma.Checked = false;

                    this.ChkImportante.Visible = false;
                    this.ImgImportante.Visible = false;
                    this.ChkImportante.Checked = false;

                }
                else if (Tabla == "SINIESTRO")
                {
                    ConsultaSiniestroDocumento c = new ConsultaSiniestroDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "EMPRESA")
                {
                    ConsultaEmpresaDocumento c = new ConsultaEmpresaDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "VEHICULO_REPOSTAJE")
                {
                    ConsultaVehiculoRepostajeDocumento c = new ConsultaVehiculoRepostajeDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                    // The ticket flag is shown for refuelling in both states; its value is read
                    // after the common fields below.
                    ChkTicket.Visible = true;
                }
                else if (Tabla == "VEHICULO_REVISION_VISUAL")
                {
                    ConsultaVehiculoRevisionVisualDocumento c = new ConsultaVehiculoRevisionVisualDocumento();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "RECLAMACION")
                {
                    ConsultaReclamacionDocumento c = new ConsultaReclamacionDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "_CONTRATOS_NORTEREL")
                {
                    ConsultaNorteRelDocumento c = new ConsultaNorteRelDocumento();
                    o = c.CargarFicha(iCod1, sCod1, CodDocumento);
                }
                else if (Tabla == "TALLER_PEDIDO")
                {
                    // Workshop orders and their delivery notes are the only tables whose delete
                    // button is switched on inside the UPDATE pass.
                    BtEliminar.Visible = true;
                    ConsultaTallerPedidoDocumento c = new ConsultaTallerPedidoDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "TALLER_PEDIDO_RECEPCION_ALBARAN")
                {
                    BtEliminar.Visible = true;
                    ConsultaTallerRecepcionAlbaran c = new ConsultaTallerRecepcionAlbaran();
                    o = c.CargarFicha(iCod1, iCod2, CodDocumento);
                }
                else if (Tabla == "FACTURA")
                {
                    ConsultaFacturaCabeceraDocumento c = new ConsultaFacturaCabeceraDocumento();
                    // Invoice documents take the two string keys first, then iCod1, which the save
                    // path stores as COD_EMPRESA.
                    o = c.CargarFicha(sCod1, sCod2, iCod1, CodDocumento);
                }
                else if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
                {
                    // Loads the document and then its ConductorNomina header with the same
                    // conductor and record keys; the header's year, month and publication date
                    // fill the payroll panel, the combos being matched by the numbers' text.
                    ConsultaConductorNominaDocumento c = new ConsultaConductorNominaDocumento();
                    o = c.CargarFicha(iCod1,iCod2, CodDocumento);

                    ConsultaConductorNomina cm = new ConsultaConductorNomina();
                    ConductorNomina cNomin = cm.CargarFicha(iCod1,iCod2);
                    Utilidades.SeleccionarItemCombo(CmbAno, cNomin.ANO.ToString());
                    Utilidades.SeleccionarItemCombo(CmbMes, cNomin.MES.ToString());
                    TxtFechaPublicacion.DateTime = cNomin.FECHA_PUBLICACION;
                }
                else if (Tabla == "CONDUCTOR_FOTO")
                {
                    ConsultaConductorFoto c = new ConsultaConductorFoto();
                    // Photo records are looked up by owner alone, in line with one photo per
                    // owner.
                    o = c.CargarFicha(iCod1);
                }
                else if (Tabla == "VEHICULO_FOTO")
                {
                    ConsultaVehiculoFoto c = new ConsultaVehiculoFoto();
                    o = c.CargarFicha(iCod1);
                }
                else if (Tabla == "ASISTENTE_FOTO")
                {
                    ConsultaAsistenteFoto c = new ConsultaAsistenteFoto();
                    o = c.CargarFicha(iCod1);
                }
                else if (Tabla == "TALLER_ARTICULO")
                {
                    ConsultaTallerArticuloDocumento c = new ConsultaTallerArticuloDocumento();
                    o = c.CargarFicha(iCod1, CodDocumento);
                }
                else if (Tabla == "DOCUMENTO")
                {
                    ConsultaDocumento c = new ConsultaDocumento();
                    o = c.CargarFicha(CodDocumento);
                }
                else if (Tabla == "NOMINA_DOCUMENTO")
                {
                    ConsultaNominaDocumento c = new ConsultaNominaDocumento();
                    // Payroll documents of the active company are keyed by iCod1 and iCod2;
                    // CodDocumento is not passed.
                    o = c.CargarFicha(Globals.Empresa_Activa, iCod1, iCod2);
                }

                // Non-photo records share DESCRIPCION, NOTAS, CLAVES and COD_CATEGORIA, read by
                // name; each must exist on the loaded class and hold a value, since ToString is
                // called on it directly.
                if (Tabla != "CONDUCTOR_FOTO" && Tabla != "VEHICULO_FOTO" && Tabla != "ASISTENTE_FOTO")
                {
                    TxtDescripcion.Text = o.GetType().GetProperty("DESCRIPCION").GetValue(o, null).ToString();
                    TxtNotas.Text = o.GetType().GetProperty("NOTAS").GetValue(o, null).ToString();
                    TxtPalabrasClave.Text = o.GetType().GetProperty("CLAVES").GetValue(o, null).ToString();

                    ConsultaDocumentoCategoria c = new ConsultaDocumentoCategoria();
                    // The category is unboxed as int, so the property must be an int; null or 0
                    // means no category and leaves both category boxes empty.
                    object temp = o.GetType().GetProperty("COD_CATEGORIA").GetValue(o, null);

                    if (temp != null && (int)temp > 0)
                    {
                        Capa_Negocio.DocumentoCategoria categoria = c.CargarFicha((int)temp);
                        TxtCodCategoria.Text = categoria.COD_CATEGORIA.ToString();
                        TxtDesCategoria.Text = categoria.DESCRIPCION;
                    }
                }
                else
                {
                    // Photos can be replaced while editing, so the picker and scanner come back,
                    // and the stored name is shown where a description would be.
                    NombreOriginal = o.GetType().GetProperty("NOMBRE").GetValue(o, null).ToString();
                    TxtFichero.Text = NombreOriginal;
                    LblFichero.Visible = true;
                    TxtFichero.Visible = true;
                    BtFichero.Visible = true;
                    BtEliminar.Visible = false;
                    BtEscanear.Visible = true;
                    TxtFecha.Visible = true;
                    labelControl1.Visible = true;
                    TxtDescripcion.Visible = false;
                    labelControl2.Visible = false;
                }

                // FECHA and AUTOR exist on every record type, photos included; FECHA must hold a
                // DateTime because it is unboxed.
                TxtFecha.DateTime = (DateTime)o.GetType().GetProperty("FECHA").GetValue(o, null);
                TxtAutor.Text = o.GetType().GetProperty("AUTOR").GetValue(o, null).ToString();
                
                if (Tabla == "VEHICULO_REPOSTAJE")
                {
                    // TICKET is unboxed as bool.
                    ChkTicket.Checked = (bool)o.GetType().GetProperty("TICKET").GetValue(o, null);
                }

                // The GUID and stored name drive later downloads and deletes; the extension
                // derived from the name picks the button icon.
                this.GUID = o.GetType().GetProperty("ID_GUID").GetValue(o, null).ToString();
                this.NombreOriginal = o.GetType().GetProperty("NOMBRE").GetValue(o, null).ToString();

                string[] name = this.NombreOriginal.Split('.');
                this.extension = name[name.Length - 1];

                ImagenBotonMostrarFichero(this.extension);
            }

            // Recuperamos los permisos de categoría para el usuario logueado
            dtUsuarioPermisoCategoria = new ConsultaUsuarioPermisoCategoria().ConsultaGrid(Globals.LoggedUserID);

            // Validamos los permisos de la categoría, en caso de modificación
            bool continuar;
            // Permissions are read after the record, so the category code loaded above is the one
            // checked.
            if (TxtCodCategoria.Visible == true)
            {
                continuar = Permitir_UsuarioPemisoCategoria();
            }
            else
            {
                continuar = true;
            }

            // Si no tiene permiso, cerramos el formulario
            if (!continuar)
            {
                // A denied UPDATE closes the dialog before the user can edit anything.
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Validar los permisos de documentación por categoría
        /// </summary>
        /// <returns>
        /// Si el usuario no tiene acceso a esa categoría: FALSE - El usuario no tiene acceso a esta categoría
        /// En cualquier otro caso TRUE - El usuario podrá modificar o crear documentación en esta categoría
        /// </returns>
        private bool Permitir_UsuarioPemisoCategoria()
        {
            // Si no hay categoría, no realizamos control de permisos
            if (TxtCodCategoria.Text == string.Empty) return true;

            // Comprobamos el permiso del usuario en esta categoría
            System.Data.DataRow[] drPermiso = dtUsuarioPermisoCategoria.Select("COD_CATEGORIA = " + Convert.ToInt32(TxtCodCategoria.Text) + "AND COD_PERMISO_CATEGORIA IS NULL");

            // En caso de existir registro sin permiso, NO tiene pemiso de acceso a esta categoría
            if (drPermiso.Length != 0)
            {
                // A denial clears both category boxes in INSERT as well as UPDATE, so a new
                // document cannot keep the refused category.
                Uc_MessageBox.Alert("tError", "MNoTienesPermisosEnEstaCategoria", Uc_MessageBox.Tipo.Error);
                TxtCodCategoria.Text = "";
                TxtDesCategoria.Text = "";

                // Si es modificación igual que el modificar el campo de TxtCodCategoria en el FormLoad (En un imput, no tiene la misma funcionalidad que el campo de código categoría)
                if (Estado == "UPDATE")
                {
                    // Only UPDATE reports false, and only the Load handler acts on the result; in
                    // INSERT the emptied category has to be chosen again, since BtAceptar_Click
                    // lists it among the required controls for most tables.
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Maps the extension, compared in upper case, to an image of ImgExtensiones by index; the
        /// indices follow the key order set in InitializeComponent, and index 3 serves any unlisted
        /// type. For example docx becomes DOCX, found in the document list, giving index 2. The
        /// view and save buttons receive the same image.
        /// </summary>
        private void ImagenBotonMostrarFichero(string tipo)
        {
            ArrayList images = new ArrayList() { "JPG" , "PNG", "GIF", "JPEG", "BMP", "TIFF" };
            ArrayList zips = new ArrayList() { "ZIP" , "RAR", "7Z" };
            ArrayList docs = new ArrayList() { "DOC" , "DOCX", "ODT" };
            ArrayList txts = new ArrayList() { "TXT" };
            ArrayList xlss = new ArrayList() { "XLS" , "XLSX"};
            ArrayList pdfs = new ArrayList() { "PDF" };
            ArrayList ppts = new ArrayList() { "PPT" , "PPTX"};
            ArrayList emails = new ArrayList() { "MSG" };

            System.Drawing.Image img;

            if(images.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[0];
            else if(zips.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[1];
            else if(docs.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[2];
            else if(txts.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[4];
            else if(xlss.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[5];
            else if(pdfs.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[6];
            else if(ppts.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[7];
            else if (emails.Contains(tipo.ToUpper()))
                img = ImgExtensiones.Images[8];
            else
                img = ImgExtensiones.Images[3];

            this.BtMostrarFichero.Image = img;
            this.BtGuardar.Image = img;
        }

        private void BtFichero_Click(object sender, EventArgs e)
        {
            // The file chosen here is only remembered; it is uploaded when the form is accepted.
            // SafeFileName is the name without its folder, and it passes through the
            // NombreOriginal setter.
            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.Ruta = ofd.FileName;
                this.NombreOriginal = ofd.SafeFileName;
            }

            // Runs after a cancelled dialog too, so the box shows the earlier path, or stays empty
            // when none was chosen.
            TxtFichero.Text = this.Ruta;
        }

        private void BtMostrarFichero_Click(object sender, EventArgs e)
        {
            // A new document is not stored yet, so the local file is opened directly through its
            // associated program.
            if (Estado == "INSERT")
            {
                ImagenBotonMostrarFichero("jpg");
                System.Diagnostics.Process.Start(TxtFichero.Text);
            }
            else if (Estado == "UPDATE")
            {
                // Existing documents are downloaded into Globals.TEMP_PATH_IMPRESIONES and opened
                // from there; the folder must exist, and it is joined to the file name by plain
                // concatenation, so its path needs a trailing separator.
                Utilidades.MostrarWaitingForm();
                string temp = Globals.TEMP_PATH_IMPRESIONES;
                if (Directory.Exists(temp))
                {
                    // Reassigning runs the setter again, and the copy in NombreOriginalOld is what
                    // GuardarFichero later restores.
                    NombreOriginal = this.NombreOriginal;
                    NombreOriginalOld = this.NombreOriginal;

                    // CREACIÓN DE ARCHIVO TEMPORAL CON TIMESTAMP
                    if (TimeStamp == string.Empty)
                    {
                        // A 14-digit year-to-second stamp; made once, so every view in this form
                        // writes to the same temporary name.
                        TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    // The stamped name goes through the same normalisation as NombreOriginal, and
                    // the download and the open below must use this same string.
                    string nombreTemporal = Utilidades.QuitarCaracteresEspeciales(Utilidades.AnadirTimestamARutaDeArchivo(TimeStamp, NombreOriginal));

                    try
                    {
                        // The file is downloaded into the temp folder under the stamped name. If it
                        // fails and the prefix is "SER_", it is retried once with "SERV_". For any
                        // other prefix the failure is dropped and the open below is still
                        // attempted.
                        GestionArchivos.Download(Prefijo, GUID, nombreTemporal);
                    }
                    catch (Exception)
                    {
                        if (Prefijo == "SER_")
                        {
                            GestionArchivos.Download("SERV_", GUID, nombreTemporal);
                        }

                    }

                    try
                    {
                        System.Diagnostics.Process.Start(temp + nombreTemporal);
                    }
                    catch (Exception)
                    {
                        // With no program to open the file, the user is offered the save dialog
                        // instead; GuardarFichero closes the form afterwards.
                        Uc_MessageBox.Alert("tError", "MNoSeHaDetectadoNingunProgramaParaAbrirElArchivo", Uc_MessageBox.Tipo.Error);
                        GuardarFichero();
                    }
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + temp, Uc_MessageBox.Tipo.Error);
                }
                Utilidades.CerrarWaitingForm();
            }
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            GuardarFichero();
        }

        /// <summary>
        /// Downloads the stored file into the temp folder under its plain name, lets the user pick
        /// a destination and copies it there. The form closes at the end whether or not a
        /// destination was chosen. When the temp folder is missing the error is shown and the save
        /// dialog still opens.
        /// </summary>
        private void GuardarFichero()
        {
            Utilidades.MostrarWaitingForm();
            // Restores the name captured by an earlier view, if there was one.
            if (NombreOriginalOld != null) NombreOriginal = NombreOriginalOld;
            string temp = Globals.TEMP_PATH_IMPRESIONES;

            if (Directory.Exists(temp))
            {
                try
                {
                    GestionArchivos.Download(Prefijo, GUID, NombreOriginal);
                }
                catch (Exception)
                {
                    if (Prefijo == "SER_")
                    {
                        GestionArchivos.Download("SERV_", GUID, NombreOriginal);
                    }

                }
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + temp, Uc_MessageBox.Tipo.Error);
            }

            Utilidades.CerrarWaitingForm();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.CheckPathExists = true;
            sfd.FileName = this.NombreOriginal;
            // Path.GetExtension keeps the dot, for example .pdf; FileDialog.DefaultExt drops a
            // leading dot when set, so the filter search works with pdf.
            string extension = Path.GetExtension(NombreOriginal);
            sfd.DefaultExt = extension;

            sfd.Filter = "All Files (*.*)|*.*|Word Document(*.doc)|*.doc|Excel (*.xls;*.xlsx)|*.xls;*.xlsx|PowerPoint Presentation (*.ppt)|*.ppt|Image file (*.jpg;*.png)|*.jpg;*.png|Text Files (*.txt)|*.txt|XML (*.xml)|*.xml|Archive File (*.zip;*.rar)|*.zip;*.rar";
            // Preselects the filter entry that matches the file's own extension.
            ObtenerExtensionDelArchivo(sfd);

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The copy comes from the temp folder under NombreOriginal, the name the download
                // above used, and overwrites any file already at the destination.
                File.Copy(temp + NombreOriginal, sfd.FileName, true);
            }

            this.Close();
        }

        /// <summary>
        /// Sets FilterIndex to the pair whose pattern contains *. plus DefaultExt, falling back to
        /// 1, the All Files entry. Filter splits into description and pattern pairs, so odd indices
        /// hold patterns and FilterIndex counts pairs from 1. For xlsx the pattern *.xlsx is found
        /// at index 5 inside *.xls;*.xlsx, giving 1 + (5 - 1) / 2 = 3. The test is a substring
        /// match, so an empty extension yields *. which the first pattern *.* already contains.
        /// </summary>
        public void ObtenerExtensionDelArchivo(FileDialog dialog)
        {
            string sstrExtension = "*." + dialog.DefaultExt;
            string sstrFilter = dialog.Filter;

            string[] arrFilter = sstrFilter.Split('|');

            for (int i = 1; i < arrFilter.Length; i += 2)
            {
                if (arrFilter[i].Contains(sstrExtension))
                {
                    dialog.FilterIndex = 1 + ((i - 1) / 2);
                    return;
                }
            }
            dialog.FilterIndex = 1;
        }

        /// <summary>
        /// Lanza el formulario Frm_Buscar pasándole los datos del TextEdit donde debe 
        /// mostrar el resultado.
        /// </summary>
        /// <param name="TxtCod">TxtEdit que mostrará el Codigo seleccionado</param>
        /// <param name="TxtDes">TxtEdit que mostrará la Descripción seleccionada</param>
        /// <param name="Tabla">La tabla que deseeamos cargar</param>
        private void FormBuscar(TextEdit TxtCod, TextEdit TxtDes, string Tabla)
        {
            // Lanzamos buscador
            Frm_Buscar buscar = new Frm_Buscar(Tabla);
            // ShowDialog blocks until the search form closes, so sCodigo is read after the user's
            // choice.
            buscar.ShowDialog();

            // Actualizmos los datos
            if (buscar.sCodigo != string.Empty)
            {
                // An empty code leaves both boxes as they were.
                TxtCod.Text = buscar.sCodigo.ToString();
                TxtDes.Text = buscar.sDescripcion.ToString();
            }
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            EliminarDocumento();
        }

        /// <summary>
        /// Asks for confirmation, builds the entity for Tabla with its key parts, deletes the
        /// stored file through GestionArchivos and only then the row. Tables not listed return
        /// silently after confirmation. When the file deletion reports failure the row stays; the
        /// form closes after the attempt, except when the payroll header cannot be deleted.
        /// </summary>
        private void EliminarDocumento()
        {
            string Caption = Utilidades.Traducir("MAtencion");
            string Mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

            if (Uc_MessageBox.Confirm(Caption, Mensaje))
            {
                object o = new object();

                if (Tabla == "TALLER_PEDIDO")
                {
                    o = new TallerPedidoDocumento();
                    o.GetType().GetProperty("COD_TALLER_PEDIDO").SetValue(o, iCod1, null);
                }
                else if (Tabla == "TALLER_PEDIDO_RECEPCION_ALBARAN")
                {
                    o = new TallerRecepcionAlbaran();
                    o.GetType().GetProperty("COD_TALLER_PEDIDO").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_TALLER_RECEPCION").SetValue(o, iCod2, null);
                }
                else if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
                {
                    o = new ConductorNominaDocumento();
                    o.GetType().GetProperty("COD_CONDUCTOR").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("ID_REGISTRO").SetValue(o, iCod2, null);

                    // The payroll header is deleted first, before the file and the document row; a
                    // count other than 1 stops everything else.
                    ConductorNomina fa = new ConductorNomina();
                    fa.COD_CONDUCTOR = iCod1;
                    fa.ID_REGISTRO = iCod2;
                    int res = fa.Delete();
                    
                    if (res != 1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
                else if (Tabla == "NOMINA_DOCUMENTO")
                {
                    o = new NominaDocumento();
                    o.GetType().GetProperty("COD_EMPRESA").SetValue(o, Globals.Empresa_Activa, null);
                    o.GetType().GetProperty("COD_NOMINA").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_DOCUMENTO").SetValue(o, iCod2, null);
                }
                else if (Tabla == "PRESUPUESTO_ACTIVIDAD")
                {
                    o = new PresupuestoActividadDocumento();
                    o.GetType().GetProperty("COD_PRESUPUESTO").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else if (Tabla == "PROVEEDOR_ACTIVIDAD")
                {
                    o = new ProveedorActividadDocumento();
                    o.GetType().GetProperty("COD_PROVEEDOR").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else if (Tabla == "SERV_DISCRE_ACTIVIDAD")
                {
                    o = new ServDiscreActividadDocumento();
                    o.GetType().GetProperty("COD_SERV_DISCRE").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("SERIE_FACT").SetValue(o, sCod1, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else if (Tabla == "SERV_RUTA_ACTIVIDAD")
                {
                    o = new ServRutaActividadDocumento();
                    o.GetType().GetProperty("COD_SERV_RUTA").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else if (Tabla == "FACTURA_CABECERA_ACTIVIDAD")
                {
                    o = new FacturaCabeceraActividadDocumento();
                    o.GetType().GetProperty("COD_FACTURA").SetValue(o, sCod1, null);
                    o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("SERIE").SetValue(o, sCod2, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else if (Tabla == "GASTO_ACTIVIDAD")
                {
                    o = new GastoActividadDocumento();
                    o.GetType().GetProperty("COD_GASTO").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod2, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod3, null);
                }
                else if (Tabla == "CLIENTE_ACTIVIDAD")
                {
                    o = new ClienteActividadDocumento();
                    o.GetType().GetProperty("COD_CLIENTE").SetValue(o, iCod1, null);
                    o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
                }
                else return;
                
                // Every class built above takes COD_DOCUMENTO and ID_GUID from the form's own
                // fields.
                o.GetType().GetProperty("COD_DOCUMENTO").SetValue(o, CodDocumento, null);
                o.GetType().GetProperty("ID_GUID").SetValue(o, GUID, null);

                // The GUID is read back from the object, the same value just assigned from GUID,
                // and it names the stored file to remove.
                bool deleted = GestionArchivos.Eliminar(Prefijo, (string)o.GetType().GetProperty("ID_GUID").GetValue(o, null));

                if (deleted)
                {
                    int res = (int)o.GetType().GetMethod("Delete").Invoke(o, null);
                    // Only -1 counts as a failed row delete; the message is shown and the form
                    // still closes.
                    if (res == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                }

                this.Close();
            }
        }

        /// <summary>
        /// Acquires a colour image from a WIA scanner as JPEG and saves it to a temporary .jpg,
        /// which then becomes the file to upload.
        /// </summary>
        private void BtEscanear_Click(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty .tmp file and returns its path; only the returned
            // string is edited, so tmp1A2B.tmp becomes tmp1A2B.jpg.
            string temporal = System.IO.Path.GetTempFileName();

            if (temporal.EndsWith(".tmp"))
            {
                temporal = temporal.Substring(0, temporal.Length - 4);
                temporal += ".jpg";
            }

            // The scan target becomes both the upload path and the stored name, the latter
            // normalised by the NombreOriginal setter.
            NombreOriginal = Path.GetFileName(temporal);
            Ruta = temporal;

            WIA.CommonDialog ImageSelected = new CommonDialogClass();

            ImageFile data = null;

            try
            {
                // A COMException here is reported as no scanner found; data then stays null and
                // the method stops.
                data = ImageSelected.ShowAcquireImage(WiaDeviceType.ScannerDeviceType, WiaImageIntent.ColorIntent, WiaImageBias.MinimizeSize, FormatID.wiaFormatJPEG, true, true, false);
            }
            catch (COMException)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDetectadoNingunEscaner", Uc_MessageBox.Tipo.Error);
            }

            if (data == null) return;

            Vector vector = data.FileData;

            // The bytes from WIA are decoded and written once, then re-encoded over the same path
            // with the JPEG encoder and the configured quality.
            var myimage = Image.FromStream(new MemoryStream((byte[])vector.BinaryData));
            myimage.Save(temporal);

            Bitmap myBitmap = new Bitmap(myimage);

            //create an encoderparameters object
            ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo myImageCodecInfo = null;

            foreach (ImageCodecInfo ici in info)
            {
                // The loop keeps the last encoder whose MIME type is image/jpeg.
                if (ici.MimeType == "image/jpeg") myImageCodecInfo = ici;
            }

            EncoderParameters myEncoderParameters = new EncoderParameters();
            // Encoder.Quality is read by GDI+ on a 0 to 100 scale, lower values giving smaller
            // files.
            myEncoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, Globals.AppCompresionEscaneado);
            myBitmap.Save(temporal, myImageCodecInfo, myEncoderParameters);

            // Filling TxtFichero meets the file requirement that BtAceptar_Click checks for new
            // documents.
            TxtFichero.Text = temporal;
            BtMostrarFichero.Visible = true;
        }

        /// <summary>
        /// Validates the form, builds the entity for Tabla, copies the shared fields and then
        /// inserts or updates it together with its file.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Auth cAdminEmail = new ConsultaAuth().CargarFicha(Globals.ID_COMPANY);
            
            List<string> controles = new List<string>();

            // Category and description are required except for refuelling, visual revision and
            // photo tables; payroll adds year, month and publication date, and a new document
            // needs a file.
            if (Tabla != "VEHICULO_REPOSTAJE" && Tabla != "VEHICULO_REVISION_VISUAL" && Tabla != "CONDUCTOR_FOTO" && Tabla != "VEHICULO_FOTO" && Tabla != "ASISTENTE_FOTO")
            {
                controles.Add(TxtCodCategoria.Name);
                controles.Add(TxtDescripcion.Name);
            }
            if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
            {
                controles.Add(CmbAno.Name);
                controles.Add(CmbMes.Name);
                controles.Add(TxtFechaPublicacion.Name);
            }
            if (Estado == "INSERT") controles.Add(TxtFichero.Name);
            // ValidarFormularios.ValidarForm receives the control names; a false result stops the
            // save before anything is written.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;
            object o = new object();

            if (Tabla == "SERV_DISCRE")
            {
                o = new ServicioDiscrecionalDocumento();
                o.GetType().GetProperty("COD_SERV_DISCRE").SetValue(o, iCod1, null);
                o.GetType().GetProperty("SERIE_FACT").SetValue(o, sCod1, null);
                o.GetType().GetProperty("VISIBLE_DRIVER").SetValue(o, ChkVisibleDriver.Checked, null);
            }
            else if (Tabla == "ASISTENTE")
            {
                o = new AsistenteDocumento();
                o.GetType().GetProperty("COD_ASISTENTE").SetValue(o, iCod1, null);
            }
            else if (Tabla == "CLIENTE")
            {
                o = new ClienteDocumento();
                o.GetType().GetProperty("COD_CLIENTE").SetValue(o, iCod1, null);
            }
            else if (Tabla == "OBJETO_PERDIDO")
            {
                o = new ObjetoPerdidoDocumento();
                o.GetType().GetProperty("COD_OBJETO_PERDIDO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "OBJETO_PERDIDO_RECLAMACION")
            {
                o = new ObjetoPerdidoReclamacionDocumento();
                o.GetType().GetProperty("COD_OBJETO_PERDIDO_RECLAMACION").SetValue(o, iCod1, null);
            }
            else if (Tabla == "COMPANY_DOCUMENTO")
            {
                // No key property is set for company documents; besides the shared fields, only
                // COD_DOCUMENTO and ID_GUID are set on them in UPDATE.
                o = new CompanyDocumento();
            }
            else if (Tabla == "CLIENTE_MAIL")
            {
            }
            else if (Tabla == "CONDUCTOR")
            {
                o = new ConductorDocumento();
                o.GetType().GetProperty("COD_CONDUCTOR").SetValue(o, iCod1, null);
                o.GetType().GetProperty("VISIBLE_DRIVER").SetValue(o, ChkVisibleDriver.Checked, null);

                // When the document is not visible in Driver, the signature and important flags
                // are cleared on screen and saved as false, so a box left ticked earlier is not
                // kept.
                if (!ChkVisibleDriver.Checked) ChkRequiereFirma.Checked = false;
                o.GetType().GetProperty("REQUIERE_FIRMA").SetValue(o, ChkRequiereFirma.Checked, null);

                if (!ChkVisibleDriver.Checked) ChkImportante.Checked = false;
                o.GetType().GetProperty("IMPORTANTE").SetValue(o, ChkImportante.Checked, null);
            }
            else if (Tabla == "CONDUCTOR_MAIL")
            {
            }
            else if (Tabla == "GASTO")
            {
                o = new GastoDocumento();
                o.GetType().GetProperty("COD_GASTO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod2, null);
            }
            else if (Tabla == "PRESUPUESTO_DOCUMENTO")
            {
                o = new PresupuestoDocumento();
                o.GetType().GetProperty("COD_PRESUPUESTO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "PRESUPUESTO_SERVICIO_DOCUMENTO")
            {
                o = new PresupuestoServicioDocumento();
                o.GetType().GetProperty("COD_PRESUPUESTO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_SERVICIO").SetValue(o, iCod2, null);
            }
            else if (Tabla == "FACTURA_CABECERA_ACTIVIDAD")
            {
                o = new FacturaCabeceraActividadDocumento();
                o.GetType().GetProperty("COD_FACTURA").SetValue(o, sCod1, null);
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod1, null);
                o.GetType().GetProperty("SERIE").SetValue(o, sCod2, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "GASTO_ACTIVIDAD")
            {
                o = new GastoActividadDocumento();
                o.GetType().GetProperty("COD_GASTO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod2, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod3, null);
            }
            else if (Tabla == "PRESUPUESTO_ACTIVIDAD")
            {
                o = new PresupuestoActividadDocumento();
                o.GetType().GetProperty("COD_PRESUPUESTO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "PROVEEDOR_ACTIVIDAD")
            {
                o = new ProveedorActividadDocumento();
                o.GetType().GetProperty("COD_PROVEEDOR").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "SERV_DISCRE_ACTIVIDAD")
            {
                o = new ServDiscreActividadDocumento();
                o.GetType().GetProperty("COD_SERV_DISCRE").SetValue(o, iCod1, null);
                o.GetType().GetProperty("SERIE_FACT").SetValue(o, sCod1, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "SERV_RUTA_ACTIVIDAD")
            {
                o = new ServRutaActividadDocumento();
                o.GetType().GetProperty("COD_SERV_RUTA").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "CLIENTE_ACTIVIDAD")
            {
                o = new ClienteActividadDocumento();
                o.GetType().GetProperty("COD_CLIENTE").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_ACTIVIDAD").SetValue(o, iCod2, null);
            }
            else if (Tabla == "PROVEEDOR")
            {
                o = new ProveedorDocumento();
                o.GetType().GetProperty("COD_PROVEEDOR").SetValue(o, iCod1, null);
            }
            else if (Tabla == "PROVEEDOR_MAIL")
            {
            }
            else if (Tabla == "SERV_DISCRE_AGRE")
            {
            }
            else if (Tabla == "SERV_RUTA")
            {
                o = new ServRutaDocumento();
                o.GetType().GetProperty("COD_SERV_RUTA").SetValue(o, iCod1, null);
                o.GetType().GetProperty("VISIBLE_DRIVER").SetValue(o, ChkVisibleDriver.Checked, null);                
            }
            else if (Tabla == "TALLER_ORDEN_TRABAJO")
            {
                o = new TallerOrdenTrabajoDocumento();
                o.GetType().GetProperty("COD_TALLER_ORDEN_TRABAJO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "VEHICULO")
            {
                o = new VehiculoDocumento();
                o.GetType().GetProperty("COD_VEHICULO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("VISIBLE_DRIVER").SetValue(o, ChkVisibleDriver.Checked, null);
            }
            else if (Tabla == "SINIESTRO")
            {
                o = new SiniestroDocumento();
                o.GetType().GetProperty("COD_SINIESTRO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "EMPRESA")
            {
                o = new EmpresaDocumento();
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod1, null);
            }
            else if (Tabla == "VEHICULO_REPOSTAJE")
            {
                o = new VehiculoRepostajeDocumento();
                o.GetType().GetProperty("COD_VEHICULO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("ID_REGISTRO").SetValue(o, iCod2, null);
            }
            else if (Tabla == "VEHICULO_REVISION_VISUAL")
            {
                o = new VehiculoRevisionVisualDocumento();
                o.GetType().GetProperty("COD_VEHICULO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("ID_REV_VISUAL").SetValue(o, iCod2, null);
            }
            else if (Tabla == "RECLAMACION")
            {
                o = new ReclamacionDocumento();
                o.GetType().GetProperty("COD_RECLAMACION").SetValue(o, iCod1, null);
            }
            else if (Tabla == "_CONTRATOS_NORTEREL")
            {
                o = new _Contratos_NorteRel_Documento();
                o.GetType().GetProperty("COD_CONTRATO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("TIPO_CONTRATO").SetValue(o, sCod1, null);
            }
            else if (Tabla == "TALLER_PEDIDO")
            {
                o = new TallerPedidoDocumento();
                o.GetType().GetProperty("COD_TALLER_PEDIDO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "TALLER_PEDIDO_RECEPCION_ALBARAN")
            {
                o = new TallerRecepcionAlbaran();
                o.GetType().GetProperty("COD_TALLER_PEDIDO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_TALLER_RECEPCION").SetValue(o, iCod2, null);
            }
            else if (Tabla == "FACTURA")
            {
                o = new FacturaCabeceraDocumento();
                o.GetType().GetProperty("COD_FACTURA").SetValue(o, sCod1, null);
                o.GetType().GetProperty("SERIE").SetValue(o, sCod2, null);
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, iCod1, null);
            }
            else if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
            {
                o = new ConductorNominaDocumento();
                o.GetType().GetProperty("COD_CONDUCTOR").SetValue(o, iCod1, null);
                o.GetType().GetProperty("ID_REGISTRO").SetValue(o, iCod2, null);
            }
            else if (Tabla == "CONDUCTOR_FOTO")
            {
                o = new ConductorFoto();
                o.GetType().GetProperty("COD_CONDUCTOR").SetValue(o, iCod1, null);
                // Photos use CodDocumento as COD_FOTO; it stays 0 for an owner without a photo and
                // is 1 when Load found one.
                o.GetType().GetProperty("COD_FOTO").SetValue(o, CodDocumento, null);
            }
            else if (Tabla == "VEHICULO_FOTO")
            {
                o = new VehiculoFoto();
                o.GetType().GetProperty("COD_VEHICULO").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_FOTO").SetValue(o, CodDocumento, null);
            }
            else if (Tabla == "ASISTENTE_FOTO")
            {
                o = new AsistenteFoto();
                o.GetType().GetProperty("COD_ASISTENTE").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_FOTO").SetValue(o, CodDocumento, null);
            }
            else if (Tabla == "TALLER_ARTICULO")
            {
                o = new TallerArticuloDocumento();
                o.GetType().GetProperty("COD_ARTICULO").SetValue(o, iCod1, null);
            }
            else if (Tabla == "NOMINA_DOCUMENTO")
            {
                o = new NominaDocumento();
                o.GetType().GetProperty("COD_EMPRESA").SetValue(o, Globals.Empresa_Activa, null);
                o.GetType().GetProperty("COD_NOMINA").SetValue(o, iCod1, null);
                o.GetType().GetProperty("COD_DOCUMENTO").SetValue(o, iCod2, null);
            }
            else if (Tabla == "DOCUMENTO")
            {
                o = new Capa_Negocio.Documento();
            }

            // Copies author, date and name, plus the document fields for non-photo types; the same
            // object comes back.
            o = ObtenerDatos(o);
            Utilidades.MostrarWaitingForm();

            
            // A new row and its file are written as a pair: the row is inserted within a
            // transaction, the file uploaded under a fresh GUID, and the transaction committed
            // only when the upload succeeds; any failure rolls back, so no new row points at a
            // file that was not stored.
            if (Estado == "INSERT")
            {
                // Abrimos la transacción y la information al objeto
                System.Data.SqlClient.SqlTransaction tr = InterfaceSQL.AbrirTransaccion();

                // Si estamos dando de alta un documento de la nómina, primero deberíamos
                // crear la nómina, porque la tabla documento_conductor_nomina depende de ella.
                // Creamos la nómina
                if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
                {
                    // The header joins the same transaction, so a later rollback removes it
                    // together with the document.
                    ConductorNomina cKm = new ConductorNomina();
                    cKm.TRANS = tr;
                    cKm.COD_CONDUCTOR = iCod1;
                    cKm.ID_REGISTRO = iCod2;
                    cKm.ANO = Convert.ToInt32(CmbAno.EditValue);
                    cKm.MES = Convert.ToInt32(CmbMes.EditValue);
                    cKm.DESCRIPCION = TxtDescripcion.Text;
                    cKm.FECHA_PUBLICACION = TxtFechaPublicacion.DateTime;
                    int res = cKm.Insert();


                    // A count other than 1 rolls back at once and stops before the document row is
                    // inserted.
                    if (res != 1)
                    {
                        Utilidades.CerrarWaitingForm();
                        InterfaceSQL.RollbackTransaccion(tr);
                        Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    // Actualizamos el COD_DOCUMENTO obtenido
                    o.GetType().GetProperty("ID_REGISTRO").SetValue(o, cKm.ID_REGISTRO, null);
                }

                // Continua con las lógicas del documento

                o.GetType().GetProperty("TRANS").SetValue(o, tr, null);
                // A fresh GUID per insert; it is read back below as the upload key.
                o.GetType().GetProperty("ID_GUID").SetValue(o, GestionArchivos.CrearGUID(), null);

                int result = 0;

                // Photo classes' Insert is invoked with one argument holding null, the other
                // classes' Insert with none; GetMethod matches by name only.
                if (Tabla == "CONDUCTOR_FOTO" || Tabla == "VEHICULO_FOTO" || Tabla == "ASISTENTE_FOTO")
                {
                    result = (int)o.GetType().GetMethod("Insert").Invoke(o, new object[1]);
                }
                else
                {
                    result = (int)o.GetType().GetMethod("Insert").Invoke(o, null);
                }

                // Only -1 counts as a failed insert.
                if (result == -1)
                {
                    InterfaceSQL.RollbackTransaccion(tr);
                    Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The local file at Ruta is uploaded under the GUID already stored on the
                    // uncommitted row.
                    bool uploaded = GestionArchivos.Upload(Ruta, Prefijo, (string)o.GetType().GetProperty("ID_GUID").GetValue(o, null));

                    if (uploaded)
                    {
                        InterfaceSQL.CommitTransaccion(tr);

                        // After the commit the user may remove the local file; File.Exists
                        // afterwards reports a delete that did not take effect.
                        if (Uc_MessageBox.Confirm("tAtencion", "MDeseasEliminarArchivoLocal"))
                        {
                            File.Delete(Ruta);

                            if (File.Exists(Ruta)) Uc_MessageBox.Alert("tError", "MErrorAlEliminarArchivo", Uc_MessageBox.Tipo.Error);
                        }

                        // The form closes only after a successful upload; on any failure it stays
                        // open so the user can try again.
                        this.Close();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                        InterfaceSQL.RollbackTransaccion(tr);
                    }
                }
            }
            else if (Estado == "UPDATE")
            {
                // This header update runs without a transaction and before the document update
                // below.
                if (Tabla == "CONDUCTOR_NOMINA_DOCUMENTO")
                {
                    ConductorNomina cKm = new ConductorNomina();
                    cKm.COD_CONDUCTOR = iCod1;
                    cKm.ID_REGISTRO = iCod2;
                    cKm.ANO = Convert.ToInt32(CmbAno.EditValue);
                    cKm.MES = Convert.ToInt32(CmbMes.EditValue);
                    cKm.DESCRIPCION = TxtDescripcion.Text;
                    cKm.FECHA_PUBLICACION = TxtFechaPublicacion.DateTime;

                    // Year, month, description and publication date of the header are rewritten
                    // from the form; a count other than 1 stops the save.
                    int res = cKm.Update();
                    if (res != 1)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
                // Photo types are keyed by COD_FOTO and all others by COD_DOCUMENTO. The GUID is
                // reused, so the row keeps pointing at the same stored file, unless a photo file was
                // picked or scanned here: that file is uploaded under a new GUID, which the row takes.
                if (Tabla == "CONDUCTOR_FOTO" || Tabla == "VEHICULO_FOTO" || Tabla == "ASISTENTE_FOTO")
                    o.GetType().GetProperty("COD_FOTO").SetValue(o, CodDocumento, null);
                else
                    o.GetType().GetProperty("COD_DOCUMENTO").SetValue(o, CodDocumento, null);

                string guid = Ruta == null ? GUID : GestionArchivos.CrearGUID();
                // An upload failure stops before the row is touched, so the row keeps its old
                // GUID.
                if (Ruta != null && !GestionArchivos.Upload(Ruta, Prefijo, guid))
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                o.GetType().GetProperty("ID_GUID").SetValue(o, guid, null);

                // A result below 1 means no row was changed; the form then stays open.
                int res1 = (int)o.GetType().GetMethod("Update").Invoke(o, null);

                if (res1 < 1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }

            // Runs after both branches; the early returns above close the waiting form themselves.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Copies the on-screen values into the entity by reflection and returns the same object.
        /// AUTOR, FECHA and NOMBRE are set on every type; non-photo types also take notes,
        /// description and keywords, and COD_CATEGORIA only when a code was typed, otherwise the
        /// class default stays. The code box accepts at most 9 digits, so its largest value,
        /// 999999999, fits in an int.
        /// </summary>
        private object ObtenerDatos(object o)
        {
            o.GetType().GetProperty("AUTOR").SetValue(o, TxtAutor.Text, null);
            o.GetType().GetProperty("FECHA").SetValue(o, TxtFecha.DateTime, null);
            o.GetType().GetProperty("NOMBRE").SetValue(o, NombreOriginal, null);

            // Si es de clase FOTO no continuamos, ya que no tiene estos campos definidos
            if (Tabla == "CONDUCTOR_FOTO" || Tabla == "VEHICULO_FOTO" || Tabla == "ASISTENTE_FOTO") return o;

            // Al no ser de clase foto continúa añadiendo los campos que faltan
            if (TxtCodCategoria.Text.Length > 0) o.GetType().GetProperty("COD_CATEGORIA").SetValue(o, Convert.ToInt32(TxtCodCategoria.Text), null);
            o.GetType().GetProperty("NOTAS").SetValue(o, TxtNotas.Text, null);
            o.GetType().GetProperty("DESCRIPCION").SetValue(o, TxtDescripcion.Text, null);
            o.GetType().GetProperty("CLAVES").SetValue(o, TxtPalabrasClave.Text, null);

            // TICKET is set only for the refuelling document class.
            if (Tabla == "VEHICULO_REPOSTAJE")
            {
                o.GetType().GetProperty("TICKET").SetValue(o, ChkTicket.Checked, null);
            }

            return o;
        }

        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {            
            // Lanzamos el formulario de búsqueda
            Frm_Buscar buscar = new Frm_Buscar("DOCUMENTO_CATEGORIA");
            buscar.ShowDialog();

            // Mostramos los datos seleccionados
            if (buscar.sCodigo != string.Empty)
            {
                // The permission result is not used here; a denied category is already cleared by
                // the check itself.
                TxtCodCategoria.Text = buscar.sCodigo.ToString();
                TxtDesCategoria.Text = buscar.sDescripcion.ToString();

                // Comprobamos si tiene permiso en esta categoría
                Permitir_UsuarioPemisoCategoria();
            }
        }

        #region Eventos de formulario
        private void TxtCodCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the category search from the code box; the permission check then runs as it
            // does after the search button.
            if (e.KeyCode == Keys.F3)
            {
                FormBuscar((DevExpress.XtraEditors.TextEdit)sender, TxtDesCategoria, "DOCUMENTO_CATEGORIA");

                // Comprobamos si tiene permiso en esta categoría
                Permitir_UsuarioPemisoCategoria();
            }
        }

        /// <summary>
        /// Resolves a typed category code on leaving the box: an existing code fills the
        /// description and runs the permission check, an unknown one is reported, cleared and
        /// refocused, and an empty box clears the description.
        /// </summary>
        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            // Si está vacio, no realizamos ninguna búsqueda
            if (txt.Text != "")
            {
                // Creamos las conexiones
                int iCodigo = Convert.ToInt32(txt.Text);
                // Convert.ToInt32 relies on the numeric mask and the 9-digit limit set for the
                // box.
                ConsultaDocumentoCategoria cDocCategoria = new ConsultaDocumentoCategoria();

                // COnsultamos la existencia del código
                if (cDocCategoria.Existe(iCodigo))
                {
                    // Si existe lo cargamos y seteamos la descripción
                    DocumentoCategoria docCategoria = cDocCategoria.CargarFicha(iCodigo);
                    TxtDesCategoria.Text = docCategoria.DESCRIPCION;

                    // Comprobamos si tiene permiso en esta categoría
                    Permitir_UsuarioPemisoCategoria();
                }
                else
                {
                    // En caso de no existir el código lanzamos un error y seteamos la información del control a blanco
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCategoria.Text = "";
                    // Focus returns to the code box so the user corrects it before moving on.
                    txt.Focus();
                }
            }
            else
                TxtDesCategoria.Text = "";
        }

        private void ChkVisibleDriver_CheckedChanged(object sender, EventArgs e)
        {
            // While the driver checkbox is visible it enables the signature and important flags,
            // which the designer creates disabled; unticking it only disables them, and
            // BtAceptar_Click clears them on save.
            if (ChkVisibleDriver.Visible)
            {
                ChkRequiereFirma.Enabled = ChkVisibleDriver.Checked;
                ChkImportante.Enabled = ChkVisibleDriver.Checked;
            }
        }
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Leaving Cancel sends focus back to the date box, closing the tab cycle of the form.
            this.TxtFecha.Focus();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Controls declared after the event handlers, created in InitializeComponent like the
        /// rest.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit ChkTicket;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.SimpleButton BtGuardar;
        public DevExpress.XtraEditors.CheckEdit ChkVisibleDriver;
        public DevExpress.XtraEditors.PictureEdit ImgVisibleDriver;
        #endregion
        /// <summary>
        /// Disposes the designer container, which also holds ImgExtensiones.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The key order of ImgExtensiones fixes the indices
        /// ImagenBotonMostrarFichero uses, and the event wiring connects Load, the buttons, the
        /// category box's KeyDown and Leave and ChkVisibleDriver's CheckedChanged to the handlers
        /// above. ChkRequiereFirma and ChkImportante start both disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Documento));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.LblFichero = new DevExpress.XtraEditors.LabelControl();
            this.BtFichero = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.ImgExtensiones = new DevExpress.Utils.ImageCollection(this.components);
            this.BtEscanear = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTicket = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkVisibleDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ImgVisibleDriver = new DevExpress.XtraEditors.PictureEdit();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.PnlConductorNominaDocumento = new DevExpress.XtraEditors.PanelControl();
            this.TxtFechaPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.PnlConductorVisibleDriverFirma = new System.Windows.Forms.Panel();
            this.ImgRequiereFirma = new DevExpress.XtraEditors.PictureEdit();
            this.ChkRequiereFirma = new DevExpress.XtraEditors.CheckEdit();
            this.TxtFichero = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAutor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPalabrasClave = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgImportante = new DevExpress.XtraEditors.PictureEdit();
            this.ChkImportante = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisibleDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlConductorNominaDocumento)).BeginInit();
            this.PnlConductorNominaDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            this.PnlConductorVisibleDriverFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRequiereFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRequiereFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFichero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPalabrasClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImportante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImportante.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(83, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(165, 68);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(83, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(563, 94);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCategoria.TabIndex = 14;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl9.Location = new System.Drawing.Point(83, 97);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Tag = "tCategoria";
            this.labelControl9.Text = "tCategoria";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(84, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Tag = "tAutor";
            this.labelControl3.Text = "tAutor";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Location = new System.Drawing.Point(83, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Tag = "tPalabrasClave";
            this.labelControl4.Text = "tPalabrasClave";
            this.labelControl4.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(84, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "tNotas";
            this.labelControl5.Text = "tNotas";
            this.labelControl5.Visible = false;
            // 
            // TxtNotas
            // 
            this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtNotas.Location = new System.Drawing.Point(165, 69);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(418, 97);
            this.TxtNotas.TabIndex = 10;
            this.TxtNotas.Visible = false;
            // 
            // LblFichero
            // 
            this.LblFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblFichero.Location = new System.Drawing.Point(83, 149);
            this.LblFichero.Name = "LblFichero";
            this.LblFichero.Size = new System.Drawing.Size(39, 13);
            this.LblFichero.TabIndex = 17;
            this.LblFichero.Tag = "tFichero";
            this.LblFichero.Text = "tFichero";
            // 
            // BtFichero
            // 
            this.BtFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFichero.ImageOptions.Image")));
            this.BtFichero.Location = new System.Drawing.Point(425, 144);
            this.BtFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFichero.Name = "BtFichero";
            this.BtFichero.Size = new System.Drawing.Size(158, 23);
            this.BtFichero.TabIndex = 19;
            this.BtFichero.Tag = "tSeleccionaFichero";
            this.BtFichero.Text = "tSeleccionaFichero";
            this.BtFichero.Click += new System.EventHandler(this.BtFichero_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(378, 205);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 26;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(484, 205);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 25;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtMostrarFichero
            // 
            this.BtMostrarFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrarFichero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFichero.Appearance.Options.UseBackColor = true;
            this.BtMostrarFichero.Appearance.Options.UseForeColor = true;
            this.BtMostrarFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarFichero.ImageOptions.Image")));
            this.BtMostrarFichero.Location = new System.Drawing.Point(12, 206);
            this.BtMostrarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFichero.Name = "BtMostrarFichero";
            this.BtMostrarFichero.Size = new System.Drawing.Size(140, 23);
            this.BtMostrarFichero.TabIndex = 24;
            this.BtMostrarFichero.Tag = "tMostrarFichero";
            this.BtMostrarFichero.Text = "tMostrarFichero";
            this.BtMostrarFichero.Click += new System.EventHandler(this.BtMostrarFichero_Click);
            // 
            // ImgExtensiones
            // 
            this.ImgExtensiones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgExtensiones.ImageStream")));
            this.ImgExtensiones.Images.SetKeyName(0, "file_extension_jpg.png");
            this.ImgExtensiones.Images.SetKeyName(1, "file_extension_zip.png");
            this.ImgExtensiones.Images.SetKeyName(2, "file_extension_doc.png");
            this.ImgExtensiones.Images.SetKeyName(3, "file_extension_chm.png");
            this.ImgExtensiones.Images.SetKeyName(4, "file_extension_txt.png");
            this.ImgExtensiones.Images.SetKeyName(5, "file_extension_xls.png");
            this.ImgExtensiones.Images.SetKeyName(6, "file_extension_pdf.png");
            this.ImgExtensiones.Images.SetKeyName(7, "file_extension_pps.png");
            this.ImgExtensiones.Images.SetKeyName(8, "file_extension_eml.png");
            // 
            // BtEscanear
            // 
            this.BtEscanear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEscanear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEscanear.ImageOptions.Image")));
            this.BtEscanear.Location = new System.Drawing.Point(425, 173);
            this.BtEscanear.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEscanear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEscanear.Name = "BtEscanear";
            this.BtEscanear.Size = new System.Drawing.Size(158, 23);
            this.BtEscanear.TabIndex = 20;
            this.BtEscanear.Tag = "tEscanear";
            this.BtEscanear.Text = "tEscanear";
            this.BtEscanear.Click += new System.EventHandler(this.BtEscanear_Click);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtGuardar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardar.Appearance.Options.UseBackColor = true;
            this.BtGuardar.Appearance.Options.UseForeColor = true;
            this.BtGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardar.ImageOptions.Image")));
            this.BtGuardar.Location = new System.Drawing.Point(158, 206);
            this.BtGuardar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(140, 23);
            this.BtGuardar.TabIndex = 23;
            this.BtGuardar.Tag = "tGuardarFichero";
            this.BtGuardar.Text = "tGuardarFichero";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // ChkTicket
            // 
            this.ChkTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkTicket.Location = new System.Drawing.Point(165, 172);
            this.ChkTicket.Name = "ChkTicket";
            this.ChkTicket.Properties.Caption = "tTicket";
            this.ChkTicket.Size = new System.Drawing.Size(86, 19);
            this.ChkTicket.TabIndex = 21;
            this.ChkTicket.Tag = "tTicket";
            this.ChkTicket.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ChkVisibleDriver
            // 
            this.ChkVisibleDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkVisibleDriver.Location = new System.Drawing.Point(29, 8);
            this.ChkVisibleDriver.Name = "ChkVisibleDriver";
            this.ChkVisibleDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChkVisibleDriver.Properties.Appearance.Options.UseFont = true;
            this.ChkVisibleDriver.Properties.Caption = "tVisibleEnDriver";
            this.ChkVisibleDriver.Size = new System.Drawing.Size(125, 19);
            this.ChkVisibleDriver.TabIndex = 1;
            this.ChkVisibleDriver.Tag = "tVisibleEnDriver";
            this.ChkVisibleDriver.CheckedChanged += new System.EventHandler(this.ChkVisibleDriver_CheckedChanged);
            // 
            // ImgVisibleDriver
            // 
            this.ImgVisibleDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ImgVisibleDriver.EditValue = resources.GetObject("ImgVisibleDriver.EditValue");
            this.ImgVisibleDriver.Location = new System.Drawing.Point(4, 8);
            this.ImgVisibleDriver.Name = "ImgVisibleDriver";
            this.ImgVisibleDriver.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgVisibleDriver.Properties.Appearance.Options.UseBackColor = true;
            this.ImgVisibleDriver.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgVisibleDriver.Size = new System.Drawing.Size(20, 20);
            this.ImgVisibleDriver.TabIndex = 0;
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEliminar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtEliminar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminar.Appearance.Options.UseBackColor = true;
            this.BtEliminar.Appearance.Options.UseForeColor = true;
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(12, 176);
            this.BtEliminar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar.TabIndex = 22;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Visible = false;
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // PnlConductorNominaDocumento
            // 
            this.PnlConductorNominaDocumento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlConductorNominaDocumento.Controls.Add(this.TxtFechaPublicacion);
            this.PnlConductorNominaDocumento.Controls.Add(this.labelControl8);
            this.PnlConductorNominaDocumento.Controls.Add(this.CmbMes);
            this.PnlConductorNominaDocumento.Controls.Add(this.labelControl7);
            this.PnlConductorNominaDocumento.Controls.Add(this.CmbAno);
            this.PnlConductorNominaDocumento.Controls.Add(this.labelControl6);
            this.PnlConductorNominaDocumento.Location = new System.Drawing.Point(83, 1);
            this.PnlConductorNominaDocumento.Name = "PnlConductorNominaDocumento";
            this.PnlConductorNominaDocumento.Size = new System.Drawing.Size(500, 35);
            this.PnlConductorNominaDocumento.TabIndex = 1;
            this.PnlConductorNominaDocumento.Visible = false;
            // 
            // TxtFechaPublicacion
            // 
            this.TxtFechaPublicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFechaPublicacion.EditValue = null;
            this.TxtFechaPublicacion.Location = new System.Drawing.Point(376, 8);
            this.TxtFechaPublicacion.Name = "TxtFechaPublicacion";
            this.TxtFechaPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPublicacion.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPublicacion.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Location = new System.Drawing.Point(284, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(85, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Tag = "tFechaPublicacion";
            this.labelControl8.Text = "tFechaPublicacion";
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbMes.Location = new System.Drawing.Point(178, 8);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(89, 20);
            this.CmbMes.TabIndex = 3;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(145, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(23, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Tag = "tMes";
            this.labelControl7.Text = "tMes";
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbAno.Location = new System.Drawing.Point(39, 8);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(89, 20);
            this.CmbAno.TabIndex = 1;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(6, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tAno";
            this.labelControl6.Text = "tAno";
            // 
            // PnlConductorVisibleDriverFirma
            // 
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ImgImportante);
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ChkImportante);
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ImgRequiereFirma);
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ChkRequiereFirma);
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ImgVisibleDriver);
            this.PnlConductorVisibleDriverFirma.Controls.Add(this.ChkVisibleDriver);
            this.PnlConductorVisibleDriverFirma.Location = new System.Drawing.Point(122, 1);
            this.PnlConductorVisibleDriverFirma.Name = "PnlConductorVisibleDriverFirma";
            this.PnlConductorVisibleDriverFirma.Size = new System.Drawing.Size(461, 35);
            this.PnlConductorVisibleDriverFirma.TabIndex = 2;
            this.PnlConductorVisibleDriverFirma.Visible = false;
            // 
            // ImgRequiereFirma
            // 
            this.ImgRequiereFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ImgRequiereFirma.EditValue = resources.GetObject("ImgRequiereFirma.EditValue");
            this.ImgRequiereFirma.Location = new System.Drawing.Point(160, 8);
            this.ImgRequiereFirma.Name = "ImgRequiereFirma";
            this.ImgRequiereFirma.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgRequiereFirma.Properties.Appearance.Options.UseBackColor = true;
            this.ImgRequiereFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgRequiereFirma.Size = new System.Drawing.Size(20, 20);
            this.ImgRequiereFirma.TabIndex = 2;
            this.ImgRequiereFirma.Visible = false;
            // 
            // ChkRequiereFirma
            // 
            this.ChkRequiereFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkRequiereFirma.Enabled = false;
            this.ChkRequiereFirma.Location = new System.Drawing.Point(186, 9);
            this.ChkRequiereFirma.Name = "ChkRequiereFirma";
            this.ChkRequiereFirma.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChkRequiereFirma.Properties.Appearance.Options.UseFont = true;
            this.ChkRequiereFirma.Properties.Caption = "tRequiereDeFirma";
            this.ChkRequiereFirma.Size = new System.Drawing.Size(124, 19);
            this.ChkRequiereFirma.TabIndex = 3;
            this.ChkRequiereFirma.Tag = "tRequiereDeFirma";
            this.ChkRequiereFirma.Visible = false;
            // 
            // TxtFichero
            // 
            this.TxtFichero.Activar = true;
            this.TxtFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFichero.EnterMoveNextControl = true;
            this.TxtFichero.Location = new System.Drawing.Point(165, 146);
            this.TxtFichero.Name = "TxtFichero";
            this.TxtFichero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFichero.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFichero.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFichero.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFichero.Size = new System.Drawing.Size(254, 20);
            this.TxtFichero.TabIndex = 18;
            // 
            // TxtAutor
            // 
            this.TxtAutor.Activar = true;
            this.TxtAutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtAutor.EnterMoveNextControl = true;
            this.TxtAutor.Location = new System.Drawing.Point(165, 120);
            this.TxtAutor.Name = "TxtAutor";
            this.TxtAutor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAutor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAutor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAutor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAutor.Properties.MaxLength = 100;
            this.TxtAutor.Size = new System.Drawing.Size(418, 20);
            this.TxtAutor.TabIndex = 16;
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(217, 94);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(340, 20);
            this.TxtDesCategoria.TabIndex = 13;
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(165, 94);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(46, 20);
            this.TxtCodCategoria.TabIndex = 12;
            this.TxtCodCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCategoria_KeyDown);
            this.TxtCodCategoria.Leave += new System.EventHandler(this.TxtCodCategoria_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(165, 42);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(418, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // TxtPalabrasClave
            // 
            this.TxtPalabrasClave.Activar = true;
            this.TxtPalabrasClave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtPalabrasClave.EnterMoveNextControl = true;
            this.TxtPalabrasClave.Location = new System.Drawing.Point(165, 42);
            this.TxtPalabrasClave.Name = "TxtPalabrasClave";
            this.TxtPalabrasClave.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPalabrasClave.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPalabrasClave.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPalabrasClave.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPalabrasClave.Properties.MaxLength = 100;
            this.TxtPalabrasClave.Size = new System.Drawing.Size(173, 20);
            this.TxtPalabrasClave.TabIndex = 6;
            this.TxtPalabrasClave.Visible = false;
            // 
            // ImgImportante
            // 
            this.ImgImportante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ImgImportante.EditValue = resources.GetObject("ImgImportante.EditValue");
            this.ImgImportante.Location = new System.Drawing.Point(331, 8);
            this.ImgImportante.Name = "ImgImportante";
            this.ImgImportante.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgImportante.Properties.Appearance.Options.UseBackColor = true;
            this.ImgImportante.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgImportante.Size = new System.Drawing.Size(20, 20);
            this.ImgImportante.TabIndex = 4;
            this.ImgImportante.Visible = false;
            // 
            // ChkImportante
            // 
            this.ChkImportante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkImportante.Enabled = false;
            this.ChkImportante.Location = new System.Drawing.Point(357, 8);
            this.ChkImportante.Name = "ChkImportante";
            this.ChkImportante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChkImportante.Properties.Appearance.Options.UseFont = true;
            this.ChkImportante.Properties.Caption = "tImportante";
            this.ChkImportante.Size = new System.Drawing.Size(101, 19);
            this.ChkImportante.TabIndex = 5;
            this.ChkImportante.Tag = "tImportante";
            this.ChkImportante.Visible = false;
            // 
            // Frm_Documento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 241);
            this.Controls.Add(this.PnlConductorVisibleDriverFirma);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.ChkTicket);
            this.Controls.Add(this.BtGuardar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtEscanear);
            this.Controls.Add(this.BtMostrarFichero);
            this.Controls.Add(this.TxtFichero);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtFichero);
            this.Controls.Add(this.LblFichero);
            this.Controls.Add(this.TxtAutor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtBuscarCategoria);
            this.Controls.Add(this.TxtDesCategoria);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodCategoria);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtPalabrasClave);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.PnlConductorNominaDocumento);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Documento";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDocumento";
            this.Text = "tDocumento";
            this.Load += new System.EventHandler(this.Frm_DiscrecionalDocumento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisibleDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlConductorNominaDocumento)).EndInit();
            this.PnlConductorNominaDocumento.ResumeLayout(false);
            this.PnlConductorNominaDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            this.PnlConductorVisibleDriverFirma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgRequiereFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRequiereFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFichero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPalabrasClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImportante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImportante.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
