/*
 * Edits one service-repetition record, chosen by the integer code passed to the constructor. The
 * constructor applies masks, locks read-only fields and declares the grid columns. The Load event
 * then runs CargarDatos, which fills the header from the record, its route, client, assistant,
 * vehicle and driver, and loads the stops, characteristics, incidents and allowances tabs; the
 * audit tab loads only when it is selected. Assistant, vehicle and driver codes are checked on
 * Leave, and can be looked up with F3 or a search button; picking a vehicle may also fill in that
 * vehicle's assigned driver. Accept checks that vehicle and driver are both filled or both empty,
 * and that the dates and times are in order, then reloads the record, copies the edited values
 * into it and updates it. AbiertoDesdeDietario must be set before the form is shown; it changes
 * the focus order and whether a driver already typed in is kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Mail;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Modulos.Trafico.Compass;
using Capa_Presentacion.Modulos.Trafico.Dietario;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutasServiciosReiteracion : DevExpress.XtraEditors.XtraForm
    {

        //APLICACION DE TRADUCCIONES EN TODOS LOS CONTROLES del FORM en el constructor.

        #region Constructor
        private int CodServReiteracion;
        /// <summary>
        /// Report viewer opened by AbrirVersionesAnteriores. It is kept in a field so
        /// BtSiguiente_Click and BtAnterior_Click can point its browser at another audit PDF while
        /// the modal viewer is still open. It is null until the first open.
        /// </summary>
        private Frm_Report formReport;
        /// <summary>
        /// When true, CargarDatos keeps a driver code already present in TxtCodConductor1 instead
        /// of loading the stored one. Focus also runs vehicle, then driver, then Accept, starting
        /// from Shown. It is public so the caller can set it between construction and showing the
        /// form.
        /// </summary>
        public bool AbiertoDesdeDietario = false;

        /// <summary>
        /// Only the key is stored here; the data loads in the Load handler, after the masks and
        /// locks below are in place.
        /// </summary>
        public Frm_RutasServiciosReiteracion(int CodServReiteracion)
        {
            InitializeComponent();
            // Captions come from each control's Tag key, so this call must follow
            // InitializeComponent, once every control exists.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodServReiteracion = CodServReiteracion;

            //Mascacaras
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraFecha(TxtFechaSalida);

            // Only the hour and minute of these editors are read later, in BtAceptar_Click and
            // VisibilidadBotonVerGeolocalizacionVehiculo; each is combined with the day from a
            // date editor.
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);

            // The Leave, KeyDown and Accept handlers call Convert.ToInt32 on these fields' Text,
            // so they rely on the fields holding either digits or nothing.
            Utilidades.AplicarMascaraNumerico(TxtCodRuta);
            Utilidades.AplicarMascaraNumerico(TxtKms);
            Utilidades.AplicarMascaraNumerico(TxtNumPlazas);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente);
            Utilidades.AplicarMascaraNumerico(TxtCodAsistente);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor1);

            // Accept parses this box with Convert.ToDecimal when it is not empty, and stores 0
            // when it is.
            Utilidades.AplicarMascaraImporte(TxtImporteConductor);

            // These fields are filled by CargarDatos but are never edited here. The two date
            // fields are the exception: they can be unlocked through the padlock pictures handled
            // by BtDesbloquearFechaSalida_Click and BtDesbloquearFechaLlegada_Click.
            Utilidades.BloquearTxt(TxtCodRuta);
            Utilidades.BloquearTxt(TxtRuta);

            Utilidades.BloquearTxt(TxtFechaLlegada);
            Utilidades.BloquearTxt(TxtFechaSalida);
            Utilidades.BloquearTxt(TxtFactura);
            Utilidades.BloquearTxt(TxtKms);
            Utilidades.BloquearTxt(TxtCodCliente);
            Utilidades.BloquearTxt(TxtClienteDesc);

            Utilidades.BloquearTxt(TxtAsistenteDesc);
            Utilidades.BloquearTxt(TxtVehiculoDesc);
            Utilidades.BloquearTxt(TxtConductor1Desc);

            Utilidades.BloquearTxt(TxtCodVehiculoAnterior);
            Utilidades.BloquearTxt(TxtDescVehiculoAnterior);
            Utilidades.BloquearTxt(TxtCodVehiculoNuevo);
            Utilidades.BloquearTxt(TxtDescVehiculoNuevo);
            Utilidades.BloquearTxt(TxtMotivo);

            // Running index, so the incident columns get consecutive positions 0 to 6 in the order
            // they are added.
            int i = 0;

            // Key columns with an empty caption and zero width. They stay in the grid rows so
            // ModificarIncidencia and BtEliminarIncidencia_Click can read ID_INCIDENCIA, and the
            // image handler can read ESTADO.
            Utilidades.AnadirColumna(gvIncidencias, "COD_SERV_REITERACION", "", i++, 0, false);
            Utilidades.AnadirColumna(gvIncidencias, "ID_INCIDENCIA", "", i++, 0, false);
            Utilidades.AnadirColumna(gvIncidencias, "ESTADO", "", i++, 0, false);

            Utilidades.AnadirColumna(gvIncidencias, "COD_INCIDENCIA_DISPLAY", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), i++,70);
            Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 50);
            // IMGESTADO has no data behind it; gvServicioFinalizado_CustomUnboundColumnData, wired
            // on the next line, supplies its picture from ESTADO.
            Utilidades.AnadirColumnaImagen(gvIncidencias, "IMGESTADO", Utilidades.Traducir("tEstado"), i++, 20);
            gvIncidencias.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvServicioFinalizado_CustomUnboundColumnData);


            // COD_EMPRESA and COD_DIETA together identify an allowance row. ModificarDieta,
            // BtEliminarDieta_Click and PosicionarRegistroDietas read them from the grid.
            Utilidades.AnadirColumna(gvDietas, "COD_EMPRESA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "COD_DIETA_CONCEPTO", "", 0, 1,false);
            Utilidades.AnadirColumna(gvDietas, "COD_DIETA", "", 0, 1, false);
            
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), 1, 150);
            Utilidades.AnadirColumnaImporte(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), 2, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), 3, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), 4, 70);
            // The picture is derived from NUM_LIQUIDACION by GvDietas_CustomUnboundColumnData,
            // registered just below.
            Utilidades.AnadirColumnaImagen(gvDietas, "IMGLIQUIDADO", Utilidades.Traducir("tLiquidado"), 8, 20);
            Utilidades.AnadirColumna(gvDietas, "NUM_LIQUIDACION", Utilidades.Traducir("tLiquidacion"), 9, 20);
            gvDietas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvDietas_CustomUnboundColumnData);

            // CargarDatosVersionesAnteriores clears these columns and declares a different set
            // whenever the versions tab is selected, so they only shape the grid before then.
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ID_VERSION", Utilidades.Traducir("tCodigo"), 0, 75, true, true);
            Utilidades.AnadirColumnaFechaYHora(gvVersionesAnteriores, "FECHA_HORA", Utilidades.Traducir("tFecha"), 10, 75);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), 20, 100);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "MAQUINA", Utilidades.Traducir("tEquipo"), 30, 100);

            TxtKms.Properties.MaxLength = 9;
        }

        /// <summary>
        /// Chooses the liquidation icon from NUM_LIQUIDACION: a positive number gives Images[1],
        /// while zero, a negative number or DBNull gives Images[0]. For example, 57 gives index 1
        /// and DBNull gives index 0.
        /// </summary>
        private void GvDietas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string columnName = e.Column.FieldName;

            if (columnName == "IMGLIQUIDADO")
            {
                // The grid asks for unbound values per data-source row, so the row is looked up by
                // ListSourceRowIndex rather than by a visible row handle, which shifts with
                // filtering.
                object oImg = gvDietas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_LIQUIDACION");
                if (oImg != DBNull.Value)
                {
                    if (Convert.ToInt32(oImg) > 0)
                    {
                        e.Value = ImgEstadosLiquidado.Images[1];
                    }
                    else
                    {
                        e.Value = ImgEstadosLiquidado.Images[0];
                    }
                    
                }
                else
                {
                    e.Value = ImgEstadosLiquidado.Images[0];
                }

             }
           }

        #endregion

        #region Primer TAB - Datos Generales.
        /// <summary>
        /// Fills every header field and tab from storage. The route code has to be written to
        /// TxtCodRuta before CargarParadas and CargarCaracteristicas run, because both parse that
        /// text box to find the route. It runs from Load and again after an invoice has been
        /// viewed.
        /// </summary>
        private void CargarDatos()
        {
            // CargarDatos closes this waiting form at its end; the Shown handler also calls
            // CerrarWaitingForm after the first load.
            Utilidades.MostrarWaitingForm();
            // The route record is loaded through the repetition's COD_SERV_RUTA; it supplies the
            // description, kilometres and client shown below.
            ServReiteracion objServReiteracion = new ConsultaServReiteracion().CargarFicha(CodServReiteracion);
            ServicioRuta objServicioRuta = new ConsultaServicioRuta().CargarFicha(objServReiteracion.COD_SERV_RUTA);

            TxtCodRuta.Text = objServReiteracion.COD_SERV_RUTA.ToString();
            TxtRuta.Text = objServicioRuta.DESCRIPCION;

            TxtFechaSalida.DateTime = objServReiteracion.FECHA_SALIDA;
            TxtHoraPresentacion.Time = objServReiteracion.HORA_PRESENTA;
            TxtHoraSalida.Time = objServReiteracion.HORA_SALIDA;

            TxtKms.Text = objServicioRuta.KMS.ToString();

            TxtFechaLlegada.DateTime = objServReiteracion.FECHA_LLEGADA;
            TxtHoraLlegada.Time = objServReiteracion.HORA_LLEGADA;

            TxtNumPlazas.Text = objServReiteracion.NUM_PLAZAS.ToString();

            TxtCodCliente.Text = objServicioRuta.COD_CLIENTE.ToString();
            TxtClienteDesc.Text = new ConsultaCliente().CargarFicha(objServicioRuta.COD_CLIENTE).NOMBRE;

            // Both 0 and -1 mean no assistant. In that case the two assistant boxes are left as
            // they were, not cleared.
            if (objServReiteracion.COD_ASISTENTE != 0 && objServReiteracion.COD_ASISTENTE != -1)
            {
                TxtCodAsistente.Text = objServReiteracion.COD_ASISTENTE.ToString();
                TxtAsistenteDesc.Text = new ConsultaAsistente().CargarFicha(objServReiteracion.COD_ASISTENTE).NOMBRE;
            }
            // The vehicle description shows the MATRICULA of the loaded vehicle, not a name.
            if (objServReiteracion.COD_VEHICULO != 0 && objServReiteracion.COD_VEHICULO != -1)
            {
                TxtCodVehiculo.Text = objServReiteracion.COD_VEHICULO.ToString();
                TxtVehiculoDesc.Text = new ConsultaVehiculo().CargarFicha(objServReiteracion.COD_VEHICULO).MATRICULA;
            }
            // When the form is opened with AbiertoDesdeDietario and a driver code is already
            // typed, the stored driver is skipped so the caller's choice survives. For example,
            // with the flag set and "15" in the box, the record's driver is ignored; with an empty
            // box it is loaded as usual.
            if (!(AbiertoDesdeDietario && TxtCodConductor1.Text.Length > 0))
            {
                if (objServReiteracion.COD_CONDUCTOR != 0 && objServReiteracion.COD_CONDUCTOR != -1)
                {
                    TxtCodConductor1.Text = objServReiteracion.COD_CONDUCTOR.ToString();
                    TxtConductor1Desc.Text = new ConsultaConductor().CargarFicha(objServReiteracion.COD_CONDUCTOR).NOMBRE;
                }
            }
            // The first two calls key on TxtCodRuta and the last two on CodServReiteracion.
            CargarParadas();
            CargarCaracteristicas();
            CargarDatosIncidencias();
            CargarDatosDietas();

            // A non-empty invoice code shows the label, the box and the view button together;
            // otherwise all three are hidden again, which matters on a reload.
            if (objServReiteracion.COD_FACTURA != String.Empty)
            {
                TxtFactura.Text = objServReiteracion.COD_FACTURA;
                LbFactura.Visible = true;
                TxtFactura.Visible = true;
                BtBuscarFactura.Visible = true;
            }
            else
            {
                LbFactura.Visible = false;
                TxtFactura.Visible = false;
                BtBuscarFactura.Visible = false;
            }

            // The vehicle-change tab is hidden by the designer. It appears only when a change
            // record exists for this repetition, and then shows the old and new vehicles by plate
            // together with the reason.
            ConsultaServReiteracionCondctorCambioVehiculo objConsulta = new ConsultaServReiteracionCondctorCambioVehiculo();
            if (objConsulta.Existe(CodServReiteracion))
            {
                ServReiteracionCondctorCambioVehiculo objCambioVehiculo = objConsulta.CargarFicha(CodServReiteracion);

                TxtCodVehiculoAnterior.Text = objCambioVehiculo.COD_VEHICULO_OLD.ToString();
                TxtDescVehiculoAnterior.Text = new ConsultaVehiculo().CargarFicha(objCambioVehiculo.COD_VEHICULO_OLD).MATRICULA;

                TxtCodVehiculoNuevo.Text = objCambioVehiculo.COD_VEHICULO_NEW.ToString();
                TxtDescVehiculoNuevo.Text = new ConsultaVehiculo().CargarFicha(objCambioVehiculo.COD_VEHICULO_NEW).MATRICULA;

                TxtMotivo.Text = objCambioVehiculo.MOTIVO;


                TabCambioVehiculo.PageVisible = true;

            }

            // A zero or negative amount leaves the box empty, and Accept saves an empty box as 0.
            if (objServReiteracion.IMPORTE_CONDUCTOR > 0)
                TxtImporteConductor.Text = objServReiteracion.IMPORTE_CONDUCTOR.ToString();

            // This reads the date and time editors, so it must run after they are filled above.
            VisibilidadBotonVerGeolocalizacionVehiculo();

            // The checkbox is disabled in the designer, so it only reports the flag. It is shown
            // and ticked for reinforcement records and hidden otherwise.
            ChkEsRefuerzo.Visible = objServReiteracion.ES_REFUERZO;
            ChkEsRefuerzo.Checked = objServReiteracion.ES_REFUERZO;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Shows the live-location button only when now lies within departure minus 24 hours to
        /// arrival plus 24 hours, bounds included. For example, departure at 08:00 on day D and
        /// arrival at 14:00 on day D give a window from 08:00 on D-1 to 14:00 on D+1. The result is
        /// computed only when CargarDatos runs.
        /// </summary>
        private void VisibilidadBotonVerGeolocalizacionVehiculo()
        {
            // Only the calendar day comes from the date editor and only hour and minute from the
            // time editor; seconds are forced to zero.
            DateTime dtDesde = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day,
                                            TxtHoraSalida.Time.Hour, TxtHoraSalida.Time.Minute, 0);

            DateTime dtHasta = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day,
                                            TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, 0);

            dtDesde = dtDesde.AddHours(-24);
            dtHasta = dtHasta.AddHours(24);

            DateTime dtAhora = DateTime.Now;

            bool visualizarBotonGeolocalizacion = (dtDesde <= dtAhora) && (dtAhora <= dtHasta);

            BtMostrarLocalizacion.Visible = visualizarBotonGeolocalizacion;
        }

        #endregion

        private void Frm_RutasServiciosReiteracion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #region Botón Aceptar/Cancelar
        /// <summary>
        /// Checks the form, then saves it. The checks are: vehicle and driver paired; arrival not
        /// before departure; presentation not after departure. Each failure shows a message and
        /// returns without saving.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {

            bool indicadoVehiculo = false;
            if (TxtCodVehiculo.Text.Length > 0) indicadoVehiculo = true;
            bool indicadoConductor = false ;
            if (TxtCodConductor1.Text.Length > 0) indicadoConductor = true ;

            // Exactly one of the two filled is rejected; both empty or both filled passes. For
            // example, vehicle "12" with an empty driver shows the warning and nothing is saved.
            if (indicadoVehiculo && !indicadoConductor || (!indicadoVehiculo && indicadoConductor))
            {                
                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarElVehiculoYElConductor", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Presentation and departure both take the departure day, so only their times are
            // compared. Presentation 07:30 with departure 07:00 on the same day gives dtPresenta >
            // dtSalida and is refused.
            DateTime dtPresenta = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day,
                                   TxtHoraPresentacion.Time.Hour, TxtHoraPresentacion.Time.Minute, 0);

            DateTime dtSalida = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day,
                                   TxtHoraSalida.Time.Hour, TxtHoraSalida.Time.Minute, 0);

            DateTime dtLlegada = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day,
                                   TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, 0);

            // The full date and time are compared. Departure at 10:00 and arrival at 09:00 on the
            // same day is refused, but arrival at 09:00 on the next day passes.
            if (dtLlegada < dtSalida)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaFechaDeLlegadaNoPuedeSerAnteriorALaFechaSalida", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (dtPresenta > dtSalida)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaHoraDePresentacionNoPuedeSerPosteriorAHoraSalida", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (dtLlegada < dtSalida)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaHoraDeLlegadaNoPuedeSerAnteriorAHoraSalida", Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.MostrarWaitingForm();

            // The record is reloaded from storage, so only the fields set below change and every
            // other column keeps its stored value.
            ServReiteracion objServReiteracion = new ConsultaServReiteracion().CargarFicha(CodServReiteracion);

            // An empty code is saved as 0; CargarDatos treats both 0 and -1 as empty on the next
            // load.
            if (TxtCodAsistente.Text == String.Empty) objServReiteracion.COD_ASISTENTE = 0; else objServReiteracion.COD_ASISTENTE = Convert.ToInt32(TxtCodAsistente.Text);
            if (TxtCodVehiculo.Text == String.Empty)    objServReiteracion.COD_VEHICULO = 0; else objServReiteracion.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            if (TxtCodConductor1.Text == String.Empty)  objServReiteracion.COD_CONDUCTOR = 0; else objServReiteracion.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor1.Text);

            // The FECHA_ and HORA_ fields receive the same combined DateTime values, so each holds
            // both date and time. HORA_PRESENTA carries the departure day with the presentation
            // time.
            objServReiteracion.FECHA_SALIDA     = dtSalida;
            objServReiteracion.FECHA_LLEGADA    = dtLlegada;
            objServReiteracion.HORA_PRESENTA    = dtPresenta;
            objServReiteracion.HORA_SALIDA      = dtSalida;
            objServReiteracion.HORA_LLEGADA     = dtLlegada;
            // An empty seats box leaves the stored NUM_PLAZAS unchanged, unlike the amount below,
            // which is reset to 0.
            if (TxtNumPlazas.Text.Length > 0)
                objServReiteracion.NUM_PLAZAS      = Convert.ToInt32(TxtNumPlazas.Text);

            if (TxtImporteConductor.Text.Length > 0)
                objServReiteracion.IMPORTE_CONDUCTOR = Convert.ToDecimal(TxtImporteConductor.Text);
            else
                objServReiteracion.IMPORTE_CONDUCTOR = 0;

            // Update returns the number of affected rows, and only exactly 1 closes the form.
            // Closing then passes through FormClosing, which repeats the vehicle and driver
            // pairing check.
            int n = objServReiteracion.Update();
            Utilidades.CerrarWaitingForm();
            if (n == 1)
                Close();                
            else
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
        }

        /// <summary>
        /// Close raises FormClosing, so Cancel cannot close the form while only one of vehicle or
        /// driver is filled.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Validate
        /// <summary>
        /// The cast sender shadows the field of the same name; both refer to the same box. A known
        /// code fills the name. An unknown code shows an error, clears both boxes and puts focus
        /// back. An empty box only clears the description.
        /// </summary>
        private void TxtCodAsistente_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodAsistente = (TextEdit)sender;

            if (TxtCodAsistente.Text != "")
            {
                int CodAsistente = Convert.ToInt32(TxtCodAsistente.Text);
                ConsultaAsistente objConsulta = new ConsultaAsistente();

                if (objConsulta.Existe(CodAsistente))
                {
                    Asistente objAsistente = objConsulta.CargarFicha(CodAsistente);
                    TxtAsistenteDesc.Text = objAsistente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodAsistente.Text = "";
                    TxtAsistenteDesc.Text = "";
                    TxtCodAsistente.Focus();
                }
            }
            else
                TxtAsistenteDesc.Text = "";
        }

        /// <summary>
        /// Looks up the vehicle. A known one shows its plate and any inactivity warnings, and fills
        /// in the vehicle's assigned driver when the driver box is empty. An unknown code shows an
        /// error, clears both vehicle boxes and refocuses the code.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodVehiculo = (TextEdit)sender;
            if (TxtCodVehiculo.Text != "")
            {
                int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                ConsultaVehiculo objConsulta = new ConsultaVehiculo();
                if (objConsulta.Existe(CodVehiculo))
                {
                    Vehiculo objVehiculo = objConsulta.CargarFicha(CodVehiculo);
                    TxtVehiculoDesc.Text = objVehiculo.MATRICULA;

                    // Both checks run before the driver fill, so both warnings can appear one
                    // after the other.
                    bool mostrado1 = Capa_Presentacion.Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(objVehiculo);
                    bool mostrado2 = Capa_Presentacion.Utiles.Utilidades.MostrarMensajeVehiculoInactivo(objVehiculo);

                    // On Leave an existing driver is never replaced. The F3 and search-button
                    // paths ask before replacing one.
                    if (objVehiculo.COD_CONDUCTOR > 0 && TxtCodConductor1.Text.Length == 0)
                    {
                        Conductor objConductor = new ConsultaConductor().CargarFicha(objVehiculo.COD_CONDUCTOR);
                        TxtCodConductor1.Text = objConductor.COD_CONDUCTOR.ToString();
                        TxtConductor1Desc.Text = objConductor.NOMBRE;
                        Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                    }

                    // When a warning was shown, the return also skips the focus move to the driver
                    // below.
                    if (mostrado2 || mostrado1)
                        return;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculo.Text = "";
                    TxtVehiculoDesc.Text = "";
                    TxtCodVehiculo.Focus();
                }
            }
            else
            {
                TxtVehiculoDesc.Text = "";
            }

            // Reached on every path except the early return above, so in this mode the driver box
            // gets focus last.
            if (AbiertoDesdeDietario)
                TxtCodConductor1.Focus();
        }

        /// <summary>
        /// Same lookup pattern as the assistant, plus the driver inactivity warning. In
        /// AbiertoDesdeDietario mode, focus then moves to Accept unless a warning caused the
        /// return.
        /// </summary>
        private void TxtCodConductor1_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodConductor1 = (TextEdit)sender;
            if (TxtCodConductor1.Text != "")
            {
                int CodConductor = Convert.ToInt32(TxtCodConductor1.Text);
                ConsultaConductor objConsulta = new ConsultaConductor();
                if (objConsulta.Existe(CodConductor))
                {
                    Conductor objConductor = objConsulta.CargarFicha(CodConductor);
                    TxtConductor1Desc.Text = objConductor.NOMBRE;
                    bool mostrado = Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                    if (mostrado)
                        return;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConductor1.Text = "";
                    TxtConductor1Desc.Text = "";
                    TxtCodConductor1.Focus();
                }
            }
            else
            {
                TxtConductor1Desc.Text = "";
            }

            if (AbiertoDesdeDietario)
                BtAceptar.Focus();
        }

        /// <summary>
        /// F3 opens the driver search, which writes both code and name. No inactivity check runs
        /// here, unlike BtBuscarConductor1_Click.
        /// </summary>
        private void TxtCodConductor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor1, TxtConductor1Desc);
            }
        }

        /// <summary>
        /// F3 opens the vehicle search, then applies the vehicle's assigned driver. An empty driver
        /// box is filled directly. A filled one is replaced only after confirmation, and only when
        /// the vehicle has a driver above 0; confirming for a vehicle without a driver changes
        /// nothing.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
                
                // -1 means the search left the code empty.
                int codVehiculo = -1;
                if (TxtCodVehiculo.Text.Length > 0)
                    codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

                if (codVehiculo != -1)
                {
                    Vehiculo objVehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);

                    if (TxtCodConductor1.Text.Length > 0)
                    {
                        bool bCambiar = Uc_MessageBox.Confirm("tAtencion", "MYaHayUnConductorAsignadoDeseaCambiarElConductor");
                        if (bCambiar && objVehiculo.COD_CONDUCTOR > 0)
                        {
                            Conductor objConductor = new ConsultaConductor().CargarFicha(objVehiculo.COD_CONDUCTOR);
                            TxtCodConductor1.Text = objConductor.COD_CONDUCTOR.ToString();
                            TxtConductor1Desc.Text = objConductor.NOMBRE;
                            Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                        }

                    }
                    else
                    {
                        if (objVehiculo.COD_CONDUCTOR > 0)
                        {
                            Conductor objConductor = new ConsultaConductor().CargarFicha(objVehiculo.COD_CONDUCTOR);
                            TxtCodConductor1.Text = objConductor.COD_CONDUCTOR.ToString();
                            TxtConductor1Desc.Text = objConductor.NOMBRE;
                            Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                        }
                    }
                }


            }
        }
        #endregion

        #region Buscadores
        /// <summary>
        /// The "ASISTENTE" key tells the shared search form which entity to list; the chosen code
        /// and name land in the two boxes passed in.
        /// </summary>
        private void TxtCodAsistente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodAsistente, TxtAsistenteDesc, "ASISTENTE");
        }

        private void BtBuscarAsistente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistente, TxtAsistenteDesc, "ASISTENTE");
        }

        /// <summary>
        /// Same flow as the vehicle F3 handler, but this path also shows both vehicle inactivity
        /// warnings before dealing with the driver.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);

            int codVehiculo = -1;
            if (TxtCodVehiculo.Text.Length > 0)
                codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            
            if (codVehiculo != -1)
            {
                Vehiculo objVehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);

                Capa_Presentacion.Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(objVehiculo);
                Capa_Presentacion.Utiles.Utilidades.MostrarMensajeVehiculoInactivo(objVehiculo);

                if (TxtCodConductor1.Text.Length > 0)
                {
                    bool bCambiar = Uc_MessageBox.Confirm("tAtencion", "MYaHayUnConductorAsignadoDeseaCambiarElConductor");
                    if (bCambiar && objVehiculo.COD_CONDUCTOR > 0)
                    {
                        Conductor objConductor = new ConsultaConductor().CargarFicha(objVehiculo.COD_CONDUCTOR);
                        TxtCodConductor1.Text = objConductor.COD_CONDUCTOR.ToString();
                        TxtConductor1Desc.Text = objConductor.NOMBRE;
                        Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                    }

                }
                else
                {
                    if (objVehiculo.COD_CONDUCTOR > 0)
                    {
                        Conductor objConductor = new ConsultaConductor().CargarFicha(objVehiculo.COD_CONDUCTOR);
                        TxtCodConductor1.Text = objConductor.COD_CONDUCTOR.ToString();
                        TxtConductor1Desc.Text = objConductor.NOMBRE;
                        Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
                    }
                }
            }        
        }

        /// <summary>
        /// After the search, the inactivity warning is shown only when a code was actually chosen.
        /// </summary>
        private void BtBuscarConductor1_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor1, TxtConductor1Desc);

            if (TxtCodConductor1.Text.Length > 0)
            {
                Conductor objConductor = new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor1.Text));
                Capa_Presentacion.Utiles.Utilidades.MostrarMensajeConductorInactivo(objConductor);
            }
        }
        #endregion

        /// <summary>
        /// Opens the closing dialog for this repetition with its service button hidden; this form
        /// is not reloaded afterwards.
        /// </summary>
        private void BtCerrarServicio_Click(object sender, EventArgs e)
        {
            Frm_ReiteracionCierre objCierre = new Frm_ReiteracionCierre(CodServReiteracion);
            objCierre.MostrarBotonServicio = false;
            objCierre.ShowDialog();
        }

        /// <summary>
        /// Public, so a caller can make assistant, vehicle and driver read-only. Disabling Accept
        /// means no save can happen from this form.
        /// </summary>
        public void BloquearAsistenteVehiculoYConductor()
        {
            Utilidades.BloquearTxt(TxtCodAsistente);
            Utilidades.BloquearTxt(TxtCodVehiculo);
            Utilidades.BloquearTxt(TxtCodConductor1);
            BtAceptar.Enabled = false;
        }

        /// <summary>
        /// Opens the route form modally when a route code is present; the fields here are not
        /// refreshed after it closes.
        /// </summary>
        private void BtAbrirRuta_Click(object sender, EventArgs e)
        {
            if (TxtCodRuta.Text != String.Empty)
            {
                int intCodServRuta = Convert.ToInt32(TxtCodRuta.Text);
                ServicioRuta objServicioRuta = new ConsultaServicioRuta().CargarFicha(intCodServRuta);
                Frm_Rutas objFormRuta = new Frm_Rutas(intCodServRuta);
                objFormRuta.ShowDialog();
            }
        }

        #region Pestaña PARADAS

        /// <summary>
        /// Columns are rebuilt on every call, then the stops of the route in TxtCodRuta are bound.
        /// Any exception while loading is caught and discarded, so a missing or non-numeric route
        /// code leaves the grid with columns but no new data.
        /// </summary>
        private void CargarParadas()
        {
            AnadirColumnasParadasRuta();
            try
            {
                ConsultaServRutaParada objConsulta = new ConsultaServRutaParada();
                GridParadasRuta.DataSource = objConsulta.ConsultaGrid(Convert.ToInt32(TxtCodRuta.Text));
            }catch(Exception ex) { }
        }

        private void AnadirColumnasParadasRuta()
        {
           
            // Clearing first keeps a reload, such as the one after viewing an invoice, from adding
            // the columns twice.
            gvParadasRuta.Columns.Clear();
            // The hidden coordinates are read by gvParadasRuta_CustomUnboundColumnData to decide
            // the geolocation icon.
            Utilidades.AnadirColumna(gvParadasRuta, "COOR_X", "", 0, 0, false);
            Utilidades.AnadirColumna(gvParadasRuta, "COOR_Y", "", 0, 0, false);
            Utilidades.AnadirColumna(gvParadasRuta, "NUM_PARADA", Utilidades.Traducir("tCodigo"), 0, 80, false);
            Utilidades.AnadirColumnaHora(gvParadasRuta, "HORA_PARADA", Utilidades.Traducir("tHora"), 0, 50);
            Utilidades.AnadirColumna(gvParadasRuta, "LUGAR_PARADA", Utilidades.Traducir("tLugar"), 1, 50);
            Utilidades.AnadirColumna(gvParadasRuta, "POBLACION", Utilidades.Traducir("tPoblacion"), 2, 50);

            // This column shows the same people icon on every row next to NUM_PERSONAS.
            Utilidades.AnadirColumnaImagen(gvParadasRuta, "IMG_NUMPERSONAS", Utilidades.Traducir("tNumPersonas"), 2, 20);

            Utilidades.AnadirColumna(gvParadasRuta, "NUM_PERSONAS", Utilidades.Traducir("tNumPersonas"), 2, 50, true,true);



            Utilidades.AnadirColumnaImagen(gvParadasRuta, "IMGGEOPOSICIONADO", Utilidades.Traducir("tCoordenadas"), 3, 50);
            gvParadasRuta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvParadasRuta_CustomUnboundColumnData);
        }

        /// <summary>
        /// The first branch matches the column by its Name, "colIMGGEOPOSICIONADO", and the second
        /// by its FieldName.
        /// </summary>
        private void gvParadasRuta_CustomUnboundColumnData(Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGGEOPOSICIONADO")
            {
                try
                {
                    double dLatitud = Convert.ToDouble(gvParadasRuta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X"));
                    double dLongitud = Convert.ToDouble(gvParadasRuta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y"));

                    // The icon appears when either coordinate is non-zero. (0, 0) leaves the cell
                    // empty, and (42.1, 0) shows it. A value that cannot be converted, such as
                    // DBNull, throws; the catch then sets the cell to null.
                    if (dLatitud != 0 || dLongitud != 0)
                    {
                        e.Value = ImgGeoposicion.Images[0];
                    }
                }
                catch (Exception ex)
                {
                    e.Value = null;
                }
            }

            if (e.Column.FieldName == "IMG_NUMPERSONAS")
            {
                e.Value = ImgGeoposicion.Images[1];
            }
        }

        #endregion        

        #region Pestaña CARACTERISTICAS

        /// <summary>
        /// Unlike CargarParadas, this load has no try block, so a failure to parse the route code
        /// or to query the data propagates to the caller.
        /// </summary>
        private void CargarCaracteristicas()
        {
            AnadirColumnasCaracteristicas();
            ConsultaServRutaCaracteristica objConsulta = new ConsultaServRutaCaracteristica();
            // The route code is parsed from the text box, so CargarDatos must have set it first.
            GridCaracteristicas.DataSource = objConsulta.ConsultaGrid(Convert.ToInt32(TxtCodRuta.Text));
        }

        private void AnadirColumnasCaracteristicas()
        {
            gvCaracteristicas.Columns.Clear();
            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), 1, 10, false);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 300);
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMGVALOR", Utilidades.Traducir("tRequerido"), 2, 75);
            Utilidades.AnadirColumna(gvCaracteristicas, "NUM", Utilidades.Traducir("tDescripcion"), 3, 50, false);

            gvCaracteristicas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvCaracteristicas_CustomUnboundColumnData);
        }

        /// <summary>
        /// NUM 1 gives Images[1], NUM 0 gives Images[0], and a null value leaves the cell empty;
        /// any other number also leaves it empty.
        /// </summary>
        private void gvCaracteristicas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGVALOR")
            {
                object objValor = gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM");
                if (objValor != null)
                {
                    int e2= Convert.ToInt32(objValor);
                    if (e2 == 1)
                        e.Value = ImgListCaracteristicas.Images[1];
                    else if (e2 == 0)
                        e.Value = ImgListCaracteristicas.Images[0];
                }
            }
        }

        #endregion

        #region Pestaña INCIDENCIAS

        /// <summary>
        /// Used by the incidents grid despite its name. ESTADO "S" gives Images[1]; any other value
        /// gives Images[0].
        /// </summary>
        private void gvServicioFinalizado_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                object objValor = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (objValor.ToString() == "S")
                {
                    e.Value = ImgEstadosSolucionado.Images[1];
                }
                else
                {
                    e.Value = ImgEstadosSolucionado.Images[0];
                }
            }
        }

        /// <summary>
        /// Rebinding the grid replaces its data source; callers then refocus a row with
        /// PosicionarRegistroIncidencias.
        /// </summary>
        private void CargarDatosIncidencias()
        {
            ConsultaServReiteracionIncidencia objConsulta = new ConsultaServReiteracionIncidencia();
            GridIncidencias.DataSource = objConsulta.ConsultaGrid(CodServReiteracion);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row has that id. Focus is then left where
        /// the reload put it.
        /// </summary>
        private void PosicionarRegistroIncidencias(int IdIncidencia)
        {
            int rowHandle = gvIncidencias.LocateByValue("ID_INCIDENCIA", IdIncidencia);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) // InvalidRowHandle = Int32.MinValue
            {
                gvIncidencias.FocusedRowHandle = rowHandle;
                gvIncidencias.Focus();
            }
        }

        /// <summary>
        /// Opens the add dialog, reloads the grid and focuses the id the dialog reports in
        /// UltimoId.
        /// </summary>
        private void BtAnadirIncidencia_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            Frm_ReiteracionIncidencia objAdd = new Frm_ReiteracionIncidencia(CodServReiteracion);
            objAdd.ShowDialog();
            CargarDatosIncidencias();
            PosicionarRegistroIncidencias(objAdd.UltimoId);   
        }

        /// <summary>
        /// Acts only when exactly one real row is selected; the auto-filter row is refused because
        /// it holds no record.
        /// </summary>
        private void ModificarIncidencia()
        {
            int[] a = gvIncidencias.GetSelectedRows();
            if (a.Length != 1) return;
            if (a[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int fila = a[0];

            Utilidades.MostrarWaitingForm();

            int CodIncidencia = Convert.ToInt32(gvIncidencias.GetRowCellValue(fila, "ID_INCIDENCIA"));
            Frm_ReiteracionIncidencia objMod = new Frm_ReiteracionIncidencia(CodServReiteracion, CodIncidencia);
            objMod.ShowDialog();
            CargarDatosIncidencias();
            PosicionarRegistroIncidencias(objMod.UltimoId);   
        }

        private void BtModificarIncidencia_Click(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        /// <summary>
        /// Asks for confirmation, then deletes by service code and incident id. Delete returns -1
        /// on failure, which shows an error; the grid is reloaded either way.
        /// </summary>
        private void BtEliminarIncidencia_Click(object sender, EventArgs e)
        {
            if (gvIncidencias.SelectedRowsCount == 1)
            {
                string AttentionTitle = Utilidades.Traducir("MAtencion");
                string AttentionMessage = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = XtraMessageBox.Show
                                                    (AttentionMessage,
                                                    AttentionTitle,
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    ServReiteracionIncidencia objDel = new ServReiteracionIncidencia();
                    int n;
                    int[] FilasSelec = gvIncidencias.GetSelectedRows();

                    objDel.COD_SERV_REITERACION = CodServReiteracion;
                    // The direct (int) cast needs the cell to hold a boxed Int32; any other
                    // numeric type throws InvalidCastException.
                    objDel.ID_INCIDENCIA= (int)gvIncidencias.GetRowCellValue(FilasSelec[0], "ID_INCIDENCIA");

                    n = objDel.Delete();
                    if (n == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    CargarDatosIncidencias();
                }
            }
        }

        private void gvIncidencias_DoubleClick(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }
        #endregion

        #region Pestaña DIETAS

        private void CargarDatosDietas()
        {
            GridDietas.DataSource = new ConsultaServReiteracionDieta().ConsultaGrid(CodServReiteracion);
        }

        private void PosicionarRegistroDietas(int CodDieta)
        {
            int rowHandle = gvDietas.LocateByValue("COD_DIETA", CodDieta);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) // InvalidRowHandle = Int32.MinValue
            {
                gvDietas.FocusedRowHandle = rowHandle;
                gvDietas.Focus();
            }
        }

        /// <summary>
        /// An allowance needs a driver, so ValidarForm is given the driver box's name as a required
        /// control and stops the add if it is empty. The driver's COD_EMPRESA is passed to the
        /// dialog, and 0 means no company and is refused.
        /// </summary>
        private void BtAnadirDieta_Click(object sender, EventArgs e)
        {
            List<String> ls = new List<String>();
            ls.Add(TxtCodConductor1.Name);

            if (!ValidarFormularios.ValidarForm(this, ls.ToArray())) return;

            Utilidades.MostrarWaitingForm();
            int CodEmpresa = new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor1.Text)).COD_EMPRESA;

            if (CodEmpresa == 0)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MElConductorDebeEstarAsignadoAUnaEmpresa", Uc_MessageBox.Tipo.Error);
                return;
            }
            
            Frm_ReiteracionDieta objAdd = new Frm_ReiteracionDieta(CodServReiteracion, CodEmpresa);
            
            objAdd.ShowDialog();
            // A fresh waiting form covers the reload and is closed after the new row is focused.
            Utilidades.MostrarWaitingForm();
            CargarDatosDietas();
            PosicionarRegistroDietas(objAdd.UltimoId);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same single-row guard as incidents. A DBNull company in the row becomes 0 before it is
        /// passed to the edit dialog together with the allowance code.
        /// </summary>
        private void ModificarDieta()
        {
            int[] a = gvDietas.GetSelectedRows();
            if (a.Length != 1) return;
            if (a[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int fila = a[0];


            Utilidades.MostrarWaitingForm();

            int CodDieta = Convert.ToInt32(gvDietas.GetRowCellValue(fila, "COD_DIETA"));
            int CodEmpresa = (gvDietas.GetRowCellValue(fila, "COD_EMPRESA")==DBNull.Value) ? 0 : Convert.ToInt32(gvDietas.GetRowCellValue(fila, "COD_EMPRESA"));
            Frm_ReiteracionDieta objMod = new Frm_ReiteracionDieta(CodServReiteracion, CodEmpresa, CodDieta);
            objMod.ShowDialog();
            Utilidades.MostrarWaitingForm();
            CargarDatosDietas();
            PosicionarRegistroDietas(objMod.UltimoId);
            Utilidades.CerrarWaitingForm();
        }

        private void BtModificarDieta_Click(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        /// <summary>
        /// The allowance is reloaded by service, allowance code and company, so the liquidation
        /// check uses the stored NUM_LIQUIDACION rather than the grid cell. Any value above 0
        /// blocks deletion before confirmation is asked.
        /// </summary>
        private void BtEliminarDieta_Click(object sender, EventArgs e)
        {
            int[] a = gvDietas.GetSelectedRows();
            if (a.Length != 1) return;
            if (a[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int fila = a[0];

            ServReiteracionDieta objServReiteracionDieta = new ServReiteracionDieta();
            // Direct casts: both cells must hold boxed Int32 values, or an InvalidCastException is
            // thrown.
            int CodDieta = (int)gvDietas.GetRowCellValue(a[0], "COD_DIETA");
            int CodEmpresa = (int)gvDietas.GetRowCellValue(a[0], "COD_EMPRESA");
            objServReiteracionDieta = new ConsultaServReiteracionDieta().CargarFicha(CodServReiteracion, CodDieta, CodEmpresa);
            if (objServReiteracionDieta.NUM_LIQUIDACION > 0)
            {
                Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    int n = objServReiteracionDieta.Delete();
                    if (n == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    Utilidades.MostrarWaitingForm();
                    CargarDatosDietas();
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void gvDietas_DoubleClick(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        #endregion

        #region Pestaña VERSIONES ANTERIORES
        /// <summary>
        /// Runs each time the versions tab is selected, so the audit list is rebuilt and queried
        /// fresh every time. The column set declared here replaces the one from the constructor.
        /// </summary>
        private void CargarDatosVersionesAnteriores()
        {
            gvVersionesAnteriores.Columns.Clear();
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ID_REGISTRO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ACCION", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "SERVIDOR", string.Empty, 0, 0, false);

            Utilidades.AnadirColumnaFechaYHora(gvVersionesAnteriores, "FECHA_HORA", Utilidades.Traducir("tFecha"), 10, 75);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "USUARIO",Utilidades.Traducir("tUsuario"), 20, 150, true, true);
            Utilidades.AnadirColumnaImagen(gvVersionesAnteriores, "IMG_ACCION", Utilidades.Traducir("tAccion"), 29, 20);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "DATA_DISPLAY", Utilidades.Traducir("tDatos"), 30, 300);

            Utilidades.MostrarWaitingForm();
            System.Data.DataTable d = new ConsultaGALLANEXAuditoria().ConsultaAuditoriaUnificadaReiteracion(CodServReiteracion);
            // DATA_DISPLAY is added to the returned table, then filled row by row from TABLA,
            // ACCION and DATA. AcceptChanges marks those writes as unchanged before the table is
            // bound.
            d.Columns.Add("DATA_DISPLAY", typeof(string));
            foreach (System.Data.DataRow w in d.Rows)
            {
                w["DATA_DISPLAY"] = Utilidades.DisplayXMLAuditoria(w["TABLA"].ToString(), w["ACCION"].ToString(), w["DATA"].ToString());
            }
            d.AcceptChanges();
            GridVersionesAnteriores.DataSource = d;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// ACCION "D" shows the image keyed "delete.png"; every other action shows "edit.png". Both
        /// keys are set on ImgAuditoria in the designer.
        /// </summary>
        private void gvVersionesAnteriores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACCION")
            {
                string accion = Convert.ToString(this.gvVersionesAnteriores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACCION"));
                e.Value = (accion == "D") ? ImgAuditoria.Images["delete.png"] : ImgAuditoria.Images["edit.png"];
            }
        }

        /// <summary>
        /// Opens the audit PDF of the single selected row in a modal viewer that can step through
        /// neighbouring rows.
        /// </summary>
        private void AbrirVersionesAnteriores()
        {
            int[] a = this.gvVersionesAnteriores.GetSelectedRows();
            if (a.Length != 1) return;
            if (a[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int ID_REGISTRO = Convert.ToInt32(this.gvVersionesAnteriores.GetRowCellValue(a[0], "ID_REGISTRO"));
            string tabla = Convert.ToString(this.gvVersionesAnteriores.GetRowCellValue(a[0], "TABLA"));
            string accion = Convert.ToString(this.gvVersionesAnteriores.GetRowCellValue(a[0], "ACCION"));
            string servidor = Convert.ToString(this.gvVersionesAnteriores.GetRowCellValue(a[0], "SERVIDOR"));

            // Globals.Servidor is set from the row's SERVIDOR: "PRODUCCION" selects Produccion and
            // anything else selects Test. The old value is restored only after the viewer closes.
            // Until then the next and previous handlers run with the switched value, and each
            // restores that switched value when it finishes.
            ConsultaGALLANEXAuditoria.Servidor servOld = Globals.Servidor;
            Globals.Servidor = (servidor == "PRODUCCION") ? ConsultaGALLANEXAuditoria.Servidor.Produccion : ConsultaGALLANEXAuditoria.Servidor.Test;

            Impresion objImpresion = new Impresion();
            string pdfUrl = objImpresion.Auditoria_ServReiteracion(ID_REGISTRO);

            formReport = new Frm_Report(pdfUrl);

            // The viewer's previous and next buttons are wired to this form's handlers, which move
            // the grid focus and navigate the same viewer's browser.
            formReport.BtAnterior.Visible = true;
            formReport.BtSiguiente.Visible = true;
            formReport.BtAnterior.Click += BtAnterior_Click;
            formReport.BtSiguiente.Click += BtSiguiente_Click;

            formReport.ShowDialog();
            Globals.Servidor = servOld;
        }

        /// <summary>
        /// Moves to the next audit row and shows its PDF. At the last row it warns and stays put,
        /// reloading the same PDF. For example, with RowCount 5 and row 4 selected, 5 &gt;= 5
        /// triggers the warning and row 4 is shown again.
        /// </summary>
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            int[] vectorSeleccion = this.gvVersionesAnteriores.GetSelectedRows();
            if (vectorSeleccion.Length != 1) return;
            if (vectorSeleccion[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int indiceNuevaFilaLlamada = vectorSeleccion[0] + 1;
            if (indiceNuevaFilaLlamada >= gvVersionesAnteriores.RowCount)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElUltimoRegistro", Uc_MessageBox.Tipo.Info);
                indiceNuevaFilaLlamada = vectorSeleccion[0];
            }
            gvVersionesAnteriores.FocusedRowHandle = indiceNuevaFilaLlamada;
            gvVersionesAnteriores.Focus();

            int ID_REGISTRO = Convert.ToInt32(this.gvVersionesAnteriores.GetRowCellValue(indiceNuevaFilaLlamada, "ID_REGISTRO"));
            string servidor = Convert.ToString(this.gvVersionesAnteriores.GetRowCellValue(indiceNuevaFilaLlamada, "SERVIDOR"));
            ConsultaGALLANEXAuditoria.Servidor servOld = Globals.Servidor;
            // As in AbrirVersionesAnteriores, the server is chosen per row and put back right
            // after the URL is built.
            Globals.Servidor = (servidor == "PRODUCCION") ? ConsultaGALLANEXAuditoria.Servidor.Produccion : ConsultaGALLANEXAuditoria.Servidor.Test;
            Impresion objImpresion = new Impresion();
            string pdfUrl = objImpresion.Auditoria_ServReiteracion(ID_REGISTRO);
            formReport.webBrowser.Navigate(pdfUrl);

            Globals.Servidor = servOld;

        }

        /// <summary>
        /// Mirror of BtSiguiente_Click. From row 0, n becomes -1, so it warns, stays on row 0 and
        /// reloads that PDF.
        /// </summary>
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            int[] a = this.gvVersionesAnteriores.GetSelectedRows();
            if (a.Length != 1) return;
            if (a[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int n = a[0] - 1;
            if (n < 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElPrimerRegistro", Uc_MessageBox.Tipo.Info);
                n = a[0];
            }
            gvVersionesAnteriores.FocusedRowHandle = n;
            gvVersionesAnteriores.Focus();


            int ID_REGISTRO = Convert.ToInt32(this.gvVersionesAnteriores.GetRowCellValue(n, "ID_REGISTRO"));
            string servidor = Convert.ToString(this.gvVersionesAnteriores.GetRowCellValue(n, "SERVIDOR"));
            ConsultaGALLANEXAuditoria.Servidor servOld = Globals.Servidor;
            Globals.Servidor = (servidor == "PRODUCCION") ? ConsultaGALLANEXAuditoria.Servidor.Produccion : ConsultaGALLANEXAuditoria.Servidor.Test;

            Impresion objImpresion = new Impresion();
            string pdfUrl = objImpresion.Auditoria_ServReiteracion(ID_REGISTRO);

            formReport.webBrowser.Navigate(pdfUrl);
            Globals.Servidor = servOld;

        }

        private void BtAbrirVersionesAnteriores_Click(object sender, EventArgs e)
        {
            AbrirVersionesAnteriores();
        }

        private void gvVersionesAnteriores_DoubleClick(object sender, EventArgs e)
        {
            AbrirVersionesAnteriores();
        }
        #endregion

        #region Factura
        /// <summary>
        /// Opens the invoice only if the user is not barred from its company and the company
        /// matches the active one, then reloads the whole form.
        /// </summary>
        private void BtBuscarFactura_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtFactura.Text)) return;

            FacturaCabecera objFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(TxtFactura.Text);

            // Existe returning true means the user is listed as barred from that company, so
            // bAbrir is false.
            bool bAbrir = (new ConsultaUsuarioEmpresaProhibida().Existe(Globals.LoggedUserID, objFacturaCabecera.COD_EMPRESA) == false);
            if (!bAbrir)
            {
                Uc_MessageBox.Alert("tAtencion", "tNoTienePermisosParaAccederAEstaInformacion", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (objFacturaCabecera.COD_EMPRESA != Globals.Empresa_Activa)
            {
                // si la empresa de la factura no es la misma que la activa
                string trad = Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");

                // The company name is appended after two line breaks, so the message names the
                // company the invoice belongs to.
                trad += System.Environment.NewLine + System.Environment.NewLine + new ConsultaEmpresa().CargarFicha(objFacturaCabecera.COD_EMPRESA).NOMBRE;

                Uc_MessageBox.AlertMensajeNoTag("tError", trad, Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.MostrarWaitingForm();

            Frm_Factura_Resumen objForm = new Frm_Factura_Resumen(objFacturaCabecera.COD_FACTURA, objFacturaCabecera.COD_EMPRESA, objFacturaCabecera.SERIE);
            objForm.ShowDialog();

            Utilidades.MostrarWaitingForm();
            CargarDatos();
        }
        #endregion

        #region Ver Recorrido

        /// <summary>
        /// Builds a time window and shows the vehicle's recorded track with the route stops on a
        /// map. The window runs from presentation time on the departure day to arrival; closure
        /// times replace it when a closure record exists.
        /// </summary>
        private void BtVerRecorrido_Click(object sender, EventArgs e)
        {
            int intCodServReiteracion = CodServReiteracion;
            ServReiteracion objServReiteracion = new ConsultaServReiteracion().CargarFicha(intCodServReiteracion);

            DateTime fechaHoraDesde = new DateTime(objServReiteracion.FECHA_SALIDA.Year, objServReiteracion.FECHA_SALIDA.Month, objServReiteracion.FECHA_SALIDA.Day,
                                    objServReiteracion.HORA_PRESENTA.Hour, objServReiteracion.HORA_PRESENTA.Minute, 0);

            DateTime fechaHoraHasta = new DateTime(objServReiteracion.FECHA_LLEGADA.Year, objServReiteracion.FECHA_LLEGADA.Month, objServReiteracion.FECHA_LLEGADA.Day,
                                                   objServReiteracion.HORA_LLEGADA.Hour, objServReiteracion.HORA_LLEGADA.Minute, 0);

            ConsultaServReiteracionCierre objServReiteracionCierre = new ConsultaServReiteracionCierre();
            if (objServReiteracionCierre.Existe(intCodServReiteracion))
            {
                ServReiteracionCierre objServReiteracionCierre2 = objServReiteracionCierre.CargarFicha(intCodServReiteracion);

                fechaHoraDesde = new DateTime(objServReiteracionCierre2.FECHA_INI.Year, objServReiteracionCierre2.FECHA_INI.Month, objServReiteracionCierre2.FECHA_INI.Day,
                                    objServReiteracionCierre2.HORA_PRESENTA.Hour, objServReiteracionCierre2.HORA_PRESENTA.Minute, 0);

                fechaHoraHasta = new DateTime(objServReiteracionCierre2.FECHA_FIN.Year, objServReiteracionCierre2.FECHA_FIN.Month, objServReiteracionCierre2.FECHA_FIN.Day,
                                               objServReiteracionCierre2.HORA_LLEGADA.Hour, objServReiteracionCierre2.HORA_LLEGADA.Minute, 0);
            }

            int intCodVehiculo = objServReiteracion.COD_VEHICULO;
            // The positions come for the vehicle stored on the record, not the one currently typed
            // in the form.
            DataTable dtDatosCompass = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(intCodVehiculo, fechaHoraDesde, fechaHoraHasta);

            if (dtDatosCompass.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", Uc_MessageBox.Tipo.Info);
            }
            else
            {
                string Recorrido = string.Empty;
                foreach (DataRow DR in dtDatosCompass.Rows)
                {
                    // Each position becomes "lat!lon!datetime|"; two rows give "a!b!t1|c!d!t2|"
                    // before the trailing separator is cut.
                    string cadena = Convert.ToString(DR["LATITUD"]) + "!" + Convert.ToString(DR["LONGITUD"]) + "!" + Convert.ToString(DR["FECHA_HORA"]) + "|";
                    Recorrido += cadena;
                }
                // There is at least one row here, so the string ends with "|" and this drops it.
                Recorrido = Recorrido.Remove(Recorrido.Length - 1);

                //Mostramos los puntos guardados de la ruta
                string Puntos = string.Empty;
                DataTable dtPuntosRuta = new ConsultaServRutaParada().ConsultaGrid(objServReiteracion.COD_SERV_RUTA);
                foreach (DataRow dr in dtPuntosRuta.Rows)
                {
                    // Each stop becomes "x!y!hour - place|". Unlike the track, this string keeps
                    // its trailing separator.
                    string cadena = Convert.ToString(dr["COOR_X"]) + "!" + Convert.ToString(dr["COOR_Y"]) + "!" + Utilidades.HoraToString(Convert.ToDateTime(dr["HORA_PARADA"])) + " - " + Convert.ToString(dr["LUGAR_PARADA"]) + "|";
                    Puntos += cadena;
                }

                Frm_Mapa objViewPosition = new Frm_Mapa("");
                objViewPosition.Recorrido = Recorrido;
                objViewPosition.Puntos = Puntos;

                objViewPosition.ShowDialog();
            }
        }

        #endregion        

        /// <summary>
        /// Opens the reinforcement dialog for this repetition; nothing here is reloaded afterwards.
        /// </summary>
        private void BtCrearRefuerzo_Click(object sender, EventArgs e)
        {
            Frm_CrearRefuerzo objFormRu = new Frm_CrearRefuerzo(CodServReiteracion);
            objFormRu.ShowDialog();
        }

        /// <summary>
        /// In AbiertoDesdeDietario mode focus starts on the vehicle code, which begins the vehicle,
        /// driver, Accept sequence.
        /// </summary>
        private void Frm_RutasServiciosReiteracion_Shown(object sender, EventArgs e)
        {
            if (AbiertoDesdeDietario)
                TxtCodVehiculo.Focus();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Leaving Cancel sends focus back to the vehicle code, so tabbing cycles back to the top
        /// editable field.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodVehiculo.Focus();
        }

        /// <summary>
        /// Applies to every close path: Accept, Cancel and the title bar. For example, a driver
        /// without a vehicle shows the warning and the form stays open.
        /// </summary>
        private void Frm_RutasServiciosReiteracion_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool indicadoVehiculo = false;
            if (TxtCodVehiculo.Text.Length > 0) indicadoVehiculo = true;
            bool indicadoConductor = false;
            if (TxtCodConductor1.Text.Length > 0) indicadoConductor = true;

            if (indicadoVehiculo && !indicadoConductor || (!indicadoVehiculo && indicadoConductor))
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarElVehiculoYElConductor", Uc_MessageBox.Tipo.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Without a localisation module, a notice form is shown instead; with one, an empty
        /// vehicle code does nothing, and otherwise the vehicle location form opens.
        /// </summary>
        private void BtMostrarLocalizacion_Click(object sender, EventArgs e)
        {
            if (!Utilidades.CompanyConAlgunModuloDeLocalizacion())
            {
                Frm_SinAccesoLocaliza objMotivo = new Frm_SinAccesoLocaliza();
                objMotivo.ShowDialog();
                return;
            }

            if (Convert.ToString(TxtCodVehiculo.EditValue) == string.Empty) return;

            int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.EditValue);
            Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Localizacion Frm_vehiculoL = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Localizacion(CodVehiculo);
            Frm_vehiculoL.ShowDialog();
            return;
        }

        /// <summary>
        /// A driver whose TIPO is "C" opens the supplier form for its COD_PROVEEDOR, with
        /// EsColaborador set. Any other type opens the driver form. After either form, the
        /// description box is reassigned.
        /// </summary>
        private void BtAbrirConductor_Click(object sender, EventArgs e)
        {
            if (TxtCodConductor1.Text.Length > 0)
            {
                //verificar si el conductor es proveedor
                int CODCONDUCTOR;
                CODCONDUCTOR = Convert.ToInt32(TxtCodConductor1.Text);
                Conductor objConductor = new ConsultaConductor().CargarFicha(CODCONDUCTOR);

                if (objConductor.TIPO == "C")
                {

                    Modulos.MantPrincipales.Proveedor.Frm_Proveedor frmProveedor = new Modulos.MantPrincipales.Proveedor.Frm_Proveedor(objConductor.COD_PROVEEDOR);
                    frmProveedor.EsColaborador = true;
                    frmProveedor.ShowDialog();

                    Conductor ConComodin = new ConsultaConductor().CargarFicha(CODCONDUCTOR);

                    TxtConductor1Desc.Text = objConductor.NOMBRE;

                }
                else
                {
                    Modulos.MantPrincipales.Conductor.Frm_Conductor frmConductor = new Modulos.MantPrincipales.Conductor.Frm_Conductor(CODCONDUCTOR);
                    frmConductor.ShowDialog();
                    Conductor ConComodin = new ConsultaConductor().CargarFicha(CODCONDUCTOR);

                    TxtConductor1Desc.Text = ConComodin.NOMBRE;

                }


            }
        }

        /// <summary>
        /// A vehicle whose TIPO is "C" opens the supplier form for its COD_PROVEEDOR, with
        /// EsColaborador set. Any other type opens the vehicle form and then shows the reloaded
        /// plate.
        /// </summary>
        private void BtAbrirVehiculo_Click(object sender, EventArgs e)
        {
            //verificar si el vehiculo es proveedor
            if (TxtCodVehiculo.Text.Length > 0)
            {
                int CODVEHICULO;
                CODVEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
                Vehiculo objVehiculo = new ConsultaVehiculo().CargarFicha(CODVEHICULO);

                if (objVehiculo.TIPO == "C")
                {

                    Modulos.MantPrincipales.Proveedor.Frm_Proveedor frmVehiculo = new Modulos.MantPrincipales.Proveedor.Frm_Proveedor(objVehiculo.COD_PROVEEDOR);
                    frmVehiculo.EsColaborador = true;
                    frmVehiculo.ShowDialog();

                    Vehiculo objComodin = new ConsultaVehiculo().CargarFicha(objVehiculo.COD_PROVEEDOR);

                    TxtVehiculoDesc.Text = objVehiculo.MATRICULA;

                }
                else
                {
                    Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo frmVehiculo = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(CODVEHICULO);
                    frmVehiculo.ShowDialog();
                    Vehiculo objVehiculo2 = new ConsultaVehiculo().CargarFicha(CODVEHICULO);

                    TxtVehiculoDesc.Text = objVehiculo2.MATRICULA;

                }


            }
        }

        #region Auxiliares BLOQUEO/DESBLOQUEO FECHAS
        /// <summary>
        /// The audit data loads only when the versions tab is chosen, and again on every later
        /// selection of it.
        /// </summary>
        private void tabControlServiciosRuta_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabControlServiciosRuta.SelectedTabPage == TabVersionesAnteriores)
                CargarDatosVersionesAnteriores();
        }

        /// <summary>
        /// Warns, unlocks the departure date and hides the padlock, so the date stays editable for
        /// the rest of this form's life.
        /// </summary>
        private void BtDesbloquearFechaSalida_Click(object sender, EventArgs e)
        {
            Uc_MessageBox.Alert("tAtencion", "MFechaSalidaDesbloqueada", Uc_MessageBox.Tipo.Warning);
            Utilidades.DesbloquearTxt(TxtFechaSalida);
            BtDesbloquearFechaSalida.Visible = false;
        }

        /// <summary>
        /// Same as the departure padlock, for the arrival date.
        /// </summary>
        private void BtDesbloquearFechaLlegada_Click(object sender, EventArgs e)
        {
            Uc_MessageBox.Alert("tAtencion", "MFechaLlegadaDesbloqueada", Uc_MessageBox.Tipo.Warning);
            Utilidades.DesbloquearTxt(TxtFechaLlegada);
            BtDesbloquearFechaLlegada.Visible = false;
        }
        #endregion
    }
}
