/*
 * Declares the per-instance state and the two constructors of a DevExpress form for one
 * expediente, along with the fields that hold its controls. Both constructors run InitForm first
 * and only then set the mode. The parameterless one marks the form as INSERT. The one taking an
 * int marks it as UPDATE and stores that code in CodExpediente. The mode is held twice, as the
 * string Estado and as the flag formAbiertoEnModoInsert, and each constructor sets both together.
 * Field initialisers, such as the two chart colours and the translated series names, run before
 * either constructor body.
 */
using System;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor

        /// <summary>
        /// Holds the literal "INSERT" or "UPDATE", depending on which constructor built the form;
        /// C# compares strings with == by exact, case-sensitive content, so any check against it
        /// must use those same spellings.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Set together with Estado and true only in the parameterless constructor; because it is a
        /// separate field, it keeps the opening mode even if Estado is later reassigned.
        /// </summary>
        private bool formAbiertoEnModoInsert;
        /// <summary>
        /// Public, so code outside the class can read or set it; the parameterless constructor
        /// leaves it at the int default of 0, and only the int constructor gives it a value.
        /// </summary>
        public int CodExpediente;
        /// <summary>
        /// Starts false and is set by no code in this class; its explicit initialiser gives the
        /// same value the bool default would.
        /// </summary>
        private bool clienteBloqueado = false;
        /// <summary>
        /// No access modifier, so it is private; it starts as an empty string rather than null, so
        /// calling string members on it before assignment does not throw.
        /// </summary>
        string CodFacturaServicios = String.Empty;

        /// <summary>
        /// Public, so other classes can set it directly; it starts false and is not tied here to
        /// ChkLargoRecorrido.
        /// </summary>
        public bool LargoRecorrido = false;

        /// <summary>
        /// The full size, as InitializeComponent leaves it once the controls are scaled to the font.
        /// </summary>
        private System.Drawing.Size Tamano;

        /// <summary>
        /// FromArgb with three arguments sets alpha to 255, so this colour is fully opaque; red 96,
        /// green 199 and blue 147 give a green tone.
        /// </summary>
        private System.Drawing.Color ColorIngresos = System.Drawing.Color.FromArgb(96, 199, 147);
        /// <summary>
        /// Also fully opaque; red 243, green 126 and blue 110 give a red tone, set apart from the
        /// green of ColorIngresos.
        /// </summary>
        private System.Drawing.Color ColorGastos = System.Drawing.Color.FromArgb(243, 126, 110);

        /// <summary>
        /// Field initialisers run before the constructor body, so Traducir is called once per new
        /// form, before InitForm; the text stays fixed for the form's lifetime and does not follow
        /// a later change of language.
        /// </summary>
        private string sChartSerieIngresos = Utilidades.Traducir("tIngresos");
        private string sChartSerieGastos = Utilidades.Traducir("tGastos");


        /// <summary>
        /// Opens the form for an expediente that does not exist yet; CodExpediente stays 0.
        /// </summary>
        public Frm_DiscrecionalExpediente()
        {
            // Runs before Estado is set, so anything done inside InitForm still sees Estado as
            // null and formAbiertoEnModoInsert as false.
            InitForm();

            Estado = "INSERT";

            formAbiertoEnModoInsert = true;

        }

        /// <summary>
        /// The parameter has the same name as the public field, so inside this body the bare name
        /// refers to the parameter.
        /// </summary>
        public Frm_DiscrecionalExpediente(int CodExpediente)
        {
            // In this constructor too, InitForm runs before the mode and code are stored, so while
            // it runs CodExpediente is still 0 and Estado is still null.
            InitForm();

            Estado = "UPDATE";

            formAbiertoEnModoInsert = false;

            // The this. prefix is required; without it the statement would assign the parameter to
            // itself and leave the field at 0.
            this.CodExpediente = CodExpediente;
        }
        
        #endregion

        #region Controles

        /// <summary>
        /// Starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtNumExpediente;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabServicios;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtNuevo;
        /// <summary>
        /// Like the other grids declared here, this GridControl is paired with a GridView and with
        /// a numbered image editor and picture editor declared next to it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtAnadir;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.SimpleButton BtModificarImporteFact;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImporteFact;
        private DevExpress.XtraEditors.SimpleButton BtNuevoImporteFact;
        private DevExpress.XtraGrid.GridControl GridFacturacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraTab.XtraTabPage TabFacturacion;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton BtDuplicarServicio;
        private DevExpress.XtraEditors.SimpleButton BtImporteFijo;
        /// <summary>
        /// Holds a set of images as one DevExpress collection, kept apart from the per-grid image
        /// editors.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListServExpIndep;
        private DevExpress.XtraEditors.SimpleButton BtImporteCalculado;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach the scheduler
        /// directly; its storage, declared next, stays private.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraEditors.SimpleButton BtQuitarDelExpediente;
        private DevExpress.XtraEditors.LabelControl LblServiciosImporteIndependiente;
        private DevExpress.XtraEditors.TextEdit TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtConceptosAgrupados;
        /// <summary>
        /// Public, so other classes can read or change this description box directly;
        /// ChkUnificarConceptos, declared next to it, remains private.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUnificarConceptosDescripcion;
        private DevExpress.XtraEditors.CheckEdit ChkUnificarConceptos;
        private DevExpress.XtraEditors.PictureEdit ImgFactura;
        /// <summary>
        /// Public like the description box above, so outside code can reach the invoice text box
        /// directly; its label, image and search button stay private.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.LabelControl LblFactura;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFactura;
        private DevExpress.XtraEditors.SimpleButton BtRecibo;
        private DevExpress.XtraEditors.SimpleButton BtImprimirPartes;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkLargoRecorrido;
        private DevExpress.XtraEditors.SimpleButton BtAsignarRecursos;
        private DevExpress.XtraEditors.SimpleButton BtAnadirMatriculas;
        private DevExpress.XtraEditors.SimpleButton BtFacturar;
        private DevExpress.XtraEditors.CheckEdit ChkNoFacturar;
        private DevExpress.XtraEditors.SimpleButton BtImprimirReservas;
        private DevExpress.XtraTab.XtraTabPage TabRendimiento;
        private System.Windows.Forms.Panel PnlPresupuesto31;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl LblTotalHoras;
        private DevExpress.XtraEditors.LabelControl LblTotalKms;
        private DevExpress.XtraEditors.LabelControl LblNumServicios;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl LblTotalExpediente;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl LblGastos;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel16;
        private DevExpress.XtraEditors.LabelControl LblTotalConsumo;
        private System.Windows.Forms.Panel panel17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.Panel panel14;
        private DevExpress.XtraEditors.LabelControl LblTotalComisionista;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.LabelControl LblTotalColaborador;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl LblTotalDietas;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Panel panel18;
        private DevExpress.XtraEditors.LabelControl LblBeneficio;
        private System.Windows.Forms.Panel panel19;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// This chart sits with the performance labels around it; sChartSerieIngresos,
        /// sChartSerieGastos, ColorIngresos and ColorGastos are the names and colours kept for its
        /// income and expense series.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl ChartRendimiento;
        private System.Windows.Forms.Panel panel20;
        private DevExpress.XtraEditors.LabelControl LblTotalGastos;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// A second tab control, separate from TabControl; the pages declared after it cover
        /// closures, incidents, expenses, diets, collaborators, commission agents and consumption.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabCierres;
        private DevExpress.XtraTab.XtraTabPage TabIncidencias;
        /// <summary>
        /// Declared next to flyoutPanel1 and its panel control, with a group of labels following
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit ImgInfoConsumo;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraGrid.GridControl GridRendimientoServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl GridRendimientoIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoIncidencias;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraTab.XtraTabPage TabGastos;
        private DevExpress.XtraGrid.GridControl GridRendimientoGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraTab.XtraTabPage TabDietas;
        private DevExpress.XtraTab.XtraTabPage TabColaboradores;
        private DevExpress.XtraTab.XtraTabPage TabComisionista;
        private DevExpress.XtraTab.XtraTabPage TabConsumo;
        private DevExpress.XtraGrid.GridControl GridRendimientoDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoDietas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private DevExpress.XtraGrid.GridControl GridRendimientoColaboradores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoColaboradores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraGrid.GridControl GridRendimientoComisionistas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoComisionistas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private DevExpress.XtraGrid.GridControl GridRendimientoConsumo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRendimientoConsumo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        /// <summary>
        /// This collections page has its own new, delete and modify buttons around GridCobros,
        /// matching the pattern of the invoicing amount buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabGestionCobros;
        private DevExpress.XtraEditors.SimpleButton BtModificarCobro;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCobro;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCobro;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private DevExpress.XtraEditors.SimpleButton BtImportarConceptos;
        private DevExpress.XtraEditors.LabelControl LblCodExpediente;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        /// <summary>
        /// A multi-line MemoEdit, like TxtDescripcion, so the notes text can span several lines.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit TxtNotas;

        #endregion
    }
}
