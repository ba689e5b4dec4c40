/*
 * Prepares the discretionary service form before and during its first display. Both constructors
 * call InitForm, which builds the controls, opens a waiting form, applies language and focus
 * styling, checks module access and sets masks, locks and visibility. The parameterised
 * constructor marks the form as "UPDATE" for an existing service code and invoice series. The
 * parameterless one marks it "INSERT", hides update-only controls and takes the active series from
 * Globals. The Load handler then calls LoadDatos, flags a high-demand departure day for existing
 * services and closes the waiting form that InitForm opened.
 */
using Capa_Presentacion.Utiles;
using HiQPdf;
using Microsoft.VisualBasic;
using System;
using System.Web;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        bool ServicioEnPresupuesto = false;
        bool SeHaPulsadoBotonModificar = false;

        /// <summary>
        /// These four codes start at -1, and nothing in this file assigns them another value.
        /// </summary>
        int _CodTarifa = -1;
        int _CodTarifaTipoServicio = -1;
        int _CodTarifaServicio = -1;
        int _CodVehiculoTipo = -1;

        private System.ComponentModel.IContainer components = null;

        private void InitForm()
        {
            // This must come first, because every later step reads or changes controls that it
            // creates.
            InitializeComponent();
            // The waiting form stays open through construction and LoadDatos, and is closed only
            // at the end of Frm_Discrecional_Load.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // ModuloColombia has to be set before AplicarMascaras runs, because that method reads
            // it to decide whether TxtReferencia is configured. Swapping the two calls would skip
            // that setup.
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.COLOMBIA, Capa_Negocio.Globals.ID_COMPANY))
            {
                ModuloColombia = true;
            }
            AplicarMascaras();

            // The invoice controls start hidden, and nothing in this file makes them visible
            // again.
            TxtFactura.Visible = false;
            BtBuscarFactura.Visible = false;
            LbFactura.Visible = false;
            ImgFactura.Visible = false;

            PnlCerrado.Visible = false;

            // These limits are assigned after AplicarMascaras, so nine characters is the last
            // length set for these two boxes here, even though the mask call passes 20.
            TxtKms.Properties.MaxLength = 9;
            TxtKmsTotal.Properties.MaxLength = 9;

            gvParadas.OptionsView.ShowAutoFilterRow = false;
            gvFacturacionTotales.OptionsView.ShowAutoFilterRow = false;

            // The stops tab is made visible in both modes, unlike the tabs toggled by ModoUpdate.
            TabParadas.PageVisible = true;
        }

        private void AplicarMascaras()
        {
            // Code, seat-count and kilometre boxes get a numeric mask with a length of 20.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodComisionista, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor2, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculoTipo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumPlazas, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodAsistente1, 20);
            Utilidades.AplicarMascaraNumerico(TxtKms, 20);

            Utilidades.AplicarMascaraFecha(TxtFechaAnulado);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaCreacion);

            Utilidades.AplicarMascaraHora(TxtHoraCreacion);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);

            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtBaseImponible);

            Utilidades.AplicarMascaraImporte(TxtTotalColaborador);
            Utilidades.AplicarMascaraImporte(TxtTotalIvaColaborador);
            Utilidades.AplicarMascaraImporte(TxtBaseImponibleColaborador);

            Utilidades.AplicarMascaraImporte(TxtImporteComisionista);
            Utilidades.AplicarMascaraImporte(TxtImporteConductor);

            // Each box passed to BloquearTxt here is locked in both INSERT and UPDATE mode,
            // because InitForm runs for every constructor.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtCodPresupuesto);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesConductor2);
            Utilidades.BloquearTxt(TxtFactura);
            Utilidades.BloquearTxt(TxtDesComisionista);
            Utilidades.BloquearTxt(TxtDesVehiculoTipo);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtBaseImponible);
            Utilidades.BloquearTxt(TxtTotalIVA);

            Utilidades.BloquearTxt(TxtCodExpediente);

            Utilidades.BloquearTxt(TxtCodVehiculoAnterior);
            Utilidades.BloquearTxt(TxtDescVehiculoAnterior);

            Utilidades.BloquearTxt(TxtCodVehiculoNuevo);
            Utilidades.BloquearTxt(TxtDescVehiculoNuevo);
            Utilidades.BloquearTxt(TxtMotivo);

            Utilidades.BloquearTxt(TxtAsistente1Desc);

            Utilidades.BloquearTxt(TxtNumExpediente);

            Utilidades.BloquearTxt(TxtCodPresupuesto);

            // BLOQUEO DATOS TARDIS

            Utilidades.AplicarMascaraHora(TxtHoraPresentaConductor);
            // The driver hour boxes and TxtKmsTotal first get a format, and the following lines
            // then pass them to BloquearTxt.
            Utilidades.AplicarMascaraHora(TxtHoraSalidaConductor);
            Utilidades.AplicarMascaraHora(TxtHoraLlegadaConductor);

            Utilidades.AplicarMascaraNumerico(TxtKmsTotal, 20);

            Utilidades.BloquearTxt(TxtKmsTotal);
            Utilidades.BloquearTxt(TxtHoraPresentaConductor);
            Utilidades.BloquearTxt(TxtHoraSalidaConductor);
            Utilidades.BloquearTxt(TxtHoraLlegadaConductor);
            // This block runs only when the access check in InitForm granted the module.
            // TxtReferencia is locked, masked and then limited to 4 characters, and that limit
            // overrides the 20 passed to the mask.
            if (ModuloColombia)
            {
                Utilidades.BloquearTxt(TxtReferencia);

                Utilidades.AplicarMascaraNumerico(TxtReferencia, 20);
                TxtReferencia.Properties.MaxLength = 4;
            }
        }

        public bool refresh = false;
        public bool SoloLectura = false;
        /// <summary>
        /// The update constructor sets this to the service code passed in, and PestanaActiva passes
        /// it to PestanaFacturacion. The parameterless constructor leaves it at -1.
        /// </summary>
        public int iUltimoIdInsertado = -1;
        bool ModuloColombia = false;

        public int CodClienteContacto = -1;

        bool OcultarFacturacion = false;
        bool OcultarFacturacionColaborador = false;

        public bool AbiertoDesdeDietario = false;

        public bool MostrarCierres = false;
        public bool MostrarPestanaIncidencias = false;
        public bool MostrarPestanaGastos = false;
        public bool MostrarPestanaPasajeros = false;
        public bool MostrarPestanaDietas = false;
        public bool MostrarPestanaColaborador = false;
        public bool MostrarPestanaNotasInternas = false;

        string lugarLejano = string.Empty;
        int codMunicipioLejano = 0;
        string poblacionLejana = string.Empty;

        int CodActividadPrecarga = -1;

        /// <summary>
        /// Opens an existing service. ModoUpdate is not called here, so the update-only tabs and
        /// buttons keep the visibility set by InitializeComponent.
        /// </summary>
        public Frm_Discrecional(int iCodServDiscre, string sSerieFact)
        {
            InitForm();
            // The Load handler tests _sEstado, so it must be "UPDATE" for the high-demand check to
            // run.
            _sEstado = "UPDATE";
            EstadoInicial = "UPDATE";
            iUltimoIdInsertado = iCodServDiscre;
            this.sSerieFact = sSerieFact;
        }

        /// <summary>
        /// Opens a blank form for a new service. ModoUpdate(false) hides the annulment panel, ten
        /// tabs and nine buttons.
        /// </summary>
        public Frm_Discrecional()
        {
            InitForm();
            _sEstado = "INSERT";
            EstadoInicial = "INSERT";
            ModoUpdate(false);
            sSerieFact = Capa_Negocio.Globals.SerieFact_Activa;
        }

        /// <summary>
        /// Only "FACTURACION_COLABORADOR" and "FACTURACION" have an effect, and any other string
        /// does nothing. The collaborator tab is made visible explicitly, but the invoicing tab's
        /// visibility is left as ModoUpdate or the designer set it.
        /// </summary>
        public void PestanaActiva(string Pestana)
        {
            if (Pestana == "FACTURACION_COLABORADOR")
            {
                PestanaFacturacionColaborador();
                TabFacturacionColaborador.PageVisible = true;
                xtraTabControl1.SelectedTabPage = TabFacturacionColaborador;
            }
            else if (Pestana == "FACTURACION")
            {
                PestanaFacturacion(iUltimoIdInsertado, sSerieFact);
                xtraTabControl1.SelectedTabPage = TabFacturacion;
            }
        }

        /// <summary>
        /// One flag drives the visibility of the annulment panel, ten tabs and nine action buttons
        /// together.
        /// </summary>
        private void ModoUpdate(bool b)
        {
            PnlAnulado.Visible = b;
            TabFacturacion.PageVisible = b;
            TabIncidencias.PageVisible = b;
            TabDietas.PageVisible = b;
            TabDocumentacion.PageVisible = b;
            TabGastos.PageVisible = b;
            TabPasajeros.PageVisible = b;
            TabCaracteristicas.PageVisible = b;
            TabVersionesAnteriores.PageVisible = b;
            TabGestionCobros.PageVisible = b;
            TabActividad.PageVisible = b;

            BtReserva.Visible = b;
            BtParte.Visible = b;
            BtAnular.Visible = b;
            BtCerrarServicio.Visible = b;
            BtFacturar.Visible = b;
            BtPartirServicio.Visible = b;
            BtProforma.Visible = b;
            BtTPVVirtual.Visible = b;
            BtCargaTrabajo.Visible = b;
        }

        private void Frm_Discrecional_Load(object sender, EventArgs e)
        {
            // LoadDatos runs before the date check, which reads TxtFechaSalida.DateTime
            // afterwards.
            LoadDatos();

            if (_sEstado.Equals("UPDATE"))
            {
                //Comprobamos si el servicio se ha dado alta en día de alta demanda.
                if(new Capa_Negocio.ConsultaDiaAltaDemanda().Existe(TxtFechaSalida.DateTime))
                {
                    ImgAltaDemandaSalida.Visible = true;
                    // The title becomes the translated "tServicioDiscrecional" text, then " - ",
                    // then the translated "tPrevisionDemanda" text in upper case, for example "A -
                    // B" when the translations are "A" and "b".
                    this.Text = Utilidades.Traducir("tServicioDiscrecional") + " - " + Utilidades.Traducir("tPrevisionDemanda").ToUpper();
                }
            }

            // This closes the waiting form opened in InitForm, after loading and the title change
            // are done.
            Utilidades.CerrarWaitingForm();
        }
    }
}
