/*
 * A DevExpress form that creates or edits one work order record and shows its related operations,
 * mechanics, material, documents and expenses in grids. The parameterless constructor sets estado
 * to "INSERT" and the int constructor sets it to "UPDATE" with the order code. Both run
 * InicializarForm, which opens the waiting form, builds the controls, locks display-only boxes,
 * applies masks and defines the grid columns. The Load handler then calls Load_Formulario. In
 * "INSERT" it proposes a code and fills default combos. In "UPDATE" it reads the record and its
 * child data. The handler then loads the mechanics grid and closes the waiting form that
 * InicializarForm opened.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Negocio = Capa_Negocio;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones
        
        /// <summary>
        /// Mode string set by the constructor and compared exactly in Load_Formulario. Only
        /// "INSERT" and "UPDATE" load anything, so any other value leaves the form empty.
        /// </summary>
        public string estado;
        /// <summary>
        /// Order code given to the UPDATE constructor. It is only stored there; Load_Formulario
        /// reads the record with it and then writes back the code the record returns.
        /// </summary>
        public int codOrdenTrabajo;
        /// <summary>
        /// In UPDATE mode it gets the loaded record's code. Nothing on the load path sets it in
        /// INSERT mode, so it stays 0.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Current record code. It is set to the same loaded code as iUltimoIdInsertado in UPDATE
        /// mode and starts at 0.
        /// </summary>
        public int _RegistroActual = 0;
        /// <summary>
        /// Copied from the loaded record in UPDATE mode; stays 0 for a new order.
        /// </summary>
        private int CodRevisionPreventiva;
        #endregion
        //////////////////////////////////////////////
        #region FORMULARIO

        #region constructores
        public Frm_TallerOrdenTrabajo()
        {
            // InicializarForm must run first because it calls InitializeComponent; the controls
            // touched below do not exist until then.
            InicializarForm();
            estado = "INSERT";

            // Only the insert path hides these three buttons; the UPDATE constructor leaves them
            // as the designer set them.
            BtCerrarParte.Visible = false;
            BtImprimirParte.Visible = false;
            BtImprimirDesglose.Visible = false;
        }
        /// <summary>
        /// Only stores the code; the database read happens later, in Load_Formulario during the
        /// Load event.
        /// </summary>
        public Frm_TallerOrdenTrabajo(int Cod_Orden)
        {
            InicializarForm();
            estado = "UPDATE";
            codOrdenTrabajo = Cod_Orden;
        }
        /// <summary>
        /// Shared setup for both constructors. Nothing here depends on estado, which is why it can
        /// run before estado is assigned.
        /// </summary>
        private void InicializarForm()
        {
            // Opened before the controls are built and closed at the end of
            // Frm_TallerOrdenTrabajo_Load, so it covers both construction and the data load.
            Utiles.Utilidades.MostrarWaitingForm();

            // Every control access from here down, and in both constructors, depends on this call
            // having created the controls.
            this.InitializeComponent();

            // Applied after InitializeComponent so the translation reaches controls that now
            // exist.
            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            Utiles.Utilidades.EstiloFocus(this);
            //Bloqueamos los text
            Utiles.Utilidades.BloquearTxt(TxtMatricula);
            // Vehicle and guarantee boxes are locked. Their contents come from code, such as
            // TxtVehiculoDesc getting the plate in Load_Formulario, not from typing.
            Utiles.Utilidades.BloquearTxt(TxtVehiculoDesc);
            Utiles.Utilidades.BloquearTxt(TxtMarca);
            Utiles.Utilidades.BloquearTxt(TxtPlazas);
            Utiles.Utilidades.BloquearTxt(TxtModelo);
            Utiles.Utilidades.BloquearTxt(TxtNumVestidor);
            Utiles.Utilidades.BloquearTxt(TxtNumObra);
            Utiles.Utilidades.BloquearTxt(TxtMatriculacion);
            Utiles.Utilidades.BloquearTxt(TxtGarantiaCarroceria);
            Utiles.Utilidades.BloquearTxt(TxtKmsVehiculo);
            Utiles.Utilidades.BloquearTxt(TxtGarantiaCarroceria);
            Utiles.Utilidades.BloquearTxt(TxtGarantiaChasis);
            // The order code is locked because Load_Formulario writes it: either the proposed next
            // code or the loaded one.
            Utiles.Utilidades.BloquearTxt(TxtCodOrden);
            Utiles.Utilidades.BloquearTxt(this.TxtDesProveedor);
            // The operation time boxes are locked, yet txtHorasOperacion still gets an hour mask
            // further down. The mask then only shapes how values set by code are shown.
            Utiles.Utilidades.BloquearTxt(txtHorasOperacion);
            Utiles.Utilidades.BloquearTxt(txtMinutosOperacion);

            // Mechanics time totals are locked too; these two boxes are public fields.
            Utiles.Utilidades.BloquearTxt(this.TxtHorasMecanicos);
            Utiles.Utilidades.BloquearTxt(this.TxtMinutosMecanicos);

            //Mascara
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            // TxtCodVehiculo and TxtCodOrden get a numeric mask with the same second argument, 20.
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodOrden, 20);
            // Kilometre boxes use integer masks with thousands separators, so TxtKms shows the
            // KMS_ENTRADA value that Load_Formulario assigns as text in that format.
            Utiles.Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKms);
            Utiles.Utilidades.AplicarMascaraEnteroConSeparadorMillares(this.TxtKmsCerrarParte);
            Utiles.Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsVehiculo);
            Utiles.Utilidades.AplicarMascaraEntero(TxtCodProveedor);
            // Both the entry date and the close date boxes get the same date mask.
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFehcaCerrarParte);
            // Entry and close hours share the hour mask; TxtHora later receives ShortTimeString
            // text.
            Utiles.Utilidades.AplicarMascaraHora(TxtHora);
            Utiles.Utilidades.AplicarMascaraHora(TxtHoraCerrarParte);
            Utiles.Utilidades.AplicarMascaraHora(txtHorasOperacion);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtGarantiaCarroceria);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtGarantiaChasis);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtMatriculacion);

            //gridOperaciones
            int Cnt = 0;
            // Each call takes its position from Cnt++, so positions run 0,1,2… in call order. This
            // grid has nine columns, with IMG_REALIZADA last at position 8. Inserting a call
            // shifts every later position.
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "COD_TALLER_OPERACION", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "ID_OPERACION", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "OPERACION_VISUAL", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "REALIZADA", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "TIEMPO_HORA", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "TIEMPO_MIN", "", (Cnt++), 0, false);
            // IMG_TIPO and IMG_REALIZADA are image columns with translated captions. The view's
            // CustomUnboundColumnData event is wired to gvOperacion_CustomUnboundColumnData
            // further down.
            Utiles.Utilidades.AnadirColumnaImagen(this.gvOperacion, "IMG_TIPO", Utiles.Utilidades.Traducir("tTipo"), (Cnt++), 20);
            Utiles.Utilidades.AnadirColumna(this.gvOperacion, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), (Cnt++), 150);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvOperacion, "IMG_REALIZADA", Utiles.Utilidades.Traducir("tRealizada"), (Cnt++), 20);

            //gridMecanicos
            Cnt = 0;
            // Cnt is reset so each grid numbers its own columns from 0. The mechanics grid has
            // seven, with ANOTACIONES at position 6.
            Utiles.Utilidades.AnadirColumna(this.gvMecancios, "ID_REGISTRO", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvMecancios, "HORA_INI", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvMecancios, "HORA_FIN", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvMecancios, "NOMBRE", Utiles.Utilidades.Traducir("tMecanico"), (Cnt++), 200);
            // The date and amount columns use dedicated helpers, unlike the plain AnadirColumna
            // calls.
            Utiles.Utilidades.AnadirColumnaFecha(this.gvMecancios, "FECHA", Utiles.Utilidades.Traducir("tFecha"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvMecancios, "IMPORTE_TOTAL", Utiles.Utilidades.Traducir("tImporte"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumna(this.gvMecancios, "ANOTACIONES", Utiles.Utilidades.Traducir("tAnotaciones"), (Cnt++), 200);

            //gridDocumentacion
            Cnt = 0;
            // Documents grid has five columns, positions 0 to 4. The first two use a 0 width and
            // pass false, as the hidden-looking columns do in the other grids.
            Utiles.Utilidades.AnadirColumna(this.gvDocumentacion, "COD_DOCUMENTO", Utiles.Utilidades.Traducir("tCodigo"), (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvDocumentacion, "ID_GUID", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvDocumentacion, "FECHA", Utiles.Utilidades.Traducir("tFecha"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumna(this.gvDocumentacion, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcionDocumento"), (Cnt++), 150);
            Utiles.Utilidades.AnadirColumna(this.gvDocumentacion, "DESC_CAT", Utiles.Utilidades.Traducir("tCategoria"), (Cnt++), 100);


            //gridMaterial
            Cnt = 0;
            // Material grid has eight columns, 0 to 7. IMPORTE and TOTAL use the amount helper.
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "ID_MATERIAL", "", (Cnt++), 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "COD_ARTICULO", Utiles.Utilidades.Traducir("tCodigo"), (Cnt++), 20);
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), (Cnt++), 150);
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "FAMILIA", Utiles.Utilidades.Traducir("tFamilia"), (Cnt++), 100);
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "REFERENCIA", Utiles.Utilidades.Traducir("tReferencia"), (Cnt++), 100);
            Utiles.Utilidades.AnadirColumna(this.gvMaterial, "UNIDADES", Utiles.Utilidades.Traducir("tUnidades"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvMaterial, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvMaterial, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), (Cnt++), 80);

            //gvGastos
            Cnt = 0;
            // The expenses grid starts again at 0. COD_EMPRESA is the only column here that passes
            // false, with the tLiteralVacio caption.
            Utiles.Utilidades.AnadirColumna(this.gvGastos, "COD_GASTO", Utiles.Utilidades.Traducir("tCodigo"), (Cnt++), 20);
            Utiles.Utilidades.AnadirColumna(this.gvGastos, "COD_EMPRESA", Utiles.Utilidades.Traducir("tLiteralVacio"), (Cnt++), 20, false);
            Utiles.Utilidades.AnadirColumna(this.gvGastos, "CONCEPTO", Utiles.Utilidades.Traducir("tConcepto"), (Cnt++), 100);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvGastos, "FECHA", Utiles.Utilidades.Traducir("tFecha"), (Cnt++), 80);
            Utiles.Utilidades.AnadirColumna(this.gvGastos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), (Cnt++), 150);
            Utiles.Utilidades.AnadirColumna(this.gvGastos, "FACTURA_NUM", Utiles.Utilidades.Traducir("tFactura"), (Cnt++), 80);

            //Eventos
            this.gvOperacion.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvOperacion_CustomUnboundColumnData);

            //Nueva operación
            txtHorasOperacion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Both operation time boxes are centred horizontally. The line above does the same for
            // the hours box.
            txtMinutosOperacion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Establecer el foco de entrada al primer control.
            this.TxtCodVehiculo.Focus();
        }

        /// <summary>
        /// Order matters here. The form is filled first, then the close panel is hidden, then
        /// mechanics are loaded, and only then is the waiting form from InicializarForm closed.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Load(object sender, EventArgs e)
        {
            Load_Formulario();
            // Hidden in both modes, even when the "F" branch of Load_Formulario has already filled
            // its date, hour and kilometre boxes.
            panelCerrarParte.Visible = false;

            // Runs in both modes. The other child loaders (material, documents, expenses) are
            // called only in the UPDATE branch of Load_Formulario.
            CargarDatosMecanicos();

            // Closes the waiting form opened at the start of InicializarForm.
            Utiles.Utilidades.CerrarWaitingForm();
        }


        #endregion
        //---------------------

        //eventos de controles
        private void Load_Formulario()
        {
            // Fixed-value lookup objects, assigned only in the UPDATE branch.
            Negocio.GALLANEX_ConsultaValoresFijos c1;
            Negocio.GALLANEX_ValoresFijos f1;

            // The mode decides between defaults for a new order and values read from an existing
            // one. Any other estado value skips both.
            if (this.estado == "INSERT")
            {
                Negocio.ConsultaTallerOrdenTrabajo c = new Negocio.ConsultaTallerOrdenTrabajo();

                // The shown code is the highest id plus one as returned by RecuperaId. For
                // example, 41 gives "42". It is computed on load and displayed in a locked box.
                this.TxtCodOrden.Text = System.Convert.ToString(c.RecuperaId() + 1);

                // The fourth argument is the value to select. UPDATE passes record values in the
                // same slot, and here it is the fixed "I".
                Utiles.Utilidades.CargarComboValoresFijos(this.CboTipoTaller, ImgListTotal, 0, "I", "TALLERTIPOTALLER");

                // A new order defaults its entry date and hour to the current moment.
                TxtFecha.DateTime = DateTime.Now;
                this.TxtHora.Text = DateTime.Now.ToShortTimeString();

                // Every child tab, including xtraTabPage1, is disabled for a new order; nothing on
                // the load path re-enables them.
                TabOperaciones.PageEnabled = false;
                TabMecanicos.PageEnabled = false;
                TabMaterial.PageEnabled = false;
                TabDocumentacion.PageEnabled = false;
                TabInfo.PageEnabled = false;
                xtraTabPage1.PageEnabled = false;

                // The state handler is detached while the list is filled and "N" is selected, so
                // CboEstado_SelectedIndexChanged does not fire during loading. It is reattached
                // right after. The insert path loads the TAREAEST list, while UPDATE loads
                // TALLERORDENESTADO.
                CboEstado.SelectedIndexChanged -= new System.EventHandler(this.CboEstado_SelectedIndexChanged);
                Utiles.Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "N", "TAREAEST");
                CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
                // Priority defaults to "N" from TAREAPRIO. This combo has no handler detached
                // around it.
                Utiles.Utilidades.CargarComboValoresFijos(CboPrioridad, ImgListTotal, 0, "N", "TAREAPRIO");

                // The breakdown-origin combo is loaded with string.Empty as the value to select,
                // so a new order starts with no origin chosen.
                Utiles.Utilidades.CargarCombo(this.CboOrigenAveria, "TALLER_ORIGEN_AVERIA", "COD_TALLER_ORIGEN_AVERIA", "DESCRIPCION", string.Empty, Negocio.Globals.sqlConn, true);
            }
            else if (this.estado == "UPDATE")
            {
                Negocio.ConsultaTallerOrdenTrabajo c = new Negocio.ConsultaTallerOrdenTrabajo();
                // Reads the order by the code given to the constructor; each field below comes
                // from this object.
                Negocio.TallerOrdenTrabajo f = c.CargarFicha(this.codOrdenTrabajo);

                // The same code is copied into three fields so later code can use whichever one it
                // reads.
                this.iUltimoIdInsertado = f.COD_TALLER_ORDEN_TRABAJO;
                this._RegistroActual = f.COD_TALLER_ORDEN_TRABAJO;
                this.codOrdenTrabajo = f.COD_TALLER_ORDEN_TRABAJO;
                // Keeps the stored motive in MotivoEstadoDesestimado; for new orders that field
                // stays "".
                this.MotivoEstadoDesestimado = f.MOTIVO;
                this.CodRevisionPreventiva = f.COD_REVISION_PREVENTIVA;

                this.TxtCodOrden.Text = System.Convert.ToString(f.COD_TALLER_ORDEN_TRABAJO);
                this.TxtCodVehiculo.Text = System.Convert.ToString(f.COD_VEHICULO);
                // A second lookup by COD_VEHICULO supplies the plate shown in TxtVehiculoDesc.
                Negocio.ConsultaVehiculo c3 = new Negocio.ConsultaVehiculo();
                Negocio.Vehiculo v = c3.CargarFicha(f.COD_VEHICULO);
                this.TxtVehiculoDesc.Text = System.Convert.ToString(v.MATRICULA);

                // Datos del Proveedor
                if(f.COD_PROVEEDOR > 0)
                {
                    // Provider code and name are filled only when COD_PROVEEDOR is above 0. A
                    // value of 0 leaves both boxes as the designer left them.
                    this.TxtCodProveedor.Text = System.Convert.ToString(f.COD_PROVEEDOR);
                    Negocio.ConsultaProveedor c2 = new Negocio.ConsultaProveedor();
                    Negocio.Proveedor p2 = c2.CargarFicha(f.COD_PROVEEDOR);
                    this.TxtDesProveedor.Text = System.Convert.ToString(p2.NOMBRE);
                }

                //si esta marcada
                this.ChkSalidaMecanico.Checked = f.SALIDA_MECANICO;
                // Both checkboxes take the record's flags before their visibility is decided
                // below.
                this.ChkAsistenciaGrua.Checked = f.ASISTENCIA_GRUA;

                // The origin combo selects the record's origin, using the same loader the insert
                // path calls with an empty value.
                Utiles.Utilidades.CargarCombo(this.CboOrigenAveria, "TALLER_ORIGEN_AVERIA", "COD_TALLER_ORIGEN_AVERIA", "DESCRIPCION", f.COD_TALLER_ORIGEN_AVERIA, Negocio.Globals.sqlConn, true);
                // When the order has a maintenance code above 0, the origin combo, the two
                // checkboxes and their icons are hidden. Their values were still loaded above.
                if (f.COD_TALLER_MANTENIMIENTO > 0)
                {
                    this.LblMotivoOrigenAveria.Visible = false;
                    this.CboOrigenAveria.Visible = false;
                    this.ChkAsistenciaGrua.Visible = false;
                    this.ChkSalidaMecanico.Visible = false;
                    this.IcoChkAsistenciaGrua.Visible = false;
                    this.IcoChkSalidaMecanico.Visible = false;
                }
                
                c1 = new Negocio.GALLANEX_ConsultaValoresFijos();
                f1 = c1.CargarFicha("TALLERORDENESTADO", f.ESTADO);
                
                // The handler is detached while the record's ESTADO is selected, for the same
                // reason as in the insert path.
                this.CboEstado.SelectedIndexChanged -= new System.EventHandler(this.CboEstado_SelectedIndexChanged);
                Utiles.Utilidades.CargarComboValoresFijos(this.CboEstado, ImgListTotal, 0, f.ESTADO, "TALLERORDENESTADO");
                this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);

                // The close fields are filled only when the selected state is "F". Each is set
                // only if the record holds a value: dates above DateTime.MinValue and kilometres
                // above 0. For example, KMS_SALIDA 0 leaves TxtKmsCerrarParte empty.
                if (Convert.ToString(this.CboEstado.EditValue) == "F")
                {
                    if (f.FECHA_SALIDA > DateTime.MinValue)
                        this.TxtFehcaCerrarParte.DateTime = f.FECHA_SALIDA;
                    if (f.KMS_SALIDA > 0)
                        this.TxtKmsCerrarParte.Text = f.KMS_SALIDA.ToString();
                    if (f.HORA_SALIDA > DateTime.MinValue)
                        this.TxtHoraCerrarParte.Text = Utiles.Utilidades.HoraToString(f.HORA_SALIDA);
                }

                f1 = c1.CargarFicha("TAREAPRIO", f.PRIORIDAD);
                
                // Priority and workshop type select the record's stored codes from their
                // fixed-value lists.
                Utiles.Utilidades.CargarComboValoresFijos(CboPrioridad, ImgListTotal, 0, f.PRIORIDAD, "TAREAPRIO");
                Utiles.Utilidades.CargarComboValoresFijos(CboTipoTaller, ImgListTotal, 0, f.TIPO_TALLER, "TALLERTIPOTALLER");

                TxtFecha.DateTime = f.FECHA_ENTRADA;
                // ToShortTimeString formats the stored entry hour in the current culture's short
                // time pattern.
                this.TxtHora.Text = f.HORA_ENTRADA.ToShortTimeString();
                this.TxtKms.Text = System.Convert.ToString(f.KMS_ENTRADA);
                this.TxtDescReparacion.Text = f.OBSERVACIONES;
                
                //Se añadió el valor visible cuando el proceso está completo permitiendo seguir accediendo a 
                //este botón independientemente del estado --> posibilidad de añadir dicho concepto en caso 
                //de olvido/omisión de su inclusión.
                BtCrearOtrosConceptos.Visible = true;

                // The child tabs are filled in this order: operations, info, material, documents
                // and expenses. Mechanics are loaded afterwards by the Load handler.
                this.LlenarPestañaOperaciones();
                this.LlenarPestañaInfo();
                this.CargarDatosMaterial();
                this.CargarDatosDocumentos();
                this.CargarDatosGastos();
            }
        }

        private Negocio.VehiculoRevision vehiculoRevisionOriginal = null;
        #endregion
        /// <summary>
        /// El mensaje del motivo en caso de Desestimado.
        /// </summary>
        private string MotivoEstadoDesestimado = "";

        /// <summary>
        /// El importe total de la orden de trabajo.
        /// </summary>
        decimal TotalOrdenTrabajo = 0;

        /// <summary>
        /// Indica si cerramos el form de revisiones.
        /// </summary>
        public bool CerrarFormRevisiones = false;

        #region Controles
        /// <summary>
        /// Designer-managed component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtImprimirParte;
        /// <summary>
        /// Image source passed to every CargarComboValoresFijos call for state, priority and
        /// workshop type.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtCerrarParte;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Gets a numeric mask and the initial focus at the end of InicializarForm.
        /// </summary>
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoDesc;
        private DevExpress.XtraEditors.SimpleButton BtBusca;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Locked and masked; holds the proposed or loaded order code.
        /// </summary>
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodOrden;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoTaller;
        private DevExpress.XtraTab.XtraTabPage TabInfo;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl LblAnyosVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumObra;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtModelo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPlazas;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumVestidor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMarca;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraGrid.GridControl gridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDoc;
        private DevExpress.XtraEditors.SimpleButton BtModificarDoc;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage TabMaterial;
        private DevExpress.XtraGrid.GridControl gridMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaterial;
        private DevExpress.XtraEditors.LabelControl LblMaterial;
        private DevExpress.XtraEditors.SimpleButton BtEliminarMaterial;
        private DevExpress.XtraEditors.SimpleButton BtNuevoMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage TabMecanicos;
        private DevExpress.XtraEditors.SimpleButton BtEliminarMecanico;
        private DevExpress.XtraEditors.SimpleButton BtModificarMecanico;
        private DevExpress.XtraEditors.SimpleButton BtNuevoMecanico;
        private DevExpress.XtraGrid.GridControl gridMecanicos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMecancios;
        private DevExpress.XtraEditors.LabelControl LblMecanicos;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        /// <summary>
        /// Public, locked mechanics time boxes.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMinutosMecanicos;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtHorasMecanicos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage TabOperaciones;
        private DevExpress.XtraGrid.GridControl gridOperacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOperacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtMarcarTodoRealizado;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarMant;
        private DevExpress.XtraEditors.SimpleButton BtEliminarOperacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevoOperacion;
        private DevExpress.XtraEditors.LabelControl tMantOperacion;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Public, locked operation time boxes. The hours box has an hour mask and both are
        /// centred.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox txtMinutosOperacion;
        public Capa_Presentacion.UserControls.Uc_TextBox txtHorasOperacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage TabDescripcion;
        private DevExpress.XtraEditors.MemoEdit TxtDescReparacion;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHora;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl lbImporte;
        private DevExpress.XtraEditors.LabelControl lbEstadoParte;
        private DevExpress.XtraEditors.LabelControl lbPrioridad;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesProveedor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        /// <summary>
        /// Hidden on every load by the Load handler, after its fields may have been filled for
        /// state "F".
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCerrarParte;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsCerrarParte;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHoraCerrarParte;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        /// <summary>
        /// Receives FECHA_SALIDA when the loaded state is "F" and the date is above
        /// DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit TxtFehcaCerrarParte;
        private DevExpress.XtraEditors.SimpleButton BtCancelarCerrarParte;
        private DevExpress.XtraEditors.SimpleButton BtAceptarCerrarParte;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl lbCerrarParte;
        /// <summary>
        /// Its SelectedIndexChanged handler is detached while the combo is loaded in both modes.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboPrioridad;
        private DevExpress.Utils.ImageCollection ImgVisualOManual;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtAnadir;
        private DevExpress.XtraEditors.DateEdit TxtGarantiaChasis;
        private DevExpress.XtraEditors.DateEdit TxtGarantiaCarroceria;
        private DevExpress.XtraEditors.DateEdit TxtMatriculacion;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private DevExpress.XtraEditors.SimpleButton BtImprimirDesglose;
        /// <summary>
        /// Disabled along with the other child tabs when a new order is opened.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton BtModificarGasto;
        private DevExpress.XtraEditors.SimpleButton BtEliminarGasto;
        private DevExpress.XtraEditors.SimpleButton BtNuevoGasto;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        /// <summary>
        /// Public entry date box. It is set to now for a new order or to FECHA_ENTRADA otherwise.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraGrid.GridControl GridArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        /// <summary>
        /// Origin combo, hidden along with the two checkboxes when the order has a maintenance
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CboOrigenAveria;
        private DevExpress.XtraEditors.CheckEdit ChkAsistenciaGrua;
        private DevExpress.XtraEditors.CheckEdit ChkSalidaMecanico;
        private DevExpress.XtraEditors.LabelControl LblMotivoOrigenAveria;
        /// <summary>
        /// Made visible in UPDATE mode regardless of the loaded state.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtCrearOtrosConceptos;
        private DevExpress.XtraEditors.PictureEdit IcoChkSalidaMecanico;
        private DevExpress.XtraEditors.PictureEdit IcoChkAsistenciaGrua;
        private DevExpress.XtraEditors.SimpleButton BtAbrirRevision;
        #endregion
    }
}
