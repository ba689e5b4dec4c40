/*
 * Lets the user pick a tariff for one budget service, fill the service from it, and edit the
 * service's departure and arrival places, coordinates and price lines. The tariff button walks one
 * path. It gets a tariff choice from either the client's own tariff or a general selector. It
 * checks the four returned codes, keeps them in the tarifaSeleccionada_* fields and loads the
 * tariff's price concepts. It then copies the tariff service into the form, and in UPDATE mode it
 * also rebuilds the service's stored price lines. The handlers share codPresupuesto, codServicio,
 * sEstado and the coordinate text boxes; whenever coordinates may change,
 * MostrarIconosLugaresGeolocalizados is called to re-derive the geolocated icons. Closing an
 * existing service can send a change notification through the API when its departure is close.
 */
using Capa_Negocio;
using static Capa_Negocio.Modulos;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Comercial.Tarifas;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the full tariff flow: choose, validate, record, then apply to the form (and to
        /// stored price lines in UPDATE). Any early return leaves form fields and price lines
        /// untouched, but TarifaSeleccionada has already been reset to false, and after the check
        /// below it may already be true.
        /// </summary>
        private void BtTarifa_1_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            TarifaSeleccionada = false;

            // -1 is the "nothing chosen" value for each code; the check after the dialogs relies
            // on it.
            int codTarifa = -1;
            int codTarifaTipoServicio = -1;
            int codTarifaServicio = -1;
            int codVehiculoTipo = -1;

            Tarifas.Frm_Tarifa_Seleccion Frm_Seleccion = new Tarifas.Frm_Tarifa_Seleccion();

            // Intentar recuperar la tarifa del cliente del presupuesto
            int codClientePpto = new ConsultaPresupuesto().CargarFicha(codPresupuesto).COD_CLIENTE;
            if(codClientePpto > 0) 
            {
                // Si la tenemos mostrarla directamente en el selector
                int codTarifaCliente = new ConsultaCliente().CargarFicha(codClientePpto).COD_TARIFA;

                // The wait form is closed before either dialog in this branch so the modal tariff
                // screen is not covered by it.
                Utilidades.CerrarWaitingForm();

                if (codTarifaCliente > 0)
                {
                    // Intentar recuperar información de la tarifa del cliente (TarifaTipoServicio - TarifaServicio - VehiculoTipo)
                    Tarifas.Frm_Tarifa Frm_Det = new Tarifas.Frm_Tarifa(codTarifaCliente);
                    // Opens the client's own tariff limited to picking a service type, service and
                    // vehicle type; the four codes are read back from the form after it closes.
                    Frm_Det.ModoSoloSeleccion = true;
                    Frm_Det.ShowDialog();

                    // Cargar parametros de salida seleccionados
                    codTarifa = Frm_Det.CodTarifa;
                    codTarifaTipoServicio = Frm_Det.CodTarifaTipoServicio;
                    codTarifaServicio = Frm_Det.CodTarifaServicio;
                    codVehiculoTipo = Frm_Det.CodVehiculoTipo;
                }
                else
                {
                    // The client has no tariff (code 0 or less), so the general tariff selector is
                    // used instead.
                    Frm_Seleccion.ShowDialog();

                    // Cargar parametros de salida seleccionados
                    codTarifa = Frm_Seleccion.CodTarifa;
                    codTarifaTipoServicio = Frm_Seleccion.CodTarifaTipoServicio;
                    codTarifaServicio = Frm_Seleccion.CodTarifaServicio;
                    codVehiculoTipo = Frm_Seleccion.CodVehiculoTipo;
                }
            }
            else
            {
                // No client on the budget (code 0 or less): same general selector path as above.
                Frm_Seleccion.ShowDialog();

                // Cargar parametros de salida seleccionados
                codTarifa = Frm_Seleccion.CodTarifa;
                codTarifaTipoServicio = Frm_Seleccion.CodTarifaTipoServicio;
                codTarifaServicio = Frm_Seleccion.CodTarifaServicio;
                codVehiculoTipo = Frm_Seleccion.CodVehiculoTipo;
            }

            Utilidades.MostrarWaitingForm();

            // Asignar importes
            if (!(codTarifa != -1 && codTarifaTipoServicio != -1 && codTarifaServicio != -1) || codVehiculoTipo == -1)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            // The selection is recorded before the price table is read, so an empty price table
            // still leaves the selection stored while nothing on screen changes.
            TarifaSeleccionada = true;
            tarifaSeleccionada_CodTarifa = codTarifa;
            tarifaSeleccionada_CodTarifaTipoServicio = codTarifaTipoServicio;
            tarifaSeleccionada_CodTarifaServicio = codTarifaServicio;
            tarifaSeleccionada_CodVehiculoTipo = codVehiculoTipo;

            // One row per price concept of the chosen tariff, service and vehicle type; the UPDATE
            // branch turns each row into a stored price line.
            DataTable dt = new ConsultaTarifaImporte().RecuperarConceptos(codTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo);
            if (dt.Rows.Count == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }
            
            // Informacion de la tarifa de servicio
            TarifaServicio ts = new ConsultaTarifaServicio().CargarFicha(codTarifaTipoServicio, codTarifaServicio);

            // Si hay alguna nota sobre la tarifa del servicio, mostrarla
            if (ts.NOTAS != string.Empty)
            {
                // Any tariff-service note replaces the annotations text outright and is flagged
                // with an info alert.
                TxtAnotaciones.Text = ts.NOTAS;
                UserControls.Uc_MessageBox.AlertMensajeNoTag("tAtencion", Utilidades.Traducir("tTarifa") + " - " + Utilidades.Traducir("tNotas"), UserControls.Uc_MessageBox.Tipo.Info);
            }

            // Asignar vehiculo tipo si la tarifa del servicio indica alguno en particular
            if (tarifaSeleccionada_CodVehiculoTipo > 0)
            {
                // Vehicle type 0 passes the -1 check above but is skipped here, leaving the
                // current vehicle fields as they were; the model text is set to the type's
                // description.
                TxtCodVehiculoTipo.Text = tarifaSeleccionada_CodVehiculoTipo.ToString();
                TxtDescVehiculoTipo.Text = new ConsultaVehiculoTipo().CargarFicha(tarifaSeleccionada_CodVehiculoTipo).DESCRIPCION;
                TxtVehiculoModelo.Text = TxtDescVehiculoTipo.Text;
            }

            // Actualizar fechas de llegada y duración en base a Rango Horario de la tarifa
            ActualizarFechaHoraLlegadaDuracionTarifa();

            // Notes, vehicle type and the tariff-based arrival date and duration are already
            // applied at this point, so declining the overwrite prompt below does not roll them
            // back.
            Utilidades.CerrarWaitingForm();

            // Si estamos en modificación, borrar todos los conceptos y crearlos de nuevo según las tarifas seleccionadas
            // Si estamos en alta, comprobar que datos de original del servicio ya existen y avisar de que se sobreescribirán con los valores de la tarifa si se continúa
            if (sEstado == "UPDATE")
            {
                // In UPDATE mode the service already exists, so its stored price lines are
                // replaced as well as the on-screen fields.
                Utilidades.MostrarWaitingForm();

                // Actualizar datos presupuesto con la seleccion
                TarifaServicio tarifaServicio = new ConsultaTarifaServicio().CargarFicha(codTarifaTipoServicio, codTarifaServicio);

                // Mostrar avisos si se van a perder datos
                List<string> camposQueSeBorranPorTarifa = new List<string>();
                // Only fields that already hold text are listed, so the prompt appears only when
                // something the user typed would be overwritten; an all-empty form goes straight
                // on.
                if (!string.IsNullOrEmpty(TxtDescripcion.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tDescripcion"));
                if (!string.IsNullOrEmpty(TxtCodServicioTipo.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tTipoServicio"));
                if (!string.IsNullOrEmpty(TxtKms.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tKms"));
                if (!string.IsNullOrEmpty(TxtLugarSalida.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tLugarSalida"));
                if (!string.IsNullOrEmpty(TxtLugarLlegada.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tLugarLlegada"));
                if (!string.IsNullOrEmpty(TxtPoblacionSalida.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tPoblacionSalida"));
                if (!string.IsNullOrEmpty(TxtPoblacionLlegada.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tPoblacionLlegada"));                
                if(!string.IsNullOrEmpty(TxtDescripcionItinerario.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tItinerario"));
                if(camposQueSeBorranPorTarifa.Count > 0)
                {
                    string avisoMsg = Utilidades.Traducir("MSeVanASobreescribirLosSiguientesCamposDesDeLaTarifaSeleccionada%CAMPOS%DeseaContinuar");
                    string camposDesc = string.Empty;
                    foreach (string campoEsSeraBorrado in camposQueSeBorranPorTarifa)
                    {
                        // Joins the translated names with ", ", e.g. two filled fields A and B
                        // give "A, B", which replaces %CAMPOS% in the translated message.
                        if (camposDesc == string.Empty)
                            camposDesc = campoEsSeraBorrado;
                        else
                            camposDesc = camposDesc + ", " + campoEsSeraBorrado;
                    }
                    avisoMsg = avisoMsg.Replace("%CAMPOS%", camposDesc);
                    // Declining returns before any price line or field is written, so place icons
                    // and focus are not refreshed.
                    if (!UserControls.Uc_MessageBox.Confirm("tAtencion", avisoMsg))
                    {
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }

                // Eliminar importes relacionados con servicio
                DataTable dtServicioImportes = new ConsultaPresupuestoServicioImporte().ConsultaGrid(codPresupuesto, codServicio);
                // Every existing price line of this service is deleted by concept code before the
                // new ones are inserted, so lines from an earlier tariff do not remain alongside
                // the new ones.
                foreach(DataRow r in dtServicioImportes.Rows)
                {
                    PresupuestoServicioImporte psi = new PresupuestoServicioImporte();
                    psi.COD_PRESUPUESTO = codPresupuesto;
                    psi.COD_SERVICIO = codServicio;
                    psi.COD_CONCEPTO = Convert.ToInt32(r["COD_CONCEPTO"]);
                    psi.Delete();
                }

                // Crear nuevamente los importes
                foreach (DataRow r in dt.Rows)
                {
                    // Each tariff concept becomes one price line carrying the tariff's text,
                    // amount and VAT code.
                    PresupuestoServicioImporte psi = new PresupuestoServicioImporte();
                    psi.COD_PRESUPUESTO = codPresupuesto;
                    psi.COD_SERVICIO = codServicio;
                    psi.CONCEPTO = Convert.ToString(r["CONCEPTO"]);
                    psi.IMPORTE = Convert.ToDecimal(r["IMPORTE"]);
                    psi.COD_IVA = Convert.ToInt32(r["COD_IVA"]);
                    psi.Insert();
                }

                // The grid is reloaded from storage so it shows the lines just rewritten.
                GridImportes_CargarDatos();

                // Aplicar cambios sobre el presupuesto/servicio de la selección de la tarifa

                if (tarifaServicio.COD_SERVICIO_TIPO != string.Empty)
                {
                    // The service type is replaced only when the tariff service defines one;
                    // otherwise the current type stays. The fields below are overwritten even when
                    // the tariff value is empty.
                    TxtCodServicioTipo.Text = ts.COD_SERVICIO_TIPO;
                    TxtDescServicioTipo.Text = new ConsultaServicioTipo().CargarFicha(ts.COD_SERVICIO_TIPO).DESCRIPCION;
                }                        
                TxtDescripcionItinerario.Text = tarifaServicio.ITINERARIO;
                TxtDescripcion.Text = tarifaServicio.DESCRIPCION;
                TxtKms.Text = tarifaServicio.KMS.ToString();

                // Lugar de salida
                TxtLugarSalida.Text = tarifaServicio.LUGAR_SALIDA;
                TxtCoordXSalida.Text = tarifaServicio.COOR_X_LUGAR_SALIDA;
                TxtCoordYSalida.Text = tarifaServicio.COOR_Y_LUGAR_SALIDA;
                // Municipality codes and kilometres are numbers on the tariff service and are
                // stored as their text form.
                TxtCodMunicipioOrigen.Text = tarifaServicio.COD_MUNICIPIO_ORIGEN.ToString();
                TxtPoblacionSalida.Text = tarifaServicio.POBLACION_SALIDA;

                // Lugar de llegada
                TxtLugarLlegada.Text = tarifaServicio.LUGAR_LLEGADA;
                TxtCoordXLlegada.Text = tarifaServicio.COOR_X_LUGAR_LLEGADA;
                TxtCoordYLlegada.Text = tarifaServicio.COOR_Y_LUGAR_LLEGADA;
                TxtCodMunicipioDestino.Text = tarifaServicio.COD_MUNICIPIO_DESTINO.ToString();
                TxtPoblacionLlegada.Text = tarifaServicio.POBLACION_LLEGADA;

                // Other states reach neither branch, so they only refresh the icons and focus
                // below.
                Utilidades.CerrarWaitingForm();
            }
            else if (sEstado == "INSERT")
            {
                // Cargar en variables las ultimas tarifas seleccionadas
                tarifaSeleccionada_CodTarifa = codTarifa;
                // In INSERT mode nothing is written to storage here; only the on-screen fields are
                // filled, and they are saved with the rest of the form.
                tarifaSeleccionada_CodTarifaTipoServicio = codTarifaTipoServicio;
                tarifaSeleccionada_CodTarifaServicio = codTarifaServicio;
                tarifaSeleccionada_CodVehiculoTipo = codVehiculoTipo;

                // Informacion de la tarifa de servicio
                TarifaServicio tarifaServicio = new ConsultaTarifaServicio().CargarFicha(codTarifaTipoServicio, codTarifaServicio);

                // Mostrar avisos si se van a perder datos
                List<string> camposQueSeBorranPorTarifa = new List<string>();
                // Same overwrite check and prompt as the UPDATE branch, over the same eight
                // fields.
                if (!string.IsNullOrEmpty(TxtDescripcion.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tDescripcion"));
                if (!string.IsNullOrEmpty(TxtCodServicioTipo.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tTipoServicio"));
                if (!string.IsNullOrEmpty(TxtKms.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tKms"));
                if (!string.IsNullOrEmpty(TxtLugarSalida.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tLugarSalida"));
                if (!string.IsNullOrEmpty(TxtLugarLlegada.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tLugarLlegada"));
                if (!string.IsNullOrEmpty(TxtPoblacionSalida.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tPoblacionSalida"));
                if (!string.IsNullOrEmpty(TxtPoblacionLlegada.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tPoblacionLlegada"));                
                if (!string.IsNullOrEmpty(TxtDescripcionItinerario.Text)) camposQueSeBorranPorTarifa.Add(Utilidades.Traducir("tItinerario"));
                if (camposQueSeBorranPorTarifa.Count > 0)
                {
                    string avisoMsg = Utilidades.Traducir("MSeVanASobreescribirLosSiguientesCamposDesDeLaTarifaSeleccionada%CAMPOS%DeseaContinuar");
                    string camposDesc = string.Empty;
                    foreach (string campoEsSeraBorrado in camposQueSeBorranPorTarifa)
                    {
                        if (camposDesc == string.Empty)
                            camposDesc = campoEsSeraBorrado;
                        else
                            camposDesc = camposDesc + ", " + campoEsSeraBorrado;
                    }
                    avisoMsg = avisoMsg.Replace("%CAMPOS%", camposDesc);
                    // Declining keeps the typed fields, but the selection fields and the earlier
                    // notes and vehicle changes remain.
                    if (!UserControls.Uc_MessageBox.Confirm("tAtencion", avisoMsg))
                    {
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }

                // Cargar resto de datos
                
                if (tarifaServicio.COD_SERVICIO_TIPO != string.Empty)
                {
                    // Same rule as in UPDATE: service type only when the tariff service has one,
                    // all other fields overwritten unconditionally.
                    TxtCodServicioTipo.Text = ts.COD_SERVICIO_TIPO;
                    TxtDescServicioTipo.Text = new ConsultaServicioTipo().CargarFicha(ts.COD_SERVICIO_TIPO).DESCRIPCION;
                }                                        
                TxtDescripcion.Text = tarifaServicio.DESCRIPCION;
                TxtKms.Text = tarifaServicio.KMS.ToString();
                TxtDescripcionItinerario.Text = tarifaServicio.ITINERARIO;

                // Lugar de salida
                TxtLugarSalida.Text = tarifaServicio.LUGAR_SALIDA;
                TxtCoordXSalida.Text = tarifaServicio.COOR_X_LUGAR_SALIDA;
                TxtCoordYSalida.Text = tarifaServicio.COOR_Y_LUGAR_SALIDA;
                TxtCodMunicipioOrigen.Text = tarifaServicio.COD_MUNICIPIO_ORIGEN.ToString();
                TxtPoblacionSalida.Text = tarifaServicio.POBLACION_SALIDA;

                // Lugar de llegada
                TxtLugarLlegada.Text = tarifaServicio.LUGAR_LLEGADA;
                TxtCoordXLlegada.Text = tarifaServicio.COOR_X_LUGAR_LLEGADA;
                TxtCoordYLlegada.Text = tarifaServicio.COOR_Y_LUGAR_LLEGADA;
                TxtCodMunicipioDestino.Text = tarifaServicio.COD_MUNICIPIO_DESTINO.ToString();
                TxtPoblacionLlegada.Text = tarifaServicio.POBLACION_LLEGADA;
            }

            // The coordinates may have just been replaced from the tariff service, so icon
            // visibility is recomputed.
            MostrarIconosLugaresGeolocalizados();
            
            TxtHoraPresentacion.Focus();
        }
        private void TxtDescripcionItinerario_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps every departure value with its arrival counterpart: place, town, municipality code
        /// and both coordinates. Temporary copies hold the departure side so no value is lost.
        /// </summary>
        private void BtIntercambiarSalidaLlegada_Click(object sender, EventArgs e)
        {
            string aux_Lugar = TxtLugarSalida.Text;
            string aux_Poblacion = TxtPoblacionSalida.Text;

            TxtLugarSalida.Text = TxtLugarLlegada.Text;
            TxtPoblacionSalida.Text = TxtPoblacionLlegada.Text;

            TxtLugarLlegada.Text = aux_Lugar;
            TxtPoblacionLlegada.Text = aux_Poblacion;

            string aux_CodMuniOrigen = TxtCodMunicipioOrigen.Text;
            TxtCodMunicipioOrigen.Text = TxtCodMunicipioDestino.Text;
            TxtCodMunicipioDestino.Text = aux_CodMuniOrigen;

            string aux_CoordXOrigen = TxtCoordXSalida.Text;
            string aux_CoordYOrigen = TxtCoordYSalida.Text;

            TxtCoordXSalida.Text = TxtCoordXLlegada.Text;
            TxtCoordYSalida.Text = TxtCoordYLlegada.Text;

            TxtCoordXLlegada.Text = aux_CoordXOrigen;
            TxtCoordYLlegada.Text = aux_CoordYOrigen;

            // Each icon depends on its own side's coordinates, so after the swap the icons may
            // need to change places too.
            MostrarIconosLugaresGeolocalizados();
        }

        /// <summary>
        /// Opens the vehicle occupancy-by-type screen with no data passed in; nothing is read back.
        /// </summary>
        private void BtCargaTrabajoTipoVehiculo_Click(object sender, EventArgs e)
        {
            Modulos.MantPrincipales.Vehiculo.Frm_VehiculoOcupacionTipo Frm_VehiculoOcupacionTipo = new Modulos.MantPrincipales.Vehiculo.Frm_VehiculoOcupacionTipo();
            Frm_VehiculoOcupacionTipo.ShowDialog();
        }

        private void TxtCodVehiculoTipo_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The workload screen is preloaded for the service's departure date before it is shown.
        /// </summary>
        private void BtCargaTrabajo_Click(object sender, EventArgs e)
        {
            Frm_CargaTrabajo Frm_CargaTrabajo = new Frm_CargaTrabajo();
            Frm_CargaTrabajo.LoadDesdePresupuesto(TxtFechaSalida.DateTime);
            Frm_CargaTrabajo.ShowDialog();
        }

        /// <summary>
        /// Opens the same occupancy-by-type screen as the vehicle-type workload button.
        /// </summary>
        private void BtOcupacionTipoVehiculo_Click(object sender, EventArgs e)
        {
            Modulos.MantPrincipales.Vehiculo.Frm_VehiculoOcupacionTipo Frm_VehiculoOcupacionTipo = new Modulos.MantPrincipales.Vehiculo.Frm_VehiculoOcupacionTipo();
            Frm_VehiculoOcupacionTipo.ShowDialog();
        }

        /// <summary>
        /// Warns about the current client: it first shows the client's stored warning text, if any,
        /// and then checks the credit limit. Nothing happens with an empty client code, and a
        /// non-numeric code makes Convert.ToInt32 throw.
        /// </summary>
        private void ComprobarAvisoCliente()
        {            
            if (TxtCodCliente.Text != string.Empty)
            {
                int codCliente = Convert.ToInt32(TxtCodCliente.Text);
                Cliente c = new ConsultaCliente().CargarFicha(codCliente);

                string aviso = c.AVISO;
                if (aviso != string.Empty)
                {
                    // Only a non-empty warning text is shown; the alert is informational and does
                    // not stop anything.
                    UserControls.Uc_MessageBox.Alert("tAtencion", aviso, UserControls.Uc_MessageBox.Tipo.Info);
                }

                if(new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente))
                {
                    // When the credit limit is exceeded, the user may open the pending invoices
                    // grid for this client.
                    bool abrirFacturasPendientesConfirm = Uc_MessageBox.ConfirmWarning("tAtencion", "MElClienteHaSuperadoElLimiteDeCreditoDeseaVerLasFacturasPendientes");

                    if(abrirFacturasPendientesConfirm)
                    {
                        // The invoice grid is prefilled with the client code, an end date of today
                        // and the client name before it opens.
                        Frm_FacturaCobro_Grid Frm = new Frm_FacturaCobro_Grid();
                        Frm.TxtCodCliente.Text = codCliente.ToString();
                        Frm.TxtFechaFin.DateTime = DateTime.Today;
                        Frm.TxtDesCliente.Text = c.NOMBRE;

                        Frm.ShowDialog();
                        
                    }
                }
            }
        }

        private void BtBuscarMunicipoOrigen_Click(object sender, EventArgs e)
        {
            // Lets the user pick a departure municipality from the municipality list.
            Frm_MunicipiosIne Frm_Municipio = new Frm_MunicipiosIne();
            Frm_Municipio.ShowDialog();
            // A 0 from the picker (closed without a choice) leaves the code and the town name as
            // they were.
            if (Frm_Municipio.codPoblacion != 0)
            {
                TxtCodMunicipioOrigen.Text = Convert.ToString(Frm_Municipio.codPoblacion);
                TxtPoblacionSalida.Text = Frm_Municipio.descPoblacion;
            }
        }

        private void BtBuscarMunicipoDestino_Click(object sender, EventArgs e)
        {
            // Same picker as the departure one, writing to the arrival municipality and town.
            Frm_MunicipiosIne Frm_Municipio = new Frm_MunicipiosIne();
            Frm_Municipio.ShowDialog();
            // A 0 from the picker (closed without a choice) leaves the code and the town name as
            // they were.
            if (Frm_Municipio.codPoblacion != 0)
            {
                TxtCodMunicipioDestino.Text = Convert.ToString(Frm_Municipio.codPoblacion);
                TxtPoblacionLlegada.Text = Frm_Municipio.descPoblacion;
            }
        }

        private void TxtFechaLlegada_Leave(object sender, EventArgs e)
        {
            // Joins the arrival date's day with the arrival time's hours, minutes and seconds, so
            // the time editor also carries the arrival day. For example, day D with time 14:30:00
            // gives D at 14:30:00; any milliseconds are dropped.
            DateTime sFechaLlegada = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day, TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, TxtHoraLlegada.Time.Second);
            TxtHoraLlegada.Time = sFechaLlegada;
        }

        /// <summary>
        /// Adds preset price concepts to the service. It is refused when services with a case file
        /// have already been generated from this budget service.
        /// </summary>
        private void BtImportarConceptos_Click(object sender, EventArgs e)
        {
            // Comprobar si el servicio ya tiene datos de origen, en ese caso, bloquear la opción!
            int numServiciosGeneradosConExpediente = new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio);
            if(numServiciosGeneradosConExpediente > 0)
            {
                // The error alert is followed by a return, so neither the selector nor any insert
                // is reached.
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // Todo OK, abrir selector
            Modulos.MantGenerales.Frm_PrecargarConceptos_Grid Selector = new Modulos.MantGenerales.Frm_PrecargarConceptos_Grid();
            Selector.ShowDialog();

            // Each chosen row is inserted as a new price line with only concept text and VAT code
            // set. Existing lines are kept, unlike the tariff path, which deletes them first.
            DataTable dtConceptos = Selector.dtConceptos;
            foreach (DataRow r in dtConceptos.Rows)
            {
                PresupuestoServicioImporte psi = new PresupuestoServicioImporte();
                psi.COD_PRESUPUESTO = codPresupuesto;
                psi.COD_SERVICIO = codServicio;
                psi.CONCEPTO = Convert.ToString(r["CONCEPTO"]);                
                psi.COD_IVA = Convert.ToInt32(r["COD_IVA"]);                
                int value = psi.Insert();                                
            }
            // Reload so the grid shows the added lines.
            GridImportes_CargarDatos();
        }

        /// <summary>
        /// On closing an existing service, may ask whether to notify a change. New services and
        /// companies without the change-notice module skip this. The close itself is never
        /// cancelled here.
        /// </summary>
        private void Frm_PresupuestoItinerario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sEstado == "INSERT") return;
            if (!new ConsultaModulosAcceso().TieneAcceso(MODULO.CODIGO_Presupuesto_AvisarCambios, Globals.ID_COMPANY)) return;

            PresupuestoServicio ps = new ConsultaPresupuestoServicio().CargarFicha(codPresupuesto, codServicio);
            DateTime fechaServicio = TxtFechaSalida.DateTime;
            DateTime hoy = DateTime.Today;
            DateTime hoyMas2 = hoy.AddDays(2);

            // Applies only to services in state "S" whose departure lies from today's midnight
            // through midnight two days later, inclusive; e.g. closing on day D, a departure on
            // D+1 qualifies and one on D+3 does not.
            if (ps.ESTADO == "S" && fechaServicio >= hoy && fechaServicio <= hoyMas2)
            {
                Frm_AvisoCambioServicioJefeDeTrafico frm = new Frm_AvisoCambioServicioJefeDeTrafico();
                frm.ShowDialog();

                // Only an accepted dialog sends the notification, always as "UPDATE" for this
                // budget and service.
                if (frm.Aceptar)
                {
                    API api = new API();
                    JObject jsonResult = api.NotificarCambioPresupuesto(codPresupuesto, codServicio, "UPDATE");
                }
            }
        }

        private void BtConceptosAgrupados_Click(object sender, EventArgs e)
        {
            // The grouped-concepts dialog works directly on this budget and service; the grid is
            // reloaded afterwards whatever was done in it.
            Frm_PresupuestoItinerario_SeleccionConceptosAgrupados frm = new Frm_PresupuestoItinerario_SeleccionConceptosAgrupados(codPresupuesto, codServicio);
            frm.ShowDialog();
            GridImportes_CargarDatos();
        }

        private void BtGeolocalizacionSalida_Click(object sender, EventArgs e)
        {
            // Opens the coordinate picker seeded with the current departure coordinates.
            // Afterwards both coordinates are always taken from the picker, while the place name
            // is replaced only when it says to import places.
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXSalida.Text, TxtCoordYSalida.Text);
            frm.ShowDialog();
            TxtCoordXSalida.Text = frm.CoordX;
            TxtCoordYSalida.Text = frm.CoordY;
            if (frm.ImportarLugares)
            {
                TxtLugarSalida.Text = frm.Lugar;
            }
            MostrarIconosLugaresGeolocalizados();
        }

        private void BtGeolocalizacionLlegada_Click(object sender, EventArgs e)
        {
            // Same as the departure picker, but for the arrival coordinates and place name.
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXLlegada.Text, TxtCoordYLlegada.Text);
            frm.ShowDialog();
            TxtCoordXLlegada.Text = frm.CoordX;
            TxtCoordYLlegada.Text = frm.CoordY;
            if (frm.ImportarLugares)
            {
                TxtLugarLlegada.Text = frm.Lugar;
            }
            MostrarIconosLugaresGeolocalizados();
        }


        /// <summary>
        /// An icon shows only when both X and Y of its side hold some text; the text is not checked
        /// for being a valid number.
        /// </summary>
        private void MostrarIconosLugaresGeolocalizados()
        {
            ImgLugarSalidaGeolocalizado.Visible = (TxtCoordXSalida.Text != string.Empty && TxtCoordYSalida.Text != string.Empty);
            ImgLugarLlegadaGeolocalizado.Visible = (TxtCoordXLlegada.Text != string.Empty && TxtCoordYLlegada.Text != string.Empty);
        }

        /// <summary>
        /// Distance tools need all four coordinates; if any is empty the user is told and false is
        /// returned, so callers stop there.
        /// </summary>
        private bool ComprobarCoordenadasSalidaLlegadaExisten()
        {
            if(TxtCoordXSalida.Text == string.Empty || TxtCoordYSalida.Text == string.Empty || TxtCoordXLlegada.Text == string.Empty || TxtCoordYLlegada.Text == string.Empty)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MAntesDeCalcularLaDistanciaDebeIntroducirLasCoordenadasDelLugarDeSalidaYElLugarDeLlegada", UserControls.Uc_MessageBox.Tipo.Info);
                return false;
            }
            return true;
        }

        private void BtGoogleDirecciones_Click(object sender, EventArgs e)
        {
            if (!ComprobarCoordenadasSalidaLlegadaExisten()) return;
            // Sends the departure and arrival coordinates as text to the directions screen.
            Frm_Discre_GmapsInfoDirecciones frm = new Frm_Discre_GmapsInfoDirecciones(TxtCoordXSalida.Text, TxtCoordYSalida.Text, TxtCoordXLlegada.Text, TxtCoordYLlegada.Text);
            frm.ShowDialog();
            if (frm.UsarKms)
            {
                // The distance is written only if the user chose to use it; Convert.ToInt32 rounds
                // a fractional numeric value to the nearest whole number, with halves going to
                // even (12.5 gives 12, 13.5 gives 14).
                TxtKms.Text = Convert.ToInt32(frm.DistanciaKms).ToString();
            }
        }

        private void ToolTipImagen_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the two geolocation icons and the high-demand icon get tooltips; any other
            // control returns here.
            if (!(e.SelectedControl == ImgLugarSalidaGeolocalizado || e.SelectedControl == ImgLugarLlegadaGeolocalizado || e.SelectedControl == ImgAltaDemandaSalida))
                return;

            // The tooltip text is translated each time a tooltip is requested, so it follows the
            // current language.
            if (e.SelectedControl == ImgLugarSalidaGeolocalizado)
                ToolTipImagen.SetToolTip(ImgLugarSalidaGeolocalizado, Utilidades.Traducir("tLugarSalidaGeolocalizado"));
            else if (e.SelectedControl == ImgLugarLlegadaGeolocalizado)
                ToolTipImagen.SetToolTip(ImgLugarLlegadaGeolocalizado, Utilidades.Traducir("tLugarLlegadaGeolocalizado"));
            else if (e.SelectedControl == ImgAltaDemandaSalida)
                ToolTipImagen.SetToolTip(ImgAltaDemandaSalida, Utilidades.Traducir("tPrevisionDemanda"));
        }

        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the owned components are released only on an explicit dispose,
            // then the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
