/*
 * Fills the itinerary form for one service of a quote and keeps its dates, times and places
 * consistent while the user edits. On load, sEstado picks the path: "INSERT" fills defaults from
 * the quote's client, the company configuration and the default service type, and "UPDATE" copies
 * a stored service record into the controls. The tariff codes copied during load are read later by
 * ActualizarFechaHoraLlegadaDuracionTarifa, which works out the arrival from the tariff's
 * duration. Search dialogs (Frm_Buscar) fill the reference and the departure or arrival places,
 * and the tab handler loads each grid when its page is clicked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs once when the form loads. The quote's client is read first because both branches
        /// depend on it. The module check and the mode check are independent of each other.
        /// </summary>
        private void Frm_PresupuestoItinerario_Load(object sender, EventArgs e)
        {
            ConsultaPresupuesto consultaPresupuesto = new ConsultaPresupuesto();

            // A client code of 0 means the quote has no client. The reference search is then
            // pointless, so its button is hidden; BuscarReferencia makes the same check again.
            int codCliente = consultaPresupuesto.CargarFicha(codPresupuesto).COD_CLIENTE;

            if (codCliente == 0)
                this.BtBuscarReferencia.Visible = false;

            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            // The base label and combo are shown only when the current company has access to this
            // module. The combo itself is still filled in both branches below.
            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.PED_RECORDATORIOS_SERVICIO_DIARIO, Globals.ID_COMPANY))
            {
                this.labelControl70.Visible = true;
                this.CmbBase.Visible = true;
            }
            else
            {
                this.labelControl70.Visible = false;
                this.CmbBase.Visible = false;
            }

            // Only "INSERT" and "UPDATE" are handled; any other value leaves the fields as the
            // designer set them.
            if (sEstado == "INSERT")
            {
                TxtNumVehiculos.Text = "1";
                // The amounts tab is hidden while the service is being created.
                this.TabImportes.PageVisible = false;
                


                // Departure town and place are prefilled from the client's record only when the
                // quote has a client.
                if (codCliente > 0)
                {
                    Cliente objCliente = new ConsultaCliente().CargarFicha(codCliente);
                    TxtPoblacionSalida.Text = objCliente.POBLACION_SALIDA;
                    this.TxtLugarSalida.Text = objCliente.LUGAR_SALIDA;
                }

                ServicioTipo objServicioTipo = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
                // The default service type lookup can return null, in which case both service type
                // fields stay empty.
                if (objServicioTipo != null)
                {
                    TxtCodServicioTipo.Text = objServicioTipo.COD_SERVICIO_TIPO;
                    TxtDescServicioTipo.Text = objServicioTipo.DESCRIPCION;
                }
               

                this.ChkMostrarEnCargaDeTrabajo.Checked = true;
                CompanyConfig objCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                // The company's default INE code is used when it is not empty. Otherwise the fixed
                // code "4" of the "INE" list is loaded, so both branches fill the code and the
                // description.
                string codIne = objCompanyConfig.COD_INE_DEFECTO;
                if (codIne != string.Empty)
                {
                    GALLANEX_ValoresFijos objIne = new GALLANEX_ConsultaValoresFijos().CargarFicha("INE", codIne);
                    TxtCodIne.Text = objIne.VALOR;
                    TxtDescIne.Text = objIne.DESCRIPCION;
                }
                else
                {
                    GALLANEX_ValoresFijos objIne = new GALLANEX_ConsultaValoresFijos().CargarFicha("INE", "4");
                    TxtCodIne.Text = objIne.VALOR;
                    TxtDescIne.Text = objIne.DESCRIPCION;
                }

               

                // A new service's arrival time starts at 23:59 of today's date.
                TxtHoraLlegada.Time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 0);


                // The unify option is only switched on here, never off, so an unchecked company
                // setting leaves the designer default.
                if (objCompanyConfig.UNIFICAR_CONCEPTOS)
                {
                    this.ChkUnificarConceptos.Checked = true;
                    this.TxtUnificarConceptosDescripcion.Text = objCompanyConfig.UNIFICAR_CONCEPTOS_DESCRIPCION;
                }

               

                // Selects the company's default part service type in the combo.
                Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, objCompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

              
                Capa_Negocio.Base objBase = new ConsultaBase().CargarFichaBasePrincipal();

                // Preselects the main base when one exists (code > 0); otherwise -1 is passed to
                // the loader.
                if (objBase.COD_BASE > 0)
                    Utilidades.CargarComboBase(this.CmbBase, ImgListTotal, 3, objBase.COD_BASE);
                else
                    Utilidades.CargarComboBase(this.CmbBase, ImgListTotal, 3, -1);

                
                
            }
            else if (sEstado == "UPDATE")
            {
                ConsultaPresupuestoServicio consultaPresupuestoServicio = new ConsultaPresupuestoServicio();

                // Loads the stored service using the quote and service codes held by the form.
                PresupuestoServicio objPresupuestoServicio = consultaPresupuestoServicio.CargarFicha(this.codPresupuesto, this.codServicio);
                // The loaded dates and the record itself are stored in form fields before any
                // control is changed, so they keep the values as they were read.
                OriginalFechaSalida = objPresupuestoServicio.FECHA_SALIDA;
                OriginalFechaLlegada = objPresupuestoServicio.FECHA_LLEGADA;
                objOld = objPresupuestoServicio;

                this.TxtFechaSalida.DateTime = objPresupuestoServicio.FECHA_SALIDA;
                this.TxtFechaLlegada.DateTime = objPresupuestoServicio.FECHA_LLEGADA;
                // Numeric fields are shown through Convert.ToString, so a stored 0 appears as "0"
                // rather than as an empty box.
                TxtNumVehiculos.Text = Convert.ToString(objPresupuestoServicio.NUM_VEHICULOS);
                this.TxtHoraPresentacion.Time = objPresupuestoServicio.HORA_PRESENTACION;
                this.TxtHoraLlegada.Time = objPresupuestoServicio.HORA_LLEGADA;
                TxtVehiculoModelo.Text = objPresupuestoServicio.VEHICULO_MODELO;
                this.TxtHoraSalida.Time = objPresupuestoServicio.HORA_SALIDA;
                TxtNumPlazas.Text = Convert.ToString(objPresupuestoServicio.NUM_PLAZAS);
                TxtKms.Text = Convert.ToString(objPresupuestoServicio.KMS);
                TxtDescripcion.Text = objPresupuestoServicio.DESCRIPCION;
                this.TxtDescripcionAmpliacion.Text = objPresupuestoServicio.DESCRIPCION_AMPLIACION;

                this.TxtLugarSalida.Text = objPresupuestoServicio.LUGAR_SALIDA;
                this.TxtCoordXSalida.Text = objPresupuestoServicio.COOR_X_LUGAR_SALIDA;
                this.TxtCoordYSalida.Text = objPresupuestoServicio.COOR_Y_LUGAR_SALIDA;
                this.TxtPoblacionSalida.Text = objPresupuestoServicio.POBLACION_SALIDA;
                this.TxtLugarLlegada.Text = objPresupuestoServicio.LUGAR_LLEGADA;
                this.TxtCoordXLlegada.Text = objPresupuestoServicio.COOR_X_LUGAR_LLEGADA;
                this.TxtCoordYLlegada.Text = objPresupuestoServicio.COOR_Y_LUGAR_LLEGADA;
                this.TxtPoblacionLlegada.Text = objPresupuestoServicio.POBLACION_LLEGADA;

                this.TxtCodMunicipioOrigen.Text = Convert.ToString(objPresupuestoServicio.COD_MUNICIPIO_ORIGEN);
                this.TxtCodMunicipioDestino.Text = Convert.ToString(objPresupuestoServicio.COD_MUNICIPIO_DESTINO);

                this.TxtNombreGrupo.Text = objPresupuestoServicio.NOMBRE_GRUPO;

                // The vehicle type code and its description are filled only when the stored code
                // is positive; otherwise both fields stay empty.
                if (objPresupuestoServicio.COD_VEHICULO_TIPO > 0)
                {
                    this.TxtCodVehiculoTipo.Text = Convert.ToString(objPresupuestoServicio.COD_VEHICULO_TIPO);
                    VehiculoTipo objVehiculoTipo = new ConsultaVehiculoTipo().CargarFicha(objPresupuestoServicio.COD_VEHICULO_TIPO);
                    this.TxtDescVehiculoTipo.Text = objVehiculoTipo.DESCRIPCION;
                }

                this.TxtAnotacionesCliente.Text = objPresupuestoServicio.ANOTACIONES_CLIENTE;
                this.TxtAnotaciones.Text = objPresupuestoServicio.ANOTACIONES;
                this.TxtNumVuelo.Text = objPresupuestoServicio.NUM_VUELO;
                // These flags only ever check their boxes. Any other value leaves the box as the
                // designer set it: "N" on IMPRIMIR_ITINERARIO means do not print, and "S" on the
                // others means yes.
                if (objPresupuestoServicio.IMPRIMIR_ITINERARIO == "N")
                    this.Chk_NoImprimir.Checked = true;
                if (objPresupuestoServicio.IMPRIMIR_CARTEL == "S")
                    this.ChkImprimirCartel.Checked = true;
                if (objPresupuestoServicio.RECORDAR_SERVICIO == "S")
                    this.ChkRecordarServicio.Checked = true;

                // The service type description is looked up only when a code is stored.
                if (objPresupuestoServicio.COD_SERVICIO_TIPO != string.Empty)
                {
                    TxtCodServicioTipo.Text = Convert.ToString(objPresupuestoServicio.COD_SERVICIO_TIPO);
                    ServicioTipo objServicioTipo = new ConsultaServicioTipo().CargarFicha(objPresupuestoServicio.COD_SERVICIO_TIPO);
                    TxtDescServicioTipo.Text = objServicioTipo.DESCRIPCION;
                }
                // The INE description is looked up only for a positive stored code.
                if (objPresupuestoServicio.COD_INE > 0)
                {
                    TxtCodIne.Text = Convert.ToString(objPresupuestoServicio.COD_INE);
                    GALLANEX_ValoresFijos objIne = new GALLANEX_ConsultaValoresFijos().CargarFicha("INE", Convert.ToString(objPresupuestoServicio.COD_INE));
                    TxtDescIne.Text = objIne.DESCRIPCION;
                }

                this.TxtRefServicio.Text = objPresupuestoServicio.REF_SERVICIO;
                this.TxtComentarios.Text = objPresupuestoServicio.COMENTARIOS;
                this.TxtDescripcionItinerario.Text = objPresupuestoServicio.DESCRIPCION_ITINERARIO;
                // When the stored ESTADO is "S", the vehicle count is locked.
                if (objPresupuestoServicio.ESTADO == "S")
                    this.TxtNumVehiculos.Enabled = false;

                this.ChkUnificarConceptos.Checked = (objPresupuestoServicio.UNIFICAR_CONCEPTOS == "S");
                this.TxtUnificarConceptosDescripcion.Text = objPresupuestoServicio.UNIFICAR_CONCEPTOS_DESCRIPCION;

                // The tariff codes are copied only when all four are positive. If any is 0, the
                // form's tariff fields are not changed here.
                if (objPresupuestoServicio.TARIFA_COD_TARIFA > 0 &&
                    objPresupuestoServicio.TARIFA_COD_TARIFA_TIPO_SERVICIO > 0 &&
                    objPresupuestoServicio.TARIFA_COD_TARIFA_SERVICIO > 0 &&
                    objPresupuestoServicio.TARIFA_COD_VEHICULO_TIPO > 0)
                {
                    this.tarifaSeleccionada_CodTarifa = objPresupuestoServicio.TARIFA_COD_TARIFA;
                    this.tarifaSeleccionada_CodTarifaTipoServicio = objPresupuestoServicio.TARIFA_COD_TARIFA_TIPO_SERVICIO;
                    this.tarifaSeleccionada_CodTarifaServicio = objPresupuestoServicio.TARIFA_COD_TARIFA_SERVICIO;
                    this.tarifaSeleccionada_CodVehiculoTipo = objPresupuestoServicio.TARIFA_COD_VEHICULO_TIPO;
                }


                this.ChkMostrarEnCargaDeTrabajo.Checked = objPresupuestoServicio.MOSTRAR_EN_CARGA_DE_TRABAJO;

                // Refreshes the location icons after the coordinates above have been written.
                MostrarIconosLugaresGeolocalizados();
                Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, objPresupuestoServicio.COD_TIPO_SERVICIO_PARTE, "TIPO_SERVICIO_PARTE");
                Utilidades.CargarComboBase(CmbBase, ImgListTotal, 3, objPresupuestoServicio.COD_BASE);

                // When the departure date is a registered high-demand day, the warning image is
                // shown and the title becomes the translated itinerary text followed by the
                // uppercased translated demand text.
                if (sEstado.Equals("UPDATE") && new ConsultaDiaAltaDemanda().Existe(this.TxtFechaSalida.DateTime))
                {
                    this.ImgAltaDemandaSalida.Visible = true;
                    this.Text = Utilidades.Traducir("tItinerario") + " - " + Utilidades.Traducir("tPrevisionDemanda").ToUpper();
                }
            }
        }
       
        /// <summary>
        /// On leaving the departure date, an empty arrival date is first set to the same day. Then
        /// both time editors are rebuilt on their matching date while keeping hour, minute and
        /// second. For example, a departure time of 08:30 becomes 08:30 on the chosen departure
        /// day.
        /// </summary>
        private void TxtFechaSalida_Leave(object sender, EventArgs e)
        {
            if (this.TxtFechaSalida.Text.Length > 0)
            {
                if (this.TxtFechaLlegada.Text.Length == 0)
                    this.TxtFechaLlegada.DateTime = this.TxtFechaSalida.DateTime;

                DateTime hSalida = new DateTime(this.TxtFechaSalida.DateTime.Year, this.TxtFechaSalida.DateTime.Month, this.TxtFechaSalida.DateTime.Day
                                                                         , this.TxtHoraSalida.Time.Hour, this.TxtHoraSalida.Time.Minute, this.TxtHoraSalida.Time.Second);

                this.TxtHoraSalida.Time = hSalida;


                // Uses the arrival date, which the step above may just have filled from the
                // departure date.
                DateTime hEntrada = new DateTime(this.TxtFechaLlegada.DateTime.Year, this.TxtFechaLlegada.DateTime.Month, this.TxtFechaLlegada.DateTime.Day
                                                                          , this.TxtHoraLlegada.Time.Hour, this.TxtHoraLlegada.Time.Minute, this.TxtHoraLlegada.Time.Second);

                this.TxtHoraLlegada.Time = hEntrada;
            }
        }

        /// <summary>
        /// Leaving the departure time recalculates the presentation time and the tariff-based
        /// arrival.
        /// </summary>
        private void TxtHoraSalida_Leave(object sender, EventArgs e)
        {
            ActualizarFechaHoraLlegadaDuracionTarifa();
        }

        /// <summary>
        /// When a departure time is set and the presentation time reads "00:00", the presentation
        /// time takes the departure time. The five characters compared start two before the first
        /// colon, so "08:30" compares as "08:30".
        /// </summary>
        private void ActualizarFechaHoraLlegadaDuracionTarifa()
        {
            if (this.TxtHoraSalida.Time > DateTime.MinValue)
            {
                string sHora = this.TxtHoraPresentacion.Text.Substring(this.TxtHoraPresentacion.Text.IndexOf(':') - 2, 5);
                if (sHora == "00:00")
                    this.TxtHoraPresentacion.Time = this.TxtHoraSalida.Time;
            }

            // Arrival is recalculated only when a tariff is marked as selected and all four tariff
            // codes are positive. In edit mode those codes come from the stored record.
            if (this.TarifaSeleccionada && this.tarifaSeleccionada_CodTarifa > 0 &&
                this.tarifaSeleccionada_CodTarifaTipoServicio > 0 &&
                this.tarifaSeleccionada_CodTarifaServicio > 0 &&
                this.tarifaSeleccionada_CodVehiculoTipo > 0)
            {
                TarifaServicio objTarifaServicio = new ConsultaTarifaServicio().CargarFicha(this.tarifaSeleccionada_CodTarifaTipoServicio, this.tarifaSeleccionada_CodTarifaServicio);

                // Departure date and time are joined, then the tariff duration's hours and minutes
                // are added; its seconds are ignored. For example, departure at 22:00 with a
                // duration of 03:15 gives an arrival of 01:15 on the next day.
                DateTime fechaLlegada = Utilidades.JuntarDateAndTime(this.TxtFechaSalida, this.TxtHoraSalida);
                fechaLlegada = fechaLlegada.AddHours(objTarifaServicio.DURACION.Hour);
                fechaLlegada = fechaLlegada.AddMinutes(objTarifaServicio.DURACION.Minute);

                // The result is written to both the arrival date and the arrival time controls.
                this.TxtFechaLlegada.DateTime = fechaLlegada;
                this.TxtHoraLlegada.Time = fechaLlegada;
            }
        }

        private void BtBuscarReferencia_Click(object sender, EventArgs e)
        {
            BuscarReferencia();
        }

        /// <summary>
        /// F3 in the reference box opens the same search as the button.
        /// </summary>
        private void TxtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                BuscarReferencia();
        }

        /// <summary>
        /// Reads the quote's client again at each call and opens the client reference search only
        /// when that client code is positive. The dialog's description is then copied into the
        /// service reference.
        /// </summary>
        private void BuscarReferencia()
        {
            ConsultaPresupuesto consultaPresupuesto = new ConsultaPresupuesto();
            int codCliente = consultaPresupuesto.CargarFicha(this.codPresupuesto).COD_CLIENTE;
            if (codCliente > 0)
            {
                Frm_Buscar frmBuscar = new Frm_Buscar("CLIENTE_REFERENCIA");
                frmBuscar.iInt1 = codCliente;
                frmBuscar.ShowDialog();
                TxtRefServicio.Text = frmBuscar.sDescripcion;
            }
        }

        /// <summary>
        /// Toggles the extended description panel. It is brought to the front before being shown so
        /// that other controls do not cover it.
        /// </summary>
        private void BtAmpliarDetalle_Click(object sender, EventArgs e)
        {
            if (this.PanelDescripcionAmpliada.Visible)
            {
                this.PanelDescripcionAmpliada.Visible = false;
            }
            else
            {
                this.PanelDescripcionAmpliada.BringToFront();
                this.PanelDescripcionAmpliada.Visible = true;
            }
        }

        /// <summary>
        /// F3 in the departure place opens the usual places search, as the button does.
        /// </summary>
        private void TxtLugarSalida_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                BuscarDestinosHabituales1();   
        }

        /// <summary>
        /// F3 in the arrival place opens the usual places search for arrival.
        /// </summary>
        private void TxtLugarLlegada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                BuscarDestinosHabituales2();            
        }

        private void BtDestinoHabituales1_Click(object sender, EventArgs e)
        {
            BuscarDestinosHabituales1();   
        }

        private void BtDestinoHabituales2_Click(object sender, EventArgs e)
        {
            BuscarDestinosHabituales2();
        }

        /// <summary>
        /// Fills the departure fields from the usual places dialog. An empty code means nothing was
        /// chosen and every field is left unchanged.
        /// </summary>
        private void BuscarDestinosHabituales1()
        {
            Frm_Buscar frmBuscar = new Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            frmBuscar.ShowDialog();

            if (frmBuscar.sCodigo == string.Empty)
                return;

            // The place text holds the code and the description on two lines.
            TxtLugarSalida.Text = frmBuscar.sCodigo + Environment.NewLine + frmBuscar.sDescripcion;
            // Town and municipality are overwritten only when the dialog returns a value. The
            // coordinates are always overwritten, even when empty.
            if (frmBuscar.sPoblacion.Length > 0)
                TxtPoblacionSalida.Text = frmBuscar.sPoblacion;
            if (frmBuscar.sCodMunicipio.Length > 0)
                this.TxtCodMunicipioOrigen.Text = frmBuscar.sCodMunicipio;
            TxtCoordXSalida.Text = frmBuscar.sCoorX;
            TxtCoordYSalida.Text = frmBuscar.sCoorY;

            MostrarIconosLugaresGeolocalizados();
        }

        /// <summary>
        /// Same as BuscarDestinosHabituales1 but writes the arrival place, town, destination
        /// municipality and coordinates.
        /// </summary>
        private void BuscarDestinosHabituales2()
        {
            Frm_Buscar frmBuscar = new Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            frmBuscar.ShowDialog();

            if (frmBuscar.sCodigo == string.Empty)
                return;

            TxtLugarLlegada.Text = frmBuscar.sCodigo + Environment.NewLine + frmBuscar.sDescripcion;
            if (frmBuscar.sPoblacion.Length > 0)
                TxtPoblacionLlegada.Text = frmBuscar.sPoblacion;
            if (frmBuscar.sCodMunicipio.Length > 0)
                this.TxtCodMunicipioDestino.Text = frmBuscar.sCodMunicipio;
            TxtCoordXLlegada.Text = frmBuscar.sCoorX;
            TxtCoordYLlegada.Text = frmBuscar.sCoorY;

            MostrarIconosLugaresGeolocalizados();
        }

        /// <summary>
        /// After the arrival town, focus moves to the itinerary description.
        /// </summary>
        private void TxtPoblacionLlegada_Leave(object sender, EventArgs e)
        {
            this.TxtDescripcionItinerario.Focus();
        }

        /// <summary>
        /// The sender is cast to the tab control, so this handler only works when it is attached to
        /// an XtraTabControl.
        /// </summary>
        private void Tabs_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl tab = (DevExpress.XtraTab.XtraTabControl)sender;

            if (tab.SelectedTabPage.Name == "TabDocumentos")
            {
                // Documents and characteristics load only while their grid is empty, which is
                // normally on the first visit to the tab.
                if (this.gvDocumentacion.RowCount == 0)
                {
                    GridDocumentacion_CargarDatos();
                }
            }
            else if (tab.SelectedTabPage.Name == "TabCaracteristicas")
            {
                if (this.gvCaracteristicas.RowCount == 0)
                {
                    GridCaracteristicas_CargarDatos();
                }
            }
            else if (tab.SelectedTabPage.Name == "TabImportes")
            {
                // Amounts are reloaded on every click on their tab, unlike the other two grids.
                GridImportes_CargarDatos();
            }

        }

        /// <summary>
        /// Closes the form without any save step in this handler.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
