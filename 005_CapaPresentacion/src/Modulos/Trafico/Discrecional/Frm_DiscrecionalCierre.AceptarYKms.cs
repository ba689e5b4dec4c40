/*
 * Runs the closing step for a discretionary service. On load, the form shows the planned service,
 * its drivers and vehicle, and the planned duration. If a closing already exists it loads the
 * saved one, otherwise it pre-fills the driver fields from the plan. Leaving the time and
 * kilometre fields recalculates totals and their differences from the plan. Accept checks times,
 * kilometres and the configured kilometre warning before it inserts or updates the closing and
 * calls CerrarServicio. CalcKms reads TxtTiempoServicio and TxtKms, so it relies on Load having
 * filled them first.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Web;
using DevExpress.XtraRichEdit.API.Native;
using System.Web.UI;
using DevExpress.Pdf;
using System.IO.Compression;
using System.Security.Cryptography;
using Google;
using HiQPdf;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalCierre : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load handler. It fills the read-only planned data, the editable driver data and the
        /// extra tabs, then closes the waiting form opened elsewhere. It uses
        /// CodigoServicioDiscrecional and SerieFactura as the key for every lookup.
        /// </summary>
        private void Frm_DiscrecionalCancelar_Load(object sender, EventArgs e)
        {
            //Consultas
            ConsultaServicioDiscrecional consServ = new ConsultaServicioDiscrecional();
            ServicioDiscrecional servDis = consServ.CargarFicha(CodigoServicioDiscrecional,SerieFactura);
            Conductor conductor1 = new ConsultaConductor().CargarFicha(servDis.COD_CONDUCTOR_1);
            // The second driver is loaded even when its code is 0. The fields are still filled
            // below and only their visibility depends on the code.
            Conductor conductor2 = new ConsultaConductor().CargarFicha(servDis.COD_CONDUCTOR_2);
            Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(servDis.COD_VEHICULO);

            
            TxtFechaLlegada.DateTime = servDis.FECHA_LLEGADA;
            TxtFechaSalida.DateTime = servDis.FECHA_SALIDA;
            TxtHoraLlegada.Time = servDis.HORA_LLEGADA;
            TxtHoraSalida.Time = servDis.HORA_SALIDA;
            TxtHoraPresentacion.Time = servDis.HORA_PRESENTACION;
            TxtNumPlazas.Text = Convert.ToString(servDis.NUM_PLAZAS);
            TxtKms.EditValue = servDis.KMS;

            // A second-driver code of 0 means there is no second driver, so its code, name and
            // label are hidden.
            if (servDis.COD_CONDUCTOR_2 == 0)
            {
                TxtCodigoConductor2.Visible = false;
                TxtNombreConductor2.Visible = false;
                LblConductor2.Visible = false;
            }
            else
            {
                TxtCodigoConductor2.Visible = true;
                TxtNombreConductor2.Visible = true;
                LblConductor2.Visible = true;
            }

            TxtCodigoConductor1.Text = Convert.ToString(conductor1.COD_CONDUCTOR);
            TxtNombreConductor1.Text = conductor1.NOMBRE;
            TxtCodigoConductor2.Text = Convert.ToString(conductor2.COD_CONDUCTOR);
            TxtNombreConductor2.Text = conductor2.NOMBRE;

            TxtCodigoVehiculo.Text = Convert.ToString(vehiculo.COD_VEHICULO);
            TxtMatricula.Text = vehiculo.MATRICULA;

            // Planned duration. Each time becomes minutes since midnight, for example 22:30 gives
            // 1350.
            double kmsMinuto = 0;
            double kmsFinalMinuto = 0;

            kmsMinuto += servDis.HORA_SALIDA.Hour * 60;
            kmsMinuto += servDis.HORA_SALIDA.Minute;

            kmsFinalMinuto += servDis.HORA_LLEGADA.Hour * 60;
            kmsFinalMinuto += servDis.HORA_LLEGADA.Minute;

            //Comprobar cambio de día
            if (TxtFechaLlegada.DateTime > TxtFechaSalida.DateTime)
            {
                TimeSpan tiempoServicio = TxtFechaLlegada.DateTime.Subtract(TxtFechaSalida.DateTime);

                kmsFinalMinuto += (24 * tiempoServicio.TotalDays) * 60;
                
            }

            TxtTiempoServicio.Text = ((kmsFinalMinuto - kmsMinuto) / 60).ToString();


            ConsultaServicioDiscrecionalCierre consCierre = new ConsultaServicioDiscrecionalCierre();
            // With a saved closing, the driver fields show the stored values. Otherwise they start
            // from the planned service so the user only corrects what changed.
            if (consCierre.Existe(CodigoServicioDiscrecional, SerieFactura))
            {
                 ServicioDiscrecionalCierre cierre = consCierre.CargarFicha(CodigoServicioDiscrecional, SerieFactura);
                TxtFechaLlegadaConductor.DateTime = cierre.FECHA_FIN;
                TxtFechaSalidaConductor.DateTime = cierre.FECHA_INI;
                TxtFechaSalidaConductor.DateTime = cierre.FECHA_INI;
                // The departure toward the service always comes from the service record, even when
                // a closing exists. One DateTime fills both the date control and the time control.
                TxtFechaSalidaHaciaServicioConductor.DateTime = servDis.FECHA_HORA_SALIDA_HACIA_SERVICIO;
                // A presentation time of DateTime.MinValue means none was stored, so the control
                // keeps its current value.
                if (cierre.HORA_PRESENTA != DateTime.MinValue)
                    TxtHoraPresentaConductor.Time = cierre.HORA_PRESENTA;
                
                TxtHoraLlegadaConductor.Time = cierre.HORA_LLEGADA;
                TxtHoraSalidaConductor.Time = cierre.HORA_SALIDA;
                TxtHoraSalidaHaciaServicioConductor.Time = servDis.FECHA_HORA_SALIDA_HACIA_SERVICIO;
                TxtNumPlazasConductor.Text =cierre.NUM_PLAZAS.ToString();
                TxtKmsIniciales.Text =cierre.KMS_INICIO.ToString();
                TxtKmsFinales.Text=cierre.KMS_FIN.ToString();
                // Recomputes total kilometres and the time differences from the values just
                // loaded.
                CalcKms();
                ChkBloqueado.Checked = cierre.BLOQUEADO;
                ChkNoMostrar.Checked = cierre.NO_SHOW;
                TxtNotas.Text = cierre.NOTAS;
                TxtKmsIniPro.EditValue = cierre.KMS_INICIO_PROVEEDOR_GPS;
                TxtKmsFinPro.EditValue = cierre.KMS_FIN_PROVEEDOR_GPS;
                TxtEnvioWs.Text = cierre.ENVIO_PROVEEDOR_GPS;
                TxtRecepcionWs.Text = cierre.RECEPCION_PROVEEDOR_GPS;
                // A stored customer signature makes its button visible and is kept in
                // FirmaCliente, FirmaNombre and FirmaNIF for that button.
                if(cierre.FIRMA_CLIENTE != null)
                {
                    BtFirmaCliente.Visible = true;
                    FirmaCliente = cierre.FIRMA_CLIENTE;
                    FirmaNombre = cierre.FIRMA_NOMBRE;
                    FirmaNIF = cierre.FIRMA_NIF;
                }
                BtEliminarCierre.Visible = true;

                // One access check controls both the GPS-provider kilometre recovery button and
                // its tab, but only for an existing closing. A new closing always hides the
                // button.
                bool acceso = Utilidades.AccesoRecuperarKmsProveedor();
                BtRecuperarKms.Visible= acceso;
                TabKmsProveedor.PageVisible = acceso;
            }
            else
            {
                TxtFechaLlegadaConductor.DateTime = servDis.FECHA_LLEGADA;
                TxtFechaSalidaConductor.DateTime = servDis.FECHA_SALIDA;
                TxtFechaSalidaHaciaServicioConductor.DateTime = servDis.FECHA_HORA_SALIDA_HACIA_SERVICIO;
                TxtHoraPresentaConductor.Time = servDis.HORA_PRESENTACION;
                TxtHoraLlegadaConductor.Time = servDis.HORA_LLEGADA;
                TxtHoraSalidaConductor.Time = servDis.HORA_SALIDA;
                TxtHoraSalidaHaciaServicioConductor.Time=servDis.FECHA_HORA_SALIDA_HACIA_SERVICIO;

                TxtNumPlazasConductor.Text = servDis.NUM_PLAZAS.ToString();
                BtRecuperarKms.Visible = false;
            }
            BtAbrirServicio.Visible = MostrarBotonServicio;
            //Cargo datos Incidencias
            CargarDatosIncidencias(CodigoServicioDiscrecional, SerieFactura);

            //Cargo datos Dietas
            CargarDatosDietas(CodigoServicioDiscrecional, SerieFactura);

            //Cargo datos Gastos
            CargarDatosGastos(CodigoServicioDiscrecional, SerieFactura);

            //Cargo datos pestaña Facturacion Cliente
            CargarDatosFacturacionCliente();
            //Compruebo la visibilidad de la pestaña Colaborador y cargo los datos de facturacion al colaborador si se necesita
            Vehiculo vehi = new ConsultaVehiculo().CargarFicha(new ConsultaServicioDiscrecional().CargarFicha(CodigoServicioDiscrecional, SerieFactura).COD_VEHICULO);
            // Vehicles whose type is anything other than "P" show the collaborator billing tab and
            // load its data.
            if (vehi.TIPO != "P")
            {
                TabFacturacionColaborador.PageVisible = true;
                PestanaFacturacionColaborador();
            }
            TxtKmsIniciales.Focus();

            // The route button appears only when the planned arrival date and time are before the
            // local current time. Seconds are set to zero.
            if(Utilidades.CompanyConAlgunModuloDeLocalizacion())
            {
                DateTime hora = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month,
                    TxtFechaLlegada.DateTime.Day, TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, 0);
                if (hora < DateTime.Now)
                    BtVerRecorrido.Visible = true;
            }

            //Compruebo si tiene Cambio de vehiculo
            ConsultaServDiscreConductorCambioVehiculo consCambio = new ConsultaServDiscreConductorCambioVehiculo();
            // A recorded vehicle change fills the old and new vehicles with their plates and the
            // reason, then shows and selects that tab.
            if (consCambio.Existe(CodigoServicioDiscrecional, SerieFactura))
            {
                ServDiscreConductorCambioVehiculo cambio = consCambio.CargarFicha(CodigoServicioDiscrecional, SerieFactura);
                TxtCodVehiculoAnterior.Text = cambio.COD_VEHICULO_OLD.ToString();
                TxtDescVehiculoAnterior.Text = new ConsultaVehiculo().CargarFicha(cambio.COD_VEHICULO_OLD).MATRICULA;
                TxtCodVehiculoNuevo.Text= cambio.COD_VEHICULO_NEW.ToString();
                TxtDescVehiculoNuevo.Text= new ConsultaVehiculo().CargarFicha(cambio.COD_VEHICULO_NEW).MATRICULA;
                TxtMotivo.Text= cambio.MOTIVO;
                TabCambioVehiculo.PageVisible = true;
                Tabs.SelectedTabPage = TabCambioVehiculo;

            }

            // This runs after the tabs above are made visible, so users without permission to see
            // traffic prices lose both billing tabs and expenses whatever was set earlier.
            if(!Utilidades.PuedoVerPreciosTrafico())
            {
                TabFacturacionCliente.PageVisible = false;
                TabFacturacionColaborador.PageVisible = false;
                TabGastos.PageVisible = false;
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the closing. It stops at the first failed check: form validation, then time order,
        /// then kilometre order, then the configured kilometre-difference warning.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Me cuadro las horas y fechas
            List<string> ignore = new List<string>();
            // These control names go to ValidarFormularios.ValidarForm together with the form.
            ignore.Add(TxtKmsIniciales.Name);
            ignore.Add(TxtKmsFinales.Name);
            ignore.Add(TxtHoraSalidaConductor.Name);
            ignore.Add(TxtHoraLlegadaConductor.Name);
            ignore.Add(TxtNumPlazas.Name);

            // If validation fails, nothing is saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, ignore.ToArray()))
            {
                
            }
            else
            {
                //COmprobar que la presentacion no sea superior a la Hora de salida
                //y que la llegada no sea anterior a la salida

                DateTime horaPresenta = Utilidades.JuntarDateAndTime(TxtFechaSalidaConductor.DateTime, TxtHoraPresentaConductor.Time);
                DateTime horaSalida = Utilidades.JuntarDateAndTime(TxtFechaSalidaConductor.DateTime, TxtHoraSalidaConductor.Time);
                DateTime horaLlegda = Utilidades.JuntarDateAndTime(TxtFechaLlegadaConductor.DateTime, TxtHoraLlegadaConductor.Time); 
                DateTime horaSalidaHostServicio = Utilidades.JuntarDateAndTime(TxtFechaSalidaHaciaServicioConductor.DateTime, TxtHoraSalidaHaciaServicioConductor.Time);


                // Required order is presentation ≤ departure ≤ arrival. Equal values pass.
                if (horaPresenta>horaSalida || horaSalida>horaLlegda)
                {
                    Uc_MessageBox.Alert("tError", "MLaHoraDeSalidaNoPuedeSerAnteriorALaDePresentacionNiLaDeLlegadaAnteriorALaDeSalida", Uc_MessageBox.Tipo.Error);
                }
                else if ((TxtKmsIniciales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniciales.Text) : 0) > (TxtKmsFinales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinales.Text) : 0))
                {
                    Uc_MessageBox.Alert("tError", "MKilometrosFinalesNoMenoresIniciales", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // If the user declines the large-difference warning, the method returns
                    // without saving and the form stays open.
                    if (!AvisoLimiteKms())
                        return;

                    ConsultaServicioDiscrecionalCierre consCierre = new ConsultaServicioDiscrecionalCierre();
                    // The same object is filled from the controls and then either inserted or
                    // updated, depending on whether a closing exists for the key.
                    ServicioDiscrecionalCierre servCierre = consCierre.CargarFicha(CodigoServicioDiscrecional, SerieFactura);

                    servCierre.HORA_PRESENTA = TxtHoraPresentaConductor.Time;
                    servCierre.HORA_SALIDA = TxtHoraSalidaConductor.Time;
                    servCierre.HORA_LLEGADA = TxtHoraLlegadaConductor.Time;
                    servCierre.FECHA_INI = TxtFechaSalidaConductor.DateTime;
                    servCierre.FECHA_FIN = TxtFechaLlegadaConductor.DateTime;
                    servCierre.KMS_INICIO = TxtKmsIniciales.Text.Length>0? Convert.ToDecimal(TxtKmsIniciales.Text) : 0;
                    servCierre.KMS_FIN = TxtKmsFinales.Text.Length>0? Convert.ToDecimal(TxtKmsFinales.Text) : 0;
                    // The seat count is converted without an empty check, unlike the kilometre
                    // fields.
                    servCierre.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazasConductor.Text);
                    servCierre.BLOQUEADO = ChkBloqueado.Checked;
                    servCierre.NO_SHOW = ChkNoMostrar.Checked;
                    servCierre.NOTAS = TxtNotas.Text;
                    servCierre.KMS_INICIO_PROVEEDOR_GPS = TxtKmsIniPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniPro.Text) : 0;
                    servCierre.KMS_FIN_PROVEEDOR_GPS = TxtKmsFinPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinPro.Text) : 0;
                    // Tracking kilometres are written only when both GPS readings are positive,
                    // for example 1350 − 1200 = 150. Otherwise the loaded value is kept.
                    if (servCierre.KMS_FIN_PROVEEDOR_GPS > 0 && servCierre.KMS_INICIO_PROVEEDOR_GPS > 0)
                        servCierre.KMS_TRACKING = servCierre.KMS_FIN_PROVEEDOR_GPS - servCierre.KMS_INICIO_PROVEEDOR_GPS;
                    servCierre.ENVIO_PROVEEDOR_GPS = TxtEnvioWs.Text;
                    servCierre.RECEPCION_PROVEEDOR_GPS = TxtRecepcionWs.Text;


                    // A new service object carries only the key and the combined
                    // departure-toward-service time into CerrarServicio.
                    ServicioDiscrecional servDis = new ServicioDiscrecional();
                    servDis.FECHA_HORA_SALIDA_HACIA_SERVICIO= horaSalidaHostServicio;
                    servDis.COD_SERV_DISCRE = CodigoServicioDiscrecional;
                    servDis.SERIE_FACT = SerieFactura;

                    if (consCierre.Existe(CodigoServicioDiscrecional, SerieFactura))
                    {
                        servCierre.Update(CodigoServicioDiscrecional, SerieFactura);
                        servDis.CerrarServicio();
                    }
                    else
                    {
                        servCierre.Insert(CodigoServicioDiscrecional, SerieFactura);
                        servDis.CerrarServicio();
                    }
                    // Closes the form only after a successful save.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// When leaving the driver's arrival time on a single-day service, an arrival earlier than
        /// departure is reset to 00:00 and focus returns so the user re-enters it.
        /// </summary>
        private void TxtHoraLlegadaConductor_Leave(object sender, EventArgs e)
        {
            if (TxtHoraLlegadaConductor.Time < TxtHoraSalidaConductor.Time && TxtFechaSalidaConductor.DateTime == TxtFechaLlegadaConductor.DateTime)
            {
                // Subtracting the current hour and minute leaves the same date at midnight, with
                // seconds untouched.
                TxtHoraLlegadaConductor.Time = TxtHoraLlegadaConductor.Time.AddHours(-TxtHoraLlegadaConductor.Time.Hour);
                TxtHoraLlegadaConductor.Time = TxtHoraLlegadaConductor.Time.AddMinutes(-TxtHoraLlegadaConductor.Time.Minute);
                TxtHoraLlegadaConductor.Focus();
            }
            else
            {
                double kmsMinuto = 0;
                double kmsFinalMinuto = 0;
                kmsMinuto += TxtHoraSalidaConductor.Time.Hour * 60;
                kmsMinuto += TxtHoraSalidaConductor.Time.Minute;

                kmsFinalMinuto += TxtHoraLlegadaConductor.Time.Hour * 60;
                kmsFinalMinuto += TxtHoraLlegadaConductor.Time.Minute;

                //Comprobar cambio de día
                if (TxtFechaLlegadaConductor.DateTime > TxtFechaSalidaConductor.DateTime)
                {
                    // Adds a single day of 1440 minutes however far apart the dates are, while
                    // CalcKms scales by the real day difference.
                    kmsFinalMinuto += 1440;
                }

                TxtTiempoServicioConductor.Text = ((kmsFinalMinuto - kmsMinuto) / 60).ToString();
                // A positive result means the driver took longer than planned. Example: 3.5 − 2.75
                // = 0.75 hours.
                TxtDiferenciasTiempo.Text = (Convert.ToDouble(TxtTiempoServicioConductor.Text) - Convert.ToDouble(TxtTiempoServicio.Text)).ToString();
            }
        }

        private void TxtKmsFinales_Leave(object sender, EventArgs e)
        {

            // The check runs only when both readings are present. A final reading below the
            // initial one clears the final box and refocuses it, and CalcKms is skipped.
            if (TxtKmsFinales.Text.Length > 0 && TxtKmsIniciales.Text.Length > 0)
            {
                //Compruebo que el km Final no sea menor al inicial

                decimal hasta = Convert.ToDecimal(TxtKmsFinales.Text);
                decimal desde = Convert.ToDecimal(TxtKmsIniciales.Text);

                if (hasta < desde)
                {
                    TxtKmsFinales.Text = string.Empty;
                    TxtKmsFinales.Focus();
                }
                else
                {
                    CalcKms();
                }
            }
        }

        /// <summary>
        /// Recomputes the driver's kilometres, their difference from the planned TxtKms, the
        /// driver's service time and its difference from the planned time. It is used from Load and
        /// from the leave handlers.
        /// </summary>
        private void CalcKms()
        {
            decimal iniciales;
            iniciales = 0;
            decimal finales;
            finales = 0;

            // Empty boxes count as 0, so a missing final reading gives a negative total.
            if (TxtKmsIniciales.Text != "")
                iniciales = Convert.ToDecimal(TxtKmsIniciales.Text);

            if (TxtKmsFinales.Text != "")
                finales = Convert.ToDecimal(TxtKmsFinales.Text);

            decimal totalKm = finales - iniciales;

            // Example: readings 10000 and 10250 give 250 km. Against a planned 230 km, the
            // difference is 20.
            decimal diferenciasKm = totalKm - Convert.ToDecimal(TxtKms.Text);
            TxtKmsTotal.Text = totalKm.ToString();
            TxtDiferenciasKms.Text = diferenciasKm.ToString();

            double kmsMinuto = 0;
            double kmsFinalMinuto = 0;
            kmsMinuto += TxtHoraSalidaConductor.Time.Hour * 60;
            kmsMinuto += TxtHoraSalidaConductor.Time.Minute;

            kmsFinalMinuto += TxtHoraLlegadaConductor.Time.Hour * 60;
            kmsFinalMinuto += TxtHoraLlegadaConductor.Time.Minute;
            //Comprobar cambio de día
            if (TxtFechaLlegadaConductor.DateTime > TxtFechaSalidaConductor.DateTime)
            {
                TimeSpan tiempoServicio = TxtFechaLlegadaConductor.DateTime.Subtract(TxtFechaSalidaConductor.DateTime);

                kmsFinalMinuto += (24 * tiempoServicio.TotalDays) * 60;

            }

            TxtTiempoServicioConductor.Text = ((kmsFinalMinuto - kmsMinuto) / 60).ToString();
            TxtDiferenciasTiempo.Text = (Convert.ToDouble(TxtTiempoServicioConductor.Text) - Convert.ToDouble(TxtTiempoServicio.Text)).ToString();
        }

        /// <summary>
        /// Returns true to continue saving. Returns false only when the user rejects the warning
        /// about a large kilometre difference.
        /// </summary>
        private bool AvisoLimiteKms()
        {
            //Queremos poner aviso al finalizar servicios con kilómetros cuando la diferencia km final - km inicio 
            //sea superior al valor del parámetro, por defecto debe ponerse un valor ficticio muy alto, a fin de que pueda desecharse esta opción.
            CompanyConfigDriver logicaconfig = new ConsultaCompanyConfigDriver().CargarFicha();
            // A configured limit of 0 turns the warning off entirely.
            if (logicaconfig.AVISO_NUMERO_CIERRE_KMS == 0)
                return true;

            decimal iniciales;
            iniciales = 0;
            decimal finales;
            finales = 0;

            if (TxtKmsIniciales.Text != "")
                iniciales = Convert.ToDecimal(TxtKmsIniciales.Text);

            if (TxtKmsFinales.Text != "")
                finales = Convert.ToDecimal(TxtKmsFinales.Text);

            decimal totalKm = finales - iniciales;
            // Strictly greater: with a limit of 500, a total of 500 passes silently and 501 asks
            // for confirmation.
            if (totalKm > logicaconfig.AVISO_NUMERO_CIERRE_KMS)
            {
                return Uc_MessageBox.Confirm("tAtencion", "MLaDiferenciaEntreInicioYFinEsMuyGrandeDeseaContinuar");
            }
            else return true;
        }

        /// <summary>
        /// Changing the driver's departure time refreshes all kilometre and time totals through
        /// CalcKms.
        /// </summary>
        private void TxtHoraSalidaConductor_Leave(object sender, EventArgs e)
        {
            CalcKms();
        }

        private void TxtFechaLlegadaConductor_Leave(object sender, EventArgs e)
        {
        }
    }
}
