/*
 * Loads, edits and saves a route's header. InitForm builds the editors and combos, and
 * Frm_Rutas_Load reads the company's modules. On UPDATE it fills the header through CargarDatos,
 * which replays each code box's Leave handler via PonerCodigo so that BuscarCodigo resolves the
 * descriptions. BtAceptar_Click validates the input and rebuilds a ServicioRuta from the editors,
 * starting from the stored record on UPDATE. It then inserts or updates the route and closes the
 * form. The audit buttons step through earlier versions, switching Globals.Servidor only while
 * each version's report address is built.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        #region Inicio del formulario

        /// <summary>
        /// Calls InitializeComponent first, so every control exists before masks, combo items and
        /// grid columns are set on it. The combos must be filled here, before CargarDatos selects
        /// stored values in them.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Code boxes and the seat count get the numeric mask; their text is later parsed as an
            // int by BuscarCodigo, Entero and BtAceptar_Click.
            foreach (TextEdit txt in new TextEdit[] { TxtCodigo, TxtCliente, TxtCodVehiculo, TxtCodTipo, TxtCodConductor, TxtCodAsistente1,
                TxtCodAgregacion, TxtCodServRutaLineaRegular, TxtVehiculoTAB, TxtPlazas })
                Utilidades.AplicarMascaraNumerico(txt, 9);
            // Time boxes hold DateTime values; Hora turns an empty one back into DateTime.MinValue
            // when saving.
            foreach (TextEdit txt in new TextEdit[] { TxtHoraPresentacion, TxtHoraSalida, TxtHoraLlegada, TxtDuracionEstimada, TxtValoracionInterna })
                Utilidades.AplicarMascaraHora(txt);
            Utilidades.AplicarMascaraFecha(TxtFechaInicio);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraDecimal(TxtKms);
            Utilidades.AplicarMascaraImporte(TxtPrecioServicioOrientativo);
            Utilidades.AplicarMascaraImporte(TxtImporteConductor);

            // Description boxes only show what the code beside them finds.
            foreach (TextEdit txt in new TextEdit[] { TxtClienteDesc, TxtVehiculoDesc, TxtTipoDesc, TxtConductorDesc, TxtAsistente1Desc,
                TxtTipoServicioDesc, TxtAgregacionDesc, TxtDescRutaLineaRegular, TxtVehiculoDescTAB })
                Utilidades.BloquearTxt(txt);

            // The fixed lists are loaded by list name; CmbPeriodicidad's selected value is the
            // code that CmbPeriodicidad_SelectedValueChanged maps to weekdays.
            Utilidades.CargarComboValoresFijos(CmbPeriodicidad, ImgListTotal, 0, string.Empty, "PERIODICIDAD");
            Utilidades.CargarComboValoresFijos(CmbINE, ImgListTotal, 0, string.Empty, "INE");
            Utilidades.CargarComboValoresFijos(CmbUnidadImporte, ImgListTotal, 0, string.Empty, "UNIDADMEDIDA");
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, string.Empty, "TIPO_SERVICIO_PARTE");
            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);
            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, -1);
            Utilidades.CargarComboAnyosGenerico(CboAnos, 5, 1);

            // The direction images follow ImgSentidoRuta: E and I point left, S and V right, C is
            // a circuit.
            CmbSentidoRuta.Properties.SmallImages = ImgSentidoRuta;
            // The list is cleared first so the items exist once. Their values E, S, I, V and C are
            // what CargarDatos selects and BtAceptar_Click stores as COD_SENTIDO_RUTA.
            CmbSentidoRuta.Properties.Items.Clear();
            CmbSentidoRuta.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tEntrada"), "E", 0));
            CmbSentidoRuta.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSalida"), "S", 1));
            CmbSentidoRuta.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tIda"), "I", 2));
            CmbSentidoRuta.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tVuelta"), "V", 3));
            CmbSentidoRuta.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tCircular"), "C", 4));

            // This combo reuses the entry and exit captions with image index -1, so its items show
            // no image; its value is stored as ENTRADA_SALIDA.
            CmbOrigenLlegada.Properties.Items.Clear();
            CmbOrigenLlegada.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tEntrada"), "E", -1));
            CmbOrigenLlegada.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSalida"), "S", -1));

            // Columns for every tab's grid are built before any data is loaded into them.
            AnadirColumnasParadasRuta();
            AnadirColumnasDietas();
            AnadirColumnasFacturacionCliente();
            AnadirColumnasFacturacionColaborador();
            AnadirColumnasDocumentacion();
            AnadirColumnasAsistente();
            AnadirColumnasSeleccionVehiculos();
            AnadirColumnasServiciosRuta();
            AnadirColumnasTabCaracteristicas();
            AnadirColumnasDiasAnulados();
            AnadirColumnasIncidencias();

            // The extended description panel stays hidden until BtAmpliarDescripcion_Click. The
            // map button stays hidden until MostrarBotonVerRecorrido finds a stop with
            // coordinates.
            PnlDescripcion.Visible = false;
            BtVerRecorrido.Visible = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Runs behind the waiting form. Module access decides which optional controls show. On
        /// UPDATE the header is filled; on INSERT only the observations tab is usable. Errors
        /// collected in sErrorAlCargar are shown only after the waiting form is closed.
        /// </summary>
        private void Frm_Rutas_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ConsultaModulosAcceso modulos = new ConsultaModulosAcceso();
            // Each access check is made for the current company; the two results are kept in
            // fields for use outside this handler.
            ModuloColombia = modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Latin_family, Globals.ID_COMPANY);
            ModuloValoracionInternaDeHoras = modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.VALORACION_INTERNA_HORAS, Globals.ID_COMPANY);
            PnlValoracionInternaHoras.Visible = ModuloValoracionInternaDeHoras;
            ChkVisibleEnVolcanoAsistencia.Visible = modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.VOLCANO_EN_RUTA, Globals.ID_COMPANY);
            // The base combo and its label appear or hide together.
            CmbBase.Visible = labelControl70.Visible = modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.EXISTE_BASE, Globals.ID_COMPANY);

            if (Estado == "UPDATE")
            {
                // CargarDatos must come first: it sets ES_LINEA and the grouping code that the
                // lines after it rely on.
                CargarDatos();
                // The code is the key of the stored route, so it is locked once loaded, and
                // BtAceptar_Click writes the same code back.
                Utilidades.BloquearTxt(TxtCodigo);
                CargarDatosParadasRuta(CodServRuta);
                // Called again here because PonerCodigo skips a route with no grouping, so
                // TxtCodAgregacion_Leave never runs for it.
                CheckAgregacion();
            }
            else
            {
                // A new route starts today with no end date, which BtAceptar_Click stores as
                // DateTime.MinValue.
                TxtFechaInicio.DateTime = DateTime.Today;
                // A route has no child rows until it is stored, so only the header can be edited.
                foreach (DevExpress.XtraTab.XtraTabPage pagina in TabControl.TabPages)
                    pagina.PageEnabled = pagina == tabObservaciones;
            }

            // A regular line's route (new from its grid, or stored with its line) shows its line, which lists it there; a plain route has none.
            LbLineaRegular.Visible = TxtCodServRutaLineaRegular.Visible = TxtDescRutaLineaRegular.Visible = BtLineaRegular.Visible = BtAnadirLineaRegular.Visible = ES_LINEA;

            // A form opened for a given activity (CodActividadPrecarga other than -1) starts on
            // the activity tab.
            if (CodActividadPrecarga != -1)
                TabControl.SelectedTabPage = TabActividad;

            Utilidades.CerrarWaitingForm();
            if (!string.IsNullOrEmpty(sErrorAlCargar))
                Uc_MessageBox.Alert("tError", sErrorAlCargar, Uc_MessageBox.Tipo.Error);
        }

        /// <summary>
        /// Runs after Load, when controls can take focus. FocusDescripcionEnruta takes precedence
        /// over the INSERT/UPDATE choice. Read-only mode only disables the accept button and marks
        /// the title; the lookup handlers guard themselves with SoloLectura.
        /// </summary>
        private void Frm_Rutas_Shown(object sender, EventArgs e)
        {
            if (FocusDescripcionEnruta)
            {
                TabControl.SelectedTabPage = tabObservaciones;
                TxtDescripcionEnruta.Focus();
            }
            else if (Estado == "INSERT")
                TxtCodigo.Focus();
            else
                TxtDescripcion.Focus();

            if (SoloLectura)
            {
                BtAceptar.Enabled = false;
                Text += " (" + Utilidades.Traducir("tSoloLectura") + ")";
            }
        }

        /// <summary>
        /// Fills the header from the stored route. The stored copy is kept in servRutaOriginal so
        /// Aceptar can tell whether the weekdays or period changed.
        /// </summary>
        private void CargarDatos()
        {
            // servRutaOriginal keeps this first load as it was read, because BtAceptar_Click loads
            // a fresh copy to save into.
            ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(CodServRuta);
            servRutaOriginal = ruta;

            TxtCodigo.Text = ruta.COD_SERV_RUTA.ToString();
            TxtDescripcion.Text = ruta.DESCRIPCION;
            TxtDescripcionAmpliacion.Text = ruta.DESCRIPCION_AMPLIACION;
            TxtAbreviatura.Text = ruta.ABREVIATURA;
            TxtKms.Text = ruta.KMS.ToString();
            TxtReferencia.Text = ruta.REFERENCIA;
            // A count of zero or less shows an empty box rather than 0; on save, Entero turns the
            // empty box back into 0.
            TxtPlazas.Text = ruta.NUM_PLAZAS > 0 ? ruta.NUM_PLAZAS.ToString() : string.Empty;
            TxtContacto.Text = ruta.TELF_CONTACTO;
            TxtPlaca.Text = ruta.PLACA;
            TxtObservaciones.Text = ruta.OBSERVACIONES;
            TxtObservacionesInternas.Text = ruta.OBSERVACIONES_INTERNAS;
            TxtTag.Text = ruta.TAG;
            TxtIdRuta.Text = ruta.ID_RUTA;
            TxtDescripcionEnruta.Text = ruta.DESCRIPCION_ENRUTA;
            TxtPrecioServicioOrientativo.Text = ruta.PRECIO_SERVICIO_ORIENTATIVO.ToString();
            TxtImporteConductor.Text = ruta.IMPORTE_CONDUCTOR.ToString();

            // DateTime.MinValue marks an unset date or time, so those boxes stay empty. Saving
            // then turns them back into MinValue.
            if (ruta.FECHA_INICIO != DateTime.MinValue) TxtFechaInicio.DateTime = ruta.FECHA_INICIO;
            if (ruta.FECHA_FIN != DateTime.MinValue) TxtFechaFin.DateTime = ruta.FECHA_FIN;
            if (ruta.HORA_PRESENTA != DateTime.MinValue) TxtHoraPresentacion.EditValue = ruta.HORA_PRESENTA;
            if (ruta.HORA_SALIDA != DateTime.MinValue) TxtHoraSalida.EditValue = ruta.HORA_SALIDA;
            if (ruta.HORA_LLEGADA != DateTime.MinValue) TxtHoraLlegada.EditValue = ruta.HORA_LLEGADA;
            if (ruta.TIEMPO_ESTIMADO != DateTime.MinValue) TxtDuracionEstimada.EditValue = ruta.TIEMPO_ESTIMADO;
            // The TimeSpan is shown by adding it to today's date, e.g. 2 h 30 min shows as 02:30
            // and a zero span shows as midnight. BtAceptar_Click reads back only the time of day.
            TxtValoracionInterna.EditValue = DateTime.Today.Add(ruta.VALORACION_HORAS);

            ChkL.Checked = ruta.LUNES;
            ChkM.Checked = ruta.MARTES;
            ChkX.Checked = ruta.MIERCOLES;
            ChkJ.Checked = ruta.JUEVES;
            ChkV.Checked = ruta.VIERNES;
            ChkS.Checked = ruta.SABADO;
            ChkD.Checked = ruta.DOMINGO;
            ChkImprimirParadas.Checked = ruta.IMPRIMIR_PARADAS;
            ChkObligacionLlevarAsistente.Checked = ruta.REQUIERE_ASISTENTE;
            ChkNoComprobarIncidencias.Checked = ruta.OMITIR_COMPROBACION_INCIDENCIAS;
            ChkVisibleEnVolcanoAsistencia.Checked = ruta.VISIBLE_EN_APP_SCHOOLS;
            ChkRelevoVD.Checked = ruta.VER_RELEVO;

            Utilidades.SeleccionarItemCombo(CmbPeriodicidad, ruta.PERIODICIDAD);
            // Set after the selection, so the stored period stands even if selecting it raised
            // CmbPeriodicidad_SelectedValueChanged.
            CheckCambiosPeriodicidad = ruta.PERIODICIDAD;
            // Numeric codes are matched as text, so each combo value must equal the ToString form
            // of the stored number.
            Utilidades.SeleccionarItemCombo(CmbINE, ruta.COD_INE.ToString());
            Utilidades.SeleccionarItemCombo(CmbUnidadImporte, ruta.UNIDAD_MEDIDA_PRECIO);
            Utilidades.SeleccionarItemCombo(CboTipoServicioParte, ruta.COD_TIPO_SERVICIO_PARTE);
            Utilidades.SeleccionarItemCombo(CboEmpresa, ruta.COD_EMPRESA.ToString());
            Utilidades.SeleccionarItemCombo(CmbBase, ruta.COD_BASE.ToString());
            Utilidades.SeleccionarItemCombo(CmbSentidoRuta, ruta.COD_SENTIDO_RUTA);
            Utilidades.SeleccionarItemCombo(CmbOrigenLlegada, ruta.ENTRADA_SALIDA);

            // Each code box is filled and then looked up as if the user had left it, which also
            // fills its description.
            PonerCodigo(TxtCliente, ruta.COD_CLIENTE, TxtCliente_Leave);
            PonerCodigo(TxtCodVehiculo, ruta.COD_VEHICULO, TxtCodVehiculo_Leave);
            PonerCodigo(TxtCodTipo, ruta.COD_VEHICULO_TIPO, TxtCodTipo_Leave);
            PonerCodigo(TxtCodConductor, ruta.COD_CONDUCTOR, TxtCodConductor_Leave);
            PonerCodigo(TxtCodAsistente1, ruta.COD_ASISTENTE, TxtCodAsistente1_Leave);
            PonerCodigo(TxtCodAgregacion, ruta.COD_SERV_AGREGACION, TxtCodAgregacion_Leave);
            // A line code counts only while that line exists. ES_LINEA is then set, and
            // Frm_Rutas_Load reads it afterwards to show the line controls.
            if (ruta.COD_SERV_RUTA_LINEA_REGULAR > 0 && new ConsultaServRutaLineaRegular().Existe(ruta.COD_SERV_RUTA_LINEA_REGULAR))
            {
                ES_LINEA = true;
                TxtCodServRutaLineaRegular.Text = ruta.COD_SERV_RUTA_LINEA_REGULAR.ToString();
                TxtDescRutaLineaRegular.Text = new ConsultaServRutaLineaRegular().CargarFicha(ruta.COD_SERV_RUTA_LINEA_REGULAR).DESCRIPCION;
            }
            // The service type code is text. Its description is looked up only when the code is
            // non-empty and exists; otherwise the description box keeps what it had.
            TxtCodTipoServicio.Text = ruta.COD_SERVICIO_TIPO;
            if (ruta.COD_SERVICIO_TIPO.Length > 0 && new ConsultaServicioTipo().Existe(ruta.COD_SERVICIO_TIPO))
                TxtTipoServicioDesc.Text = new ConsultaServicioTipo().CargarFicha(ruta.COD_SERVICIO_TIPO).DESCRIPCION;
        }

        /// <summary>
        /// Writes a stored code into its box and runs that box's Leave handler to fill the
        /// description. A code of 0 or less means none, and the box stays empty. Every Leave
        /// handler returns at once when SoloLectura is set, so the flag is lifted just for the call
        /// and then restored; a read-only form thus still shows descriptions.
        /// </summary>
        private void PonerCodigo(TextEdit txt, int codigo, EventHandler buscar)
        {
            if (codigo <= 0) return;
            txt.Text = codigo.ToString();
            bool soloLectura = SoloLectura;
            SoloLectura = false;
            buscar(txt, EventArgs.Empty);
            SoloLectura = soloLectura;
        }

        #endregion

        #region Aceptar

        /// <summary>
        /// Validates, refuses a duplicate code on INSERT, copies every editor into a ServicioRuta,
        /// then calls Update or Insert. A result of -1 shows an error and keeps the form open with
        /// its data. Otherwise CodServRuta is left holding the saved code and the form closes.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // ValidarForm gets the names of the required controls; any failure stops the save.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtCodigo.Name, TxtDescripcion.Name, TxtFechaInicio.Name, TxtFechaFin.Name, CmbPeriodicidad.Name, CboEmpresa.Name })) return;
            // An empty end date means open-ended and skips this check. Otherwise an end one day
            // before the start is refused.
            if (TxtFechaFin.Text.Length > 0 && TxtFechaFin.DateTime < TxtFechaInicio.DateTime)
            {
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                return;
            }
            int codigo = Convert.ToInt32(TxtCodigo.Text);
            // The user chooses the code, so a new route must not reuse one; on UPDATE the box is
            // locked and holds the loaded code.
            if (Estado == "INSERT" && new ConsultaServicioRuta().Existe(codigo))
            {
                Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", Uc_MessageBox.Tipo.Error);
                TxtCodigo.Focus();
                return;
            }

            // On UPDATE the stored record is loaded first, so its fields not assigned below keep
            // their stored values. On INSERT a new object starts from its defaults.
            ServicioRuta ruta = Estado == "UPDATE" ? new ConsultaServicioRuta().CargarFicha(CodServRuta) : new ServicioRuta();
            ruta.COD_SERV_RUTA = codigo;
            ruta.DESCRIPCION = TxtDescripcion.Text;
            ruta.DESCRIPCION_AMPLIACION = TxtDescripcionAmpliacion.Text;
            ruta.ABREVIATURA = TxtAbreviatura.Text;
            // Entero and Decimal give 0 for empty or unparsable text, so blank numeric boxes are
            // saved as 0.
            ruta.KMS = Decimal(TxtKms.Text);
            ruta.REFERENCIA = TxtReferencia.Text;
            ruta.NUM_PLAZAS = Entero(TxtPlazas.Text);
            ruta.TELF_CONTACTO = TxtContacto.Text;
            ruta.PLACA = TxtPlaca.Text;
            ruta.OBSERVACIONES = TxtObservaciones.Text;
            ruta.OBSERVACIONES_INTERNAS = TxtObservacionesInternas.Text;
            ruta.TAG = TxtTag.Text;
            ruta.ID_RUTA = TxtIdRuta.Text;
            ruta.DESCRIPCION_ENRUTA = TxtDescripcionEnruta.Text;
            ruta.PRECIO_SERVICIO_ORIENTATIVO = Decimal(TxtPrecioServicioOrientativo.Text);
            ruta.IMPORTE_CONDUCTOR = Decimal(TxtImporteConductor.Text);

            ruta.FECHA_INICIO = TxtFechaInicio.DateTime.Date;
            // An empty end date is saved as DateTime.MinValue, the marker CargarDatos skips when
            // loading.
            ruta.FECHA_FIN = TxtFechaFin.Text.Length > 0 ? TxtFechaFin.DateTime.Date : DateTime.MinValue;
            ruta.HORA_PRESENTA = Hora(TxtHoraPresentacion);
            ruta.HORA_SALIDA = Hora(TxtHoraSalida);
            ruta.HORA_LLEGADA = Hora(TxtHoraLlegada);
            ruta.TIEMPO_ESTIMADO = Hora(TxtDuracionEstimada);
            // An empty box gives a zero span; otherwise only the time of day is kept, e.g. a box
            // showing 02:30 stores 2 h 30 min.
            ruta.VALORACION_HORAS = Hora(TxtValoracionInterna) == DateTime.MinValue ? TimeSpan.Zero : Hora(TxtValoracionInterna).TimeOfDay;

            ruta.LUNES = ChkL.Checked;
            ruta.MARTES = ChkM.Checked;
            ruta.MIERCOLES = ChkX.Checked;
            ruta.JUEVES = ChkJ.Checked;
            ruta.VIERNES = ChkV.Checked;
            ruta.SABADO = ChkS.Checked;
            ruta.DOMINGO = ChkD.Checked;
            ruta.IMPRIMIR_PARADAS = ChkImprimirParadas.Checked;
            ruta.REQUIERE_ASISTENTE = ChkObligacionLlevarAsistente.Checked;
            ruta.OMITIR_COMPROBACION_INCIDENCIAS = ChkNoComprobarIncidencias.Checked;
            ruta.VISIBLE_EN_APP_SCHOOLS = ChkVisibleEnVolcanoAsistencia.Checked;
            ruta.VER_RELEVO = ChkRelevoVD.Checked;

            ruta.PERIODICIDAD = Convert.ToString(CmbPeriodicidad.EditValue);
            // Combo values go through Convert.ToString and Entero, so an empty combo is stored as
            // 0.
            ruta.COD_INE = Entero(Convert.ToString(CmbINE.EditValue));
            ruta.UNIDAD_MEDIDA_PRECIO = Convert.ToString(CmbUnidadImporte.EditValue);
            ruta.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
            ruta.COD_EMPRESA = Entero(Convert.ToString(CboEmpresa.EditValue));
            ruta.COD_BASE = Entero(Convert.ToString(CmbBase.EditValue));
            ruta.COD_SENTIDO_RUTA = Convert.ToString(CmbSentidoRuta.EditValue);
            ruta.ENTRADA_SALIDA = Convert.ToString(CmbOrigenLlegada.EditValue);

            // An empty code box is saved as 0, the same value PonerCodigo treats as none on load.
            ruta.COD_CLIENTE = Entero(TxtCliente.Text);
            ruta.COD_VEHICULO = Entero(TxtCodVehiculo.Text);
            ruta.COD_VEHICULO_TIPO = Entero(TxtCodTipo.Text);
            ruta.COD_CONDUCTOR = Entero(TxtCodConductor.Text);
            ruta.COD_ASISTENTE = Entero(TxtCodAsistente1.Text);
            ruta.COD_SERV_AGREGACION = Entero(TxtCodAgregacion.Text);
            ruta.COD_SERV_RUTA_LINEA_REGULAR = Entero(TxtCodServRutaLineaRegular.Text);
            ruta.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;

            Utilidades.MostrarWaitingForm();
            // The waiting form covers only the database call, and a result of -1 is treated as
            // failure.
            int resultado = Estado == "UPDATE" ? ruta.Update() : ruta.Insert();
            Utilidades.CerrarWaitingForm();
            if (resultado == -1)
            {
                Uc_MessageBox.Alert("tError", Estado == "UPDATE" ? "MErrorAlGuardarRegistro" : "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }

            CodServRuta = codigo;
            Close();
        }

        /// <summary>
        /// TryParse leaves the out value at 0 when parsing fails, so empty, non-numeric or
        /// out-of-range text gives 0; e.g. "12" gives 12 and "" gives 0.
        /// </summary>
        private static int Entero(string texto)
        {
            int.TryParse(texto, out int valor);
            return valor;
        }

        /// <summary>
        /// Same rule for decimals, parsed in the current culture: text that does not parse gives 0.
        /// </summary>
        private static decimal Decimal(string texto)
        {
            decimal.TryParse(texto, out decimal valor);
            return valor;
        }

        /// <summary>
        /// An empty time box gives DateTime.MinValue, which the route stores as NULL.
        /// </summary>
        private static DateTime Hora(TextEdit txt)
        {
            // A box with no text counts as empty even if EditValue still holds a value.
            if (txt.EditValue == null || txt.EditValue == DBNull.Value || txt.Text.Length == 0) return DateTime.MinValue;
            return Convert.ToDateTime(txt.EditValue);
        }

        #endregion

        #region Buscadores de la cabecera

        private void TxtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }

        private void BtCliente_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }

        /// <summary>
        /// The description shown for a client is its NOMBRE.
        /// </summary>
        private void TxtCliente_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            BuscarCodigo(TxtCliente, TxtClienteDesc, c => new ConsultaCliente().Existe(c), c => new ConsultaCliente().CargarFicha(c).NOMBRE);
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            // F3 reuses the button handler, so a searched vehicle gets the same checks as a typed
            // one.
            if (e.KeyCode == Keys.F3) BtVehiculo_Click(sender, e);
        }

        private void BtVehiculo_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
            // Runs the leave checks straight after the search, so the inactive warnings and the
            // driver default also apply to a searched vehicle.
            TxtCodVehiculo_Leave(TxtCodVehiculo, EventArgs.Empty);
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // Stops when the box is empty or the vehicle is unknown. Otherwise the vehicle is
            // loaded again for its warnings and its driver.
            if (!BuscarCodigo(TxtCodVehiculo, TxtVehiculoDesc, c => new ConsultaVehiculo().Existe(c), c => new ConsultaVehiculo().CargarFicha(c).MATRICULA)) return;

            Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
            Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);
            Utilidades.MostrarMensajeVehiculoInactivo(vehiculo);
            // The vehicle's own driver fills an empty driver box; a driver already given stays.
            if (vehiculo.COD_CONDUCTOR > 0 && TxtCodConductor.Text.Length == 0)
            {
                TxtCodConductor.Text = vehiculo.COD_CONDUCTOR.ToString();
                // The driver's Leave handler is called directly, so the name and the
                // inactive-driver warning appear at once.
                TxtCodConductor_Leave(TxtCodConductor, EventArgs.Empty);
            }
        }

        private void TxtCodTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodTipo, TxtTipoDesc, "VEHICULO_TIPO");
        }

        private void BtTipo_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscar(TxtCodTipo, TxtTipoDesc, "VEHICULO_TIPO");
        }

        private void TxtCodTipo_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            BuscarCodigo(TxtCodTipo, TxtTipoDesc, c => new ConsultaVehiculoTipo().Existe(c), c => new ConsultaVehiculoTipo().CargarFicha(c).DESCRIPCION);
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDesc);
        }

        private void BtConductor_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDesc);
            // As with vehicles, a searched driver is then checked like a typed one.
            TxtCodConductor_Leave(TxtCodConductor, EventArgs.Empty);
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // Only a found driver is loaded again, to warn when it is inactive.
            if (BuscarCodigo(TxtCodConductor, TxtConductorDesc, c => new ConsultaConductor().Existe(c), c => new ConsultaConductor().CargarFicha(c).NOMBRE))
                Utilidades.MostrarMensajeConductorInactivo(new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor.Text)));
        }

        private void TxtCodAsistente1_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");
        }

        private void TxtCodAgregacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) BtAgregacion_Click(sender, e);
        }

        private void BtAgregacion_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscar(TxtCodAgregacion, TxtAgregacionDesc, "AGREGACION");
            // Checking after the search means CheckAgregacion also runs for a searched grouping.
            TxtCodAgregacion_Leave(TxtCodAgregacion, EventArgs.Empty);
        }

        /// <summary>
        /// CheckAgregacion runs only for a found grouping; a cleared or unknown code leaves the
        /// tabs as they were.
        /// </summary>
        private void TxtCodAgregacion_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // The grouping decides whether the client billing tab and the price unit are shown.
            if (BuscarCodigo(TxtCodAgregacion, TxtAgregacionDesc, c => new ConsultaServAgregacion().Existe(c), c => new ConsultaServAgregacion().CargarFicha(c).DESCRIPCION))
                CheckAgregacion();
        }

        /// <summary>
        /// Looks the typed code up. An empty box clears the description; an unknown code is
        /// reported, both boxes are cleared and focus goes back. True when a record was found.
        /// </summary>
        private bool BuscarCodigo(TextEdit txtCodigo, TextEdit txtDescripcion, Func<int, bool> existe, Func<int, string> descripcion)
        {
            if (txtCodigo.Text.Length == 0)
            {
                txtDescripcion.Text = string.Empty;
                return false;
            }
            int codigo = Convert.ToInt32(txtCodigo.Text);
            // existe and descripcion are the caller's lookups, so a found code costs two queries,
            // e.g. Existe and then CargarFicha for a client.
            if (existe(codigo))
            {
                txtDescripcion.Text = descripcion(codigo);
                return true;
            }
            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
            // The code is cleared before focus returns, so leaving the box again finds it empty
            // and returns quietly instead of repeating the alert.
            txtCodigo.Text = string.Empty;
            txtDescripcion.Text = string.Empty;
            txtCodigo.Focus();
            return false;
        }

        #endregion

        #region Otros botones

        /// <summary>
        /// The calendar needs a stored route. When the dialog closes, the cancelled-days grid is
        /// reloaded to show days changed there.
        /// </summary>
        private void BtCalendario_Click(object sender, EventArgs e)
        {
            if (Estado == "INSERT") return;
            new Frm_Calendario_Ruta(CodServRuta).ShowDialog();
            GridDiasEliminados_CargarDatosDiasAnulados();
        }

        /// <summary>
        /// A period other than the stored one is remembered in CheckCambiosPeriodicidad. As in the
        /// routes' filter (Frm_RutasFiltro.Periodicidad), a period ticks its weekdays and only "V"
        /// (days to choose) leaves the weekday boxes to the user.
        /// </summary>
        private void CmbPeriodicidad_SelectedValueChanged(object sender, EventArgs e)
        {
            // Example: "L" ticks Monday to Friday, unticks Saturday and Sunday and disables all
            // seven boxes. Only "V" or no selection enables them. A code not in the map, such as
            // "V", leaves the ticks as they are.
            string periodicidad = Convert.ToString(CmbPeriodicidad.EditValue);
            var dias = new Dictionary<string, string> { { "T", "LMXJVSD" }, { "L", "LMXJV" }, { "F", "SD" }, { "S", "S" }, { "D", "D" }, { "LS", "LMXJVS" }, { "LD", "LMXJVD" } };
            CheckEdit[] checks = { ChkL, ChkM, ChkX, ChkJ, ChkV, ChkS, ChkD };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Enabled = periodicidad == "V" || CmbPeriodicidad.SelectedIndex == -1;
                // Box i stands for the letter at position i of LMXJVSD, the same order as checks;
                // e.g. "LS" ticks every box but Sunday.
                if (dias.TryGetValue(periodicidad, out string marcados)) checks[i].Checked = marcados.IndexOf("LMXJVSD"[i]) >= 0;
            }
            CheckCambiosPeriodicidad = periodicidad;
        }

        private void BtQR_Click(object sender, EventArgs e)
        {
            // The code shown is the route's own code, with its description under it.
            if (Estado == "INSERT") return;
            new Comunes.Frm_QR(CodServRuta.ToString(), Comunes.Frm_QR.TipoQR.String, TxtDescripcion.Text, false).ShowDialog();
        }

        private void BtAmpliarDescripcion_Click(object sender, EventArgs e)
        {
            // The panel is brought to the front so it is drawn over the controls around it, and
            // focus moves into it so typing starts there.
            PnlDescripcion.Visible = true;
            PnlDescripcion.BringToFront();
            TxtDescripcionAmpliacion.Focus();
        }

        /// <summary>
        /// Shows the map button when at least one stop has a non-zero COOR_X or COOR_Y; the loop
        /// ends at the first such row. An empty or non-numeric value counts as no coordinate, e.g.
        /// COOR_X 0 with COOR_Y empty does not count.
        /// </summary>
        private void MostrarBotonVerRecorrido()
        {
            bool hayCoordenadas = false;
            for (int i = 0; i < gvParadasRuta.RowCount && !hayCoordenadas; i++)
                hayCoordenadas = double.TryParse(Convert.ToString(gvParadasRuta.GetRowCellValue(i, "COOR_X")), out double x) && x != 0
                    || double.TryParse(Convert.ToString(gvParadasRuta.GetRowCellValue(i, "COOR_Y")), out double y) && y != 0;
            BtVerRecorrido.Visible = hayCoordenadas;
        }

        #endregion

        #region Auditoria

        private void GridVersionesAnteriores_DoubleClick(object sender, EventArgs e)
        {
            AbrirVersionesAnteriores();
        }

        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            MostrarVersion(1);
        }

        private void BtAnterior_Click(object sender, EventArgs e)
        {
            MostrarVersion(-1);
        }

        /// <summary>
        /// Moves the audit grid one row in the given direction and shows that version in the open
        /// report, staying on the last or first row with a notice.
        /// </summary>
        private void MostrarVersion(int paso)
        {
            int[] seleccion = gvVersionesAnteriores.GetSelectedRows();
            // Works only when exactly one data row is selected; the auto-filter row has its own
            // handle and is ignored.
            if (seleccion.Length != 1 || seleccion[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // E.g. row 3 with paso -1 gives row 2. Row 0 with paso -1 gives -1, which is out of
            // range, so the notice appears and row 0 is shown again.
            int fila = seleccion[0] + paso;
            if (fila < 0 || fila >= gvVersionesAnteriores.RowCount)
            {
                Uc_MessageBox.Alert("tAtencion", paso > 0 ? "MHaAlcanzadoElUltimoRegistro" : "MHaAlcanzadoElPrimerRegistro", Uc_MessageBox.Tipo.Info);
                fila = seleccion[0];
            }
            gvVersionesAnteriores.FocusedRowHandle = fila;
            gvVersionesAnteriores.Focus();

            int idRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(fila, "ID_REGISTRO"));
            string servidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "SERVIDOR"));
            // The server is swapped only while the report address for that row's server is built,
            // then put back so later queries use the earlier choice. Any value other than
            // PRODUCCION means DESARROLLO.
            ConsultaGALLANEXAuditoria.Servidor servidorAnterior = Globals.Servidor;
            Globals.Servidor = servidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.DESARROLLO;
            formReport.webBrowser.Navigate(new Impresion().Auditoria_ServRuta(idRegistro));
            Globals.Servidor = servidorAnterior;
        }

        #endregion
    }
}
