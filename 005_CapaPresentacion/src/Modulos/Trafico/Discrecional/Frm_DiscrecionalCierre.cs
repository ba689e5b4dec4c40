/*
 * Sets up a DevExpress form whose controls cover a discretionary service's times, kilometres,
 * billing totals, incidents, allowances and expenses. The constructor runs InitForm before it
 * stores the service code and invoice series, so control setup never sees those two values.
 * InitForm builds the designer controls, then applies form-wide language, focus styling and masks,
 * then per-control masks, length caps and locks, and finally replaces the columns of the incident,
 * allowance and expense grids. Every setup step touches control fields, so the InitializeComponent
 * call has to come first.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using ut = Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalCierre : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public so callers can read it after construction; it is assigned only after InitForm
        /// returns, so during InitForm it still holds 0.
        /// </summary>
        public int CodigoServicioDiscrecional;
        /// <summary>
        /// Like the service code, this is set after InitForm has run, so any code inside InitForm
        /// would still see null here.
        /// </summary>
        public string SerieFactura;
        /// <summary>
        /// The image and the two strings after it have no initializer, so they start as null.
        /// </summary>
        private System.Drawing.Image FirmaCliente;
        private string FirmaNombre;
        private string FirmaNIF;
        /// <summary>
        /// Has no initializer and no assignment in this class, so it starts as null.
        /// </summary>
        private Capa_Negocio.TarifaImporteExtra tarifaImporteExtra;
        /// <summary>
        /// None of the control fields below has an initializer, so each one stays null until
        /// something assigns it; InitForm calls InitializeComponent before it dereferences any of
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        /// <summary>
        /// Public, like the other Uc_TextBox kilometre and time fields, so code outside the form
        /// can reach these boxes directly; InitForm caps this one at seven characters.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl LblKms;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazas;
        private DevExpress.XtraEditors.LabelControl LblNumPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTiempoServicio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTiempoServicioConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegadaConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsIniciales;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazasConductor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegadaConductor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalidaConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDiferenciasTiempo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDiferenciasKms;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsFinales;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtModificarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtEliminarInicidencia;
        private DevExpress.XtraEditors.SimpleButton BtNuevaIncidencia;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage TabDietas;
        private DevExpress.XtraEditors.SimpleButton BtModificarDieta;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDieta;
        private DevExpress.XtraEditors.SimpleButton BtNuevaDieta;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraTab.XtraTabPage TabGastos;
        private DevExpress.XtraEditors.SimpleButton BtModificarGasto;
        private DevExpress.XtraEditors.SimpleButton BtEliminarGasto;
        private DevExpress.XtraEditors.SimpleButton BtNuevoGasto;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraTab.XtraTabPage TabFacturacionCliente;
        private DevExpress.XtraTab.XtraTabPage TabFacturacionColaborador;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtNuevoImporteFactCliente;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImporteFactCliente;
        private DevExpress.XtraEditors.SimpleButton BtModificarImporteFactCliente;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaboradorTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaboradorTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private DevExpress.XtraEditors.SimpleButton BtModificarImporteFacturacionColaborador;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImporteFacturacionColaborador;
        private DevExpress.XtraEditors.SimpleButton BtNuevoImporteFacturacionColaborador;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.TextEdit TxtSumaImporteCol;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponibleCol;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit TxtTotalCol;
        private DevExpress.XtraEditors.TextEdit TxtTotalIvaCol;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtFirmaCliente;
        private DevExpress.XtraEditors.CheckEdit ChkBloqueado;
        private DevExpress.XtraEditors.SimpleButton BtRecuperarKms;
        private DevExpress.XtraEditors.SimpleButton BtVerRecorrido;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCierre;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentaConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraTab.XtraTabPage TabCambioVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.MemoEdit TxtMotivo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculoNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoNuevo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculoAnterior;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoAnterior;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.SimpleButton BtEnviarEncuesta;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtAbrirServicio;
        private DevExpress.XtraTab.XtraTabPage TabKmsProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.MemoEdit TxtRecepcionWs;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.MemoEdit TxtEnvioWs;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsFinPro;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsIniPro;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CheckEdit ChkNoMostrar;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaHaciaServicioConductor;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalidaHaciaServicioConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreConductor1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoConductor1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoVehiculo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreConductor2;
        private DevExpress.XtraEditors.LabelControl LblConductor2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoConductor2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.LabelControl LbFactura;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFacturaColaborador;
        private DevExpress.XtraEditors.LabelControl LbFacturaColaborador;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioKmsExtra;
        private DevExpress.XtraEditors.SimpleButton BtPrecioKmsExtra;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioHoraExtra;
        private DevExpress.XtraEditors.SimpleButton BtPrecioHoraExtra;
        /// <summary>
        /// Public with a default of true, so a caller can change it after construction and before
        /// the form is shown.
        /// </summary>
        public bool MostrarBotonServicio = true;
        /// <summary>
        /// This field and the two after it start at 0, 0 and true, and nothing in this class
        /// changes them.
        /// </summary>
        private int presupuesto = 0;
        private int codExpediente = 0;
        private bool expedienteImporteFijo = true;
        /// <summary>
        /// Holds no container until something assigns one; nothing here creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs InitForm before storing the arguments. For example, new Frm_DiscrecionalCierre(15,
        /// "A") has finished building and masking every control when CodigoServicioDiscrecional
        /// becomes 15 and SerieFactura becomes "A".
        /// </summary>
        public Frm_DiscrecionalCierre(int CodServDiscre, string SerieFact)
        {
            InitForm();
            this.CodigoServicioDiscrecional = CodServDiscre;
            this.SerieFactura = SerieFact;
        }

        /// <summary>
        /// Public, so it can be called from outside the constructor. Its order is fixed: create the
        /// controls, run the form-wide language, focus and mask passes, add per-control masks and
        /// caps, lock the derived fields, then rebuild the three grid layouts.
        /// </summary>
        public void InitForm()
        {
            // Must come first: every following line reaches a control field, and each of those is
            // null until this call runs.
            this.InitializeComponent();

            // The form-wide passes run before any per-control call, so the specific masks further
            // down are applied after the general AplicarMascaras pass.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaras(this);
            // Only the vehicle code and the first driver code get this numeric mask here, both
            // with the same argument; TxtCodigoConductor2 is not given one in this method.
            Utilidades.AplicarMascaraNumerico(this.TxtCodigoVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtCodigoConductor1, 20);

            // The presentation time gets the hour mask on its own; the six calls below do the same
            // for the customer's and the driver's times.
            Utilidades.AplicarMascaraHora(this.TxtHoraPresentacion);


            Utilidades.AplicarMascaraHora(this.TxtHoraLlegada);
            Utilidades.AplicarMascaraHora(this.TxtHoraSalida);
            Utilidades.AplicarMascaraHora(this.TxtHoraPresentaConductor);
            Utilidades.AplicarMascaraHora(this.TxtHoraSalidaConductor);
            // This driver time gets the hour mask here and is also passed to BloquearTxt further
            // down, so it ends up with both treatments.
            Utilidades.AplicarMascaraHora(this.TxtHoraSalidaHaciaServicioConductor);
            Utilidades.AplicarMascaraHora(this.TxtHoraLlegadaConductor);

            // The kilometre boxes use an integer mask with thousands separators. The
            // seven-character cap allows readings up to 9999999.
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsIniciales);
            this.TxtKmsIniciales.Properties.MaxLength = 7;
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsFinales);
            this.TxtKmsFinales.Properties.MaxLength = 7;
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsTotal);
            // The difference box gets the same integer mask as the readings it sits beside.
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtDiferenciasKms);

            // The two kilometre boxes on the supplier tab get the thousands mask but no length cap
            // in this method.
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsIniPro);
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsFinPro);

            // TxtKms gets the seven-character cap but no thousands mask here. The two caps
            // repeated after it set the same value of 7 that was already applied above.
            this.TxtKms.Properties.MaxLength = 7;
            this.TxtKmsFinales.Properties.MaxLength = 7;
            this.TxtKmsIniciales.Properties.MaxLength = 7;

            // The customer billing sum and its base, VAT and total boxes all use the amount mask;
            // the collaborator boxes below get the same treatment.
            Utilidades.AplicarMascaraImporte(this.TxtSumaImportes);

            Utilidades.AplicarMascaraImporte(this.TxtTotal);
            Utilidades.AplicarMascaraImporte(this.TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(this.TxtBaseImponible);

            Utilidades.AplicarMascaraImporte(this.TxtSumaImporteCol);

            Utilidades.AplicarMascaraImporte(this.TxtTotalCol);
            Utilidades.AplicarMascaraImporte(this.TxtTotalIvaCol);
            Utilidades.AplicarMascaraImporte(this.TxtBaseImponibleCol);

            // The service-time and time-difference boxes use the amount mask rather than the hour
            // mask given to the time editors above.
            Utilidades.AplicarMascaraImporte(this.TxtTiempoServicio);
            Utilidades.AplicarMascaraImporte(this.TxtTiempoServicioConductor);
            Utilidades.AplicarMascaraImporte(this.TxtDiferenciasTiempo);

            // These six controls go through BloquearTxt; they include the invoice number boxes and
            // the two extra-price boxes.
            Utilidades.BloquearTxt(this.TxtFechaSalidaHaciaServicioConductor);
            Utilidades.BloquearTxt(this.TxtHoraSalidaHaciaServicioConductor);
            Utilidades.BloquearTxt(this.TxtFactura);
            Utilidades.BloquearTxt(this.TxtFacturaColaborador);
            Utilidades.BloquearTxt(this.TxtPrecioKmsExtra);
            Utilidades.BloquearTxt(this.TxtPrecioHoraExtra);

            // The two extra-price boxes get their amount mask after BloquearTxt has already been
            // called on them, so the mask is set on controls that have been through that call.
            Utilidades.AplicarMascaraImporte(this.TxtPrecioKmsExtra);
            Utilidades.AplicarMascaraImporte(this.TxtPrecioHoraExtra);

            //GRID INCIDENCIAS
            int colPos = 0;
            // Clearing first means the view ends up with exactly the columns added below, whatever
            // the designer put there before.
            this.gvIncidencias.Columns.Clear();
            // The key column has an empty caption and a trailing false argument, unlike the
            // captioned columns that follow it.
            Utilidades.AnadirColumna(this.gvIncidencias, "ID_INCIDENCIA", string.Empty, colPos++, 20, false);
            // Captions come from Utilidades.Traducir with a resource key, so the header text
            // follows the language applied above.
            Utilidades.AnadirColumnaFecha(this.gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), colPos++, 80);
            Utilidades.AnadirColumna(this.gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), colPos++, 150);

            //GRID DIETAS
            colPos = 0;
            this.gvDietas.Columns.Clear();
            // The four uncaptioned columns take positions 0 to 3, each with the trailing false
            // argument.
            Utilidades.AnadirColumna(this.gvDietas, "TIPO_DIETA", string.Empty, colPos++, 20, false);
            Utilidades.AnadirColumna(this.gvDietas, "ID", string.Empty, colPos++, 20, false);
            Utilidades.AnadirColumna(this.gvDietas, "SERIE", string.Empty, colPos++, 20, false);
            Utilidades.AnadirColumna(this.gvDietas, "COD_SERVICIO", string.Empty, colPos++, 20, false);
            // The first captioned allowance column lands at position 4.
            Utilidades.AnadirColumna(this.gvDietas, "VISTIPO_DIETA", Utilidades.Traducir("tTipoDieta"), colPos++, 90);
            Utilidades.AnadirColumnaFecha(this.gvDietas, "FECHA_DIETA", Utilidades.Traducir("tFecha"), colPos++, 80);
            Utilidades.AnadirColumna(this.gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), colPos++, 150);
            // Quantity, unit price and amount at positions 7, 8 and 9 are added through the
            // amount-column helper.
            Utilidades.AnadirColumnaImporte(this.gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), colPos++, 70);
            Utilidades.AnadirColumnaImporte(this.gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), colPos++, 70);
            Utilidades.AnadirColumnaImporte(this.gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), colPos++, 70);
            Utilidades.AnadirColumnaImporte(this.gvDietas, "EMPRESA", Utilidades.Traducir("tEmpresa"), colPos++, 150);
            // The settled flag is an image column at position 11; the settlement number after it
            // takes 12, which leaves colPos at 13.
            Utilidades.AnadirColumnaImagen(this.gvDietas, "IMGLIQUIDADO", Utilidades.Traducir("tLiquidado"), colPos++, 20);
            Utilidades.AnadirColumna(this.gvDietas, "NUM_LIQUIDACION", Utilidades.Traducir("tLiquidacion"), colPos++, 20);

            //GRID GASTOS
            this.gvGastos.Columns.Clear();
            // colPos is not reset before the expense columns, so they continue from 13: COD_GASTO
            // at 13, COD_EMPRESA at 14, DESCRIPCION at 15, CONCEPTO at 16, FECHA at 17 and
            // TOTAL_IMPORTE at 18.
            Utilidades.AnadirColumna(this.gvGastos, "COD_GASTO", string.Empty, colPos++, 20, false);
            Utilidades.AnadirColumna(this.gvGastos, "COD_EMPRESA", string.Empty, colPos++, 20, false);
            Utilidades.AnadirColumna(this.gvGastos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), colPos++, 50);
            Utilidades.AnadirColumna(this.gvGastos, "CONCEPTO", Utilidades.Traducir("tConcepto"), colPos++, 50);
            Utilidades.AnadirColumnaFecha(this.gvGastos, "FECHA", Utilidades.Traducir("tFecha"), colPos++, 80);
            // The total amount is the only amount-formatted column in the expense grid.
            Utilidades.AnadirColumnaImporte(this.gvGastos, "TOTAL_IMPORTE", Utilidades.Traducir("tTotalImporte"), colPos++, 50);
        }
    }
}
