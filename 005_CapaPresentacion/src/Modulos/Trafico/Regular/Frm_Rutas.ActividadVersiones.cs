/*
 * Implements part of the route editing form: checking code fields, opening lookup and detail
 * dialogs, and running the activity and audit-history tabs. When a code box loses focus, its
 * description is looked up through a query object, and a code that does not resolve is cleared and
 * gets the focus back. Grid buttons read the single selected row, open a modal dialog and often
 * reload the grid once it closes. The activity and history grids draw their image columns in
 * CustomUnboundColumnData from hidden data columns, so those columns must be added and filled
 * before the data is bound. Most actions are keyed on the form's CodServRuta, and the audit report
 * is built after briefly switching the global Servidor.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using HiQPdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Google.Cloud.Storage.V1;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlTypes;
using Capa_Presentacion.Modulos.Trafico.Compass;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Reports;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        //Codigo
        #region TXTCODIGO
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            // In read-only mode the typed code is not checked and the description box keeps
            // whatever it already shows.
            if (SoloLectura) return;
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != String.Empty)
            {
                string s = txt.Text;
                ConsultaServicioTipo consulta = new ConsultaServicioTipo();
                // An unknown code shows an error, clears both boxes and puts the focus back in the
                // code box, so the user can only leave it empty or with a code that exists.
                if (consulta.Existe(s))
                {
                    ServicioTipo f = consulta.CargarFicha(s);
                    TxtTipoServicioDesc.Text = f.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtTipoServicioDesc.Text = String.Empty;
                    txt.Focus();
                }
            }
            else
            {
                // An emptied code also clears its description, which stops a stale description
                // from being left on screen.
                TxtTipoServicioDesc.Text = String.Empty;
            }
        }
        #endregion

        //Cliente
        #region TXTCLIENTE        
        private void BtBuscarPlaca_Click(object sender, EventArgs e)
        {
            // Nothing happens without a client; the text is assumed to be numeric, because
            // Convert.ToInt32 throws on anything else.
            if (TxtCliente.Text.Length == 0)
                return;
            Utilidades.MostrarWaitingForm();
            int iCliente = Convert.ToInt32(TxtCliente.Text);
            Frm_Cliente_Placa form = new Frm_Cliente_Placa(iCliente);
            form.ShowDialog();
            // The plate box is only overwritten when the dialog returns a non-empty description,
            // so closing the dialog without choosing keeps the current plate.
            if (form.DescripcionPlaca != String.Empty)
                TxtPlaca.Text = form.DescripcionPlaca;
        }
        #endregion

        //Panel Descripcion.
        #region PANEL DESCRIPCION
        private void BtAceptarPanelDescripcion_Click(object sender, EventArgs e)
        {
            PnlDescripcion.Visible = false;
        }
        #endregion

        //RutaLineaRegular
        #region TXTCODLINEAREGULAR
        private void TxtCodServRutaLineaRegular_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same search as the button, but only when the form is editable.
            if (SoloLectura) return;            
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodServRutaLineaRegular, TxtDescRutaLineaRegular, "SERV_RUTA_LINEA_REGULAR");                
            }
        }

        private void BtLineaRegular_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodServRutaLineaRegular, TxtDescRutaLineaRegular, "SERV_RUTA_LINEA_REGULAR");
        }

        private void TxtCodServRutaLineaRegular_Leave(object sender, EventArgs e)
        {
            // Same check as the service-type box, but the code is parsed as an integer first, so
            // non-numeric text throws instead of showing the not-found alert.
            if (SoloLectura) return;
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != String.Empty)
            {
                int iCod = Convert.ToInt32(txt.Text);
                ConsultaServRutaLineaRegular consulta = new ConsultaServRutaLineaRegular();
                if (consulta.Existe(iCod))
                {
                    ServRutaLineaRegular f = consulta.CargarFicha(iCod);
                    TxtDescRutaLineaRegular.Text = f.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtDescRutaLineaRegular.Text = String.Empty;
                    txt.Focus();
                }
            }
            else
            {
                TxtDescRutaLineaRegular.Text = String.Empty;
            }
        }
        #endregion       

        private void Frm_Rutas_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the whole form from any control that passes the key on to the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void BtAnadirLineaRegular_Click(object sender, EventArgs e)
        {
            // Opens the same search as the route-line button, with two extra arguments passed to
            // FormBuscar.
            Utilidades.FormBuscar(TxtCodServRutaLineaRegular, TxtDescRutaLineaRegular, "SERV_RUTA_LINEA_REGULAR", false, true);
        }

        private void BtAnadirVehiculo_Click(object sender, EventArgs e)
        {     
        }

        private void BtAnadirTipo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipo, TxtTipoDesc, "VEHICULO_TIPO", false, true);
        }

        private void BtAnadirConductor_Click(object sender, EventArgs e)
        {
        }

        private void BtAnyadirAsistente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE", false, true);
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            // Si estamos editando no hacer comprobación
            if (Estado == "UPDATE") return;

            if (TxtCodigo.Text.Length > 0)
            {
                int iCod = Convert.ToInt32(TxtCodigo.Text);
                ConsultaServicioRuta consulta = new ConsultaServicioRuta();
                // A duplicate code shows an error and returns the focus, but the typed value is
                // left in place for the user to change.
                if (consulta.Existe(iCod))
                {
                    Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                }
            }            
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Leaving the cancel button sends the focus back to the code box, so tabbing past the
            // last button wraps round to the first field.
            TxtCodigo.Focus();
        }

        private void BtListadoAsistencia_Click(object sender, EventArgs e)
        {         
            ConsultaServRutaParada consulta = new ConsultaServRutaParada();
            int iNumPersonas = consulta.ContarPersonasParadasRuta(CodServRuta);
            // With no people registered at the route's stops there is nothing to record, so only a
            // warning is shown and the attendance dialog is not opened.
            if (iNumPersonas == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayUsuariosRegistradosAEstaRuta", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Frm_GestionarAsistencia form = new Frm_GestionarAsistencia(CodServRuta);
            form.ShowDialog();
        }

        private void ComprobarAvisoCliente()
        {
            if (TxtCliente.Text != String.Empty)
            {                
                // Loads the client record once and uses it for both the notice and the client name
                // passed to the invoice window.
                int iCliente = System.Convert.ToInt32(TxtCliente.Text);
                ConsultaCliente consultaCliente = new ConsultaCliente();
                Capa_Negocio.Cliente clienteAux = consultaCliente.CargarFicha(iCliente);
                string sAviso = clienteAux.AVISO;
                // The notice text is shown as it is stored, with no translation tag, and only when
                // it is not empty.
                if (sAviso != String.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", sAviso, Uc_MessageBox.Tipo.Info);
                }
                
                // The credit check runs whether or not a notice was shown. If the user accepts,
                // the pending-invoice grid opens with the client code, the client name and today
                // as the end date already filled in.
                if (consultaCliente.HaSuperadoLimiteDeCredito(iCliente))
                {
                    bool bOpcion = Uc_MessageBox.ConfirmWarning("tAtencion", "MElClienteHaSuperadoElLimiteDeCreditoDeseaVerLasFacturasPendientes");

                    if (bOpcion)
                    {
                        Modulos.Facturacion.Frm_FacturaCobro_Grid f_cobro = new Modulos.Facturacion.Frm_FacturaCobro_Grid();
                        f_cobro.TxtCodCliente.Text = iCliente.ToString();
                        f_cobro.TxtFechaFin.DateTime = DateTime.Today;
                        f_cobro.TxtDesCliente.Text = clienteAux.NOMBRE;

                        f_cobro.ShowDialog();
                    }
                }                
            }
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Opens the stop-punctuality dialog for the current route.
            Frm_PuntualidadParadas form = new Frm_PuntualidadParadas(CodServRuta);           
            form.ShowDialog();
        }           

        private void BtVerRecorrido_Click(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvServiciosRuta.GetSelectedRows();
            // Works only with exactly one selected row, and the auto-filter row is skipped because
            // it has no service data.
            if (filasSeleccionadas.Length != 1)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int iCodServicioReiteracion = Convert.ToInt32(gvServiciosRuta.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_REITERACION"));

            //Obtengo la fecha y hora de salida y llegada.            
            ConsultaServReiteracion consulta = new ConsultaServReiteracion();
            ServReiteracion reiteracionAux = consulta.CargarFicha(iCodServicioReiteracion);
            // The start time joins the departure date with the call-in hour and minute, and the
            // seconds are set to zero; for example, a call-in time of 07:45:30 becomes 07:45:00 on
            // the departure day.
            DateTime oDatetimeIni = new DateTime(reiteracionAux.FECHA_SALIDA.Year, reiteracionAux.FECHA_SALIDA.Month, reiteracionAux.FECHA_SALIDA.Day, reiteracionAux.HORA_PRESENTA.Hour, reiteracionAux.HORA_PRESENTA.Minute, 0);
            DateTime oDatetimeFin = new DateTime(reiteracionAux.FECHA_LLEGADA.Year, reiteracionAux.FECHA_LLEGADA.Month, reiteracionAux.FECHA_LLEGADA.Day, reiteracionAux.HORA_LLEGADA.Hour, reiteracionAux.HORA_LLEGADA.Minute, 0);

            //Si tenemos los kilometros del cierre, entonces que se use la hora de cierre de reiteracion en vez de presentacion y hora de llegada.
            ConsultaServReiteracionCierre consultaCierre = new ConsultaServReiteracionCierre();
            // When a closing record exists, its start and end dates and times replace both limits,
            // so the track covers the closed period and not the planned one.
            if (consultaCierre.Existe(iCodServicioReiteracion))
            {
                ServReiteracionCierre reiteracionCierreAux = consultaCierre.CargarFicha(iCodServicioReiteracion);
                oDatetimeIni = new DateTime(reiteracionCierreAux.FECHA_INI.Year, reiteracionCierreAux.FECHA_INI.Month, reiteracionCierreAux.FECHA_INI.Day, reiteracionCierreAux.HORA_PRESENTA.Hour, reiteracionCierreAux.HORA_PRESENTA.Minute, 0);
                oDatetimeFin = new DateTime(reiteracionCierreAux.FECHA_FIN.Year, reiteracionCierreAux.FECHA_FIN.Month, reiteracionCierreAux.FECHA_FIN.Day, reiteracionCierreAux.HORA_LLEGADA.Hour, reiteracionCierreAux.HORA_LLEGADA.Minute, 0);
            }

            // The vehicle always comes from the service record, even when the time window came
            // from the closing record.
            int iCodVehiculo = reiteracionAux.COD_VEHICULO;
            ConsultaVehiculoLocalizacion consultaVehiculoLocalizacion = new ConsultaVehiculoLocalizacion();
            //El vehiculo tiene las coordenadas del recorrido, hay que ajustar los margenes para obtenerlas
            DataTable dtbRecorrido = consultaVehiculoLocalizacion.ObtenerRecorridoVehiculo(iCodVehiculo, oDatetimeIni, oDatetimeFin);

            // Without positions nothing is drawn; this return also keeps the trailing-character
            // removal below from running on an empty string.
            if (dtbRecorrido.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", Uc_MessageBox.Tipo.Info);
                return;
            }            

            string sRecorrido = string.Empty;

            //Coordenadas
            //latX!longY!FECHA_HORA|latX2!longY2!FECHA_HORA2
            foreach (DataRow rw in dtbRecorrido.Rows)
            {
                // Each position becomes latitude!longitude!timestamp followed by a pipe; for
                // example, two rows give "40.1!-3.7!t1|40.2!-3.6!t2|", and the Remove call then
                // strips the last pipe.
                string sCoordenada = Convert.ToString(rw["LATITUD"]) + "!" + Convert.ToString(rw["LONGITUD"]) + "!" + Convert.ToString(rw["FECHA_HORA"]) + "|";
                sRecorrido += sCoordenada;
            }
            //Quitamos el ultimo caracter:
            sRecorrido = sRecorrido.Remove(sRecorrido.Length - 1);

            //Obtenemos los puntos de la ruta.
            string sPuntos = string.Empty;
            DataTable dtbPuntos = new ConsultaServRutaParada().ConsultaGrid(reiteracionAux.COD_SERV_RUTA);
            foreach (DataRow rw in dtbPuntos.Rows)
            {
                // Stops use the same ! separator, but the third field is the stop time formatted
                // by HoraToString, then " - " and the place name, which gives the map a label for
                // each stop.
                string sCoordenada2 = Convert.ToString(rw["COOR_X"]) + "!" + Convert.ToString(rw["COOR_Y"]) + "!" + Utilidades.HoraToString(Convert.ToDateTime(rw["HORA_PARADA"])) + " - " + Convert.ToString(rw["LUGAR_PARADA"]) + "|";
                sPuntos += sCoordenada2;
            }

            // The map receives the track and the stops as two pipe-separated strings, set through
            // properties before the modal display.
            Frm_Mapa form = new Frm_Mapa("");
            form.Recorrido = sRecorrido;
            form.Puntos = sPuntos;            
            form.ShowDialog();

        }

        private void BtParte_Click(object sender, EventArgs e)
        {            
            // Impresion builds the report for this route and returns a path, which Frm_Report then
            // opens.
            string sRuta = (new Reports.Impresion()).PartesTrabajoColombia_RUTA(this.CodServRuta);
            Frm_Report form = new Frm_Report(sRuta);
            form.ShowDialog();
        }

        private void BtBuscarReferencia_Click(object sender, EventArgs e)
        {
            if (TxtCliente.Text != String.Empty)
            {
                ConsultaPresupuesto consulta = new ConsultaPresupuesto();
                int iCliente = Convert.ToInt32(TxtCliente.Text);
                // The reference search gets the client through iInt1. TxtReferencia is then set to
                // whatever sDescripcion holds when the dialog closes, with no empty check, unlike
                // the plate lookup.
                if (iCliente > 0)
                {
                    Comunes.Frm_Buscar form = new Capa_Presentacion.Comunes.Frm_Buscar("CLIENTE_REFERENCIA");
                    form.iInt1 = iCliente;
                    form.ShowDialog();
                    TxtReferencia.Text = form.sDescripcion;
                }
            }
        }

        private void BtCambiarRecursos_Click(object sender, EventArgs e)
        {
            Frm_Ruta_CambiarRecurso form = new Frm_Ruta_CambiarRecurso(this.CodServRuta);
            form.ShowDialog();
            // The route form closes after the resource-change dialog, whatever that dialog did.
            this.Close();
        }

        private void AsignarReferenciaCliente()
        {
            if (TxtCliente.Text != String.Empty)
            {
                int iCliente = Convert.ToInt32(TxtCliente.Text);
                ConsultaClienteReferencia consultaReferencia = new ConsultaClienteReferencia();
                DataTable dtbReferencias = consultaReferencia.ConsultaGrid(iCliente);
                // A single reference is filled in automatically; with two or more, nothing is
                // filled and the user must pick one.
                if (dtbReferencias.Rows.Count == 1)
                {
                    TxtReferencia.Text = dtbReferencias.Rows[0]["DESCRIPCION"].ToString();
                }
                else if (dtbReferencias.Rows.Count == 0)
                {
                    // With no references, the user is sent to the reference maintenance form and
                    // the method calls itself again, so it keeps prompting for as long as the
                    // client still has none.
                    Uc_MessageBox.AlertMensajeNoTag("Atención", "El cliente no tiene ninguna referencia. Introduzca una para poder dar de alta el servicio.", Uc_MessageBox.Tipo.Error);
                    Modulos.MantPrincipales.Cliente.Frm_ClienteReferencia form = new Modulos.MantPrincipales.Cliente.Frm_ClienteReferencia(iCliente);
                    form.ShowDialog();
                    AsignarReferenciaCliente();
                }
            }
        }

        private void BtEliminarServiciosFuturos_Click(object sender, EventArgs e)
        {
            //Confirmar funcion
            bool bOpcion = Uc_MessageBox.Confirm("tAtencion", "MSeVanAEliminarServiciosSinAsignarDeseaContinuar");
            // Deletion needs two steps: the confirmation and then a correct password. Refusing
            // either one leaves the services untouched.
            if (!bOpcion) return;            

            // Solicitar Clave
            Comunes.Frm_MasterPassword formPassword = new Comunes.Frm_MasterPassword();
            formPassword.ShowDialog();
            if (!formPassword.Correcto) return;

            //Ahora que ha confirmado, eliminamos     
            ServReiteracion reiteracion = new ServReiteracion();
            // Only services with no assignment and dated in the future are deleted for this route,
            // and the services grid is reloaded afterwards to show the result.
            reiteracion.DeleteReiteracionesSinAsignarEnElFuturo(CodServRuta);

            GridServiciosRuta_CargarDatos(CodServRuta);
        }

        private void ChkIncluirPasajeros_CheckedChanged(object sender, EventArgs e)
        {
        }

        // IMG_CIERRE: icono cuando hay kilometros de inicio
        private void gvServiciosRuta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {            
            // The closing icon appears only when KMS_INICIO is a positive number; null, DBNull,
            // zero or negative values leave the cell empty.
            if (e.Column.Name == "colIMG_CIERRE")            
            {
                object unboundValue = gvServiciosRuta.GetListSourceRowCellValue(e.ListSourceRowIndex, "KMS_INICIO");
                if (unboundValue == null || unboundValue == System.DBNull.Value) return;
                if (Convert.ToInt32(unboundValue) > 0)
                {
                    e.Value = (object)ImgListTotal.Images[1];
                }
            }

        }

        #region ACTIVIDAD
        private void CargarTabActividad()
        {
            // The columns are rebuilt on every load, so calling this again after a dialog does not
            // duplicate them.
            gvActividad.Columns.Clear();
            // These four data columns are added with width zero and false because they exist only
            // to be read: the image handler reads the type, completed flag and document code, and
            // opening or deleting an activity reads COD_ACTIVIDAD.
            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_REALIZADA", Utilidades.Traducir("tCompletada"), 10, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Utilidades.Traducir("tTipo"), 11, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Utilidades.Traducir("tDocumento"), 12, 20);
            Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);
            Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Utilidades.Traducir("tFecha"), 30, 100);

            // Removing the handler before adding it stops it from being attached again on each
            // reload, which would make it run several times per cell.
            gvActividad.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);
            gvActividad.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);
            System.Data.DataTable dtb = (new ConsultaServRutaActividad()).ConsultaGrid(CodServRuta);
            // CHK_REALIZADA turns the boolean REALIZADA into 1 or 0, and the completed-icon column
            // tests that number.
            dtb.Columns.Add("CHK_REALIZADA", typeof(int));
            foreach (DataRow r in dtb.Rows) r["CHK_REALIZADA"] = Convert.ToBoolean(r["REALIZADA"]) ? 1 : 0;

            // The table is bound only after CHK_REALIZADA is filled, so the first round of
            // unbound-column requests already sees the flag.
            this.GridActividad.DataSource = dtb;
        }
        private void GvActividad_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADA")
            {
                // The OK icon is shown only when the flag is exactly 1; any other value gives an
                // empty cell.
                int iRealizada = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
                if (iRealizada == 1) e.Value = (object)ImgEstados.Images[$"icons8_ok_16px.png"];
                else e.Value = (object)null;
            }
            else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                object tipo = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
                if (tipo == null) e.Value = (object)null;
                string sTipo = Convert.ToString(tipo);
                // Each single-letter type code has its own image, and any code not listed here
                // leaves the cell without an image.
                switch (sTipo)
                {
                    case "N":
                        e.Value = (object)ImgTipoActividad.Images["nota_selected"];
                        break;
                    case "M":
                        e.Value = (object)ImgTipoActividad.Images["mail_selected"];
                        break;
                    case "L":
                        e.Value = (object)ImgTipoActividad.Images["llamada_selected"];
                        break;
                    case "T":
                        e.Value = (object)ImgTipoActividad.Images["tarea_selected"];
                        break;
                    case "R":
                        e.Value = (object)ImgTipoActividad.Images["reunion_selected"];
                        break;
                    case "C":
                        e.Value = (object)ImgTipoActividad.Images["comida_selected"];
                        break;
                }
            }
            else if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                object codDoc = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                // Any stored document code, whatever its value, shows the received-document icon;
                // null or DBNull shows nothing.
                if (codDoc != null && codDoc != DBNull.Value) e.Value = (object)ImgEstados.Images[$"20_icons8_received_16px_1.png"];
                else e.Value = (object)null;
            }



        }
        private void ActividadNuevo()
        {
            Frm_Ruta_Actividad f = new Frm_Ruta_Actividad(this.CodServRuta);
            f.ShowDialog();
            // The activity tab is reloaded after the dialog closes, whether or not anything was
            // saved.
            this.CargarTabActividad();
        }

        private void AbrirActividad()
        {
            int[] filasSeleccionadas = gvActividad.GetSelectedRows();
            // Opens an activity only when exactly one real row is selected, never the auto-filter
            // row.
            if (filasSeleccionadas.Length != 1)
                return;
            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            int iCodActividad = Convert.ToInt32(gvActividad.GetRowCellValue(filasSeleccionadas[0], "COD_ACTIVIDAD"));            
            Frm_Ruta_Actividad f = new Frm_Ruta_Actividad(this.CodServRuta, iCodActividad);
            f.ShowDialog();
            this.CargarTabActividad();
            // After the reload, the focus goes back to the same row position; this is the same
            // record only if the reload keeps the row order.
            gvActividad.FocusedRowHandle = filasSeleccionadas[0];
            gvActividad.Focus();
        }

        private void BtActividadNuevo_Click(object sender, EventArgs e)
        {
            this.ActividadNuevo();
        }

        private void BtActividadModificar_Click(object sender, EventArgs e)
        {
            this.AbrirActividad();
        }

        private void BtActividadEliminar_Click(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvActividad.GetSelectedRows();
            // The first selected handle must not be negative, which skips special rows such as the
            // auto-filter row, whose handles are negative.
            if (filasSeleccionadas.Length > 0 && filasSeleccionadas[0] > -1)
            {
                string txtTitulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult dr = XtraMessageBox.Show(mensaje, txtTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    ServRutaActividad srcActividad = new ServRutaActividad();
                    srcActividad.COD_SERV_RUTA = this.CodServRuta;
                    // The direct (int) cast needs the cell to hold a boxed int; any other numeric
                    // type would throw.
                    srcActividad.COD_ACTIVIDAD = (int)gvActividad.GetRowCellValue(filasSeleccionadas[0], "COD_ACTIVIDAD");
                    int iregistros = srcActividad.Delete();
                    // Delete returning -1 is treated as a failure. The grid is reloaded in both
                    // cases, so it always shows what is really stored.
                    if (iregistros == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);                      
                    }
                    CargarTabActividad();
                }
            }
        }

        private void gvActividad_DoubleClick(object sender, EventArgs e)
        {
            this.AbrirActividad();
        }
        #endregion

        #region LANZADOR
        public void PrecargaActividad(int CodActividad)
        {
            // Only stores the activity code in CodActividadPrecarga; nothing in this method opens
            // the activity.
            this.CodActividadPrecarga = CodActividad;
        }
        #endregion

        #region AUDITORIA
        private void AnadirColumnasVersionesAnteriores()
        {
            gvVersionesAnteriores.Columns.Clear();

            // iIndex++ gives each column the next position in turn, so the eight columns appear in
            // the order they are added here, from 0 to 7.
            int iIndex = 0;
            // ID_REGISTRO, ACCION and SERVIDOR are carried as hidden columns because the action
            // icon and the report opener read them from the row.
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ID_REGISTRO", string.Empty, iIndex++, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ACCION", string.Empty, iIndex++, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "SERVIDOR", string.Empty, iIndex++, 0, false);
            Utilidades.AnadirColumnaFechaYHora(gvVersionesAnteriores, "FECHA_HORA", Utilidades.Traducir("tFecha"), iIndex++, 80);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "USUARIO", Utilidades.Traducir("tUsuario"), iIndex++, 150, true, true);

            Utilidades.AnadirColumnaImagen(gvVersionesAnteriores, "IMG_ACCION", Utilidades.Traducir("tAccion"), iIndex++, 20);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "DATA_DISPLAY", Utilidades.Traducir("tDatos"), iIndex++, 300);
            // The open button uses an image from ImgAuditoria and is looked up by the name
            // BTN_ABRIR in the grid's repository items.
            Utilidades.AnadirColumnaBoton(GridVersionesAnteriores, gvVersionesAnteriores, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), iIndex++, 20, ImgAuditoria.Images["opened_folder_turquoise_16px.png"]);

            //Estas columnas nos permiten hacer click, el resto no.
            List<string> oColumnasNoEditable = new List<string>();
            oColumnasNoEditable.Add("BTN_ABRIR");
            // BTN_ABRIR is the only name passed to ColumnasEditables, which keeps it clickable
            // while the other columns are not.
            Utilidades.ColumnasEditables(gvVersionesAnteriores, oColumnasNoEditable);

            //Estos son los eventos de los botones
            GridVersionesAnteriores.RepositoryItems["BTN_ABRIR"].Click += GridAbrirVersionesAnteriores_Click;
        }        
        private void gvVersionesAnteriores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACCION")
            {
                string sAccion = Convert.ToString(gvVersionesAnteriores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACCION"));
                // Action "D" shows the close icon; every other action, including an empty one,
                // shows the pencil icon.
                e.Value = (object)(sAccion == "D" ? ImgAuditoria.Images["close_16px.png"] : ImgAuditoria.Images["pencil_drawing_16px.png"]);
            }
        }
        private void GridAbrirVersionesAnteriores_Click(object sender, EventArgs e)
        {
            this.AbrirVersionesAnteriores();
        }
        private void CargarDatosVersionesAnteriores()
        {
            Utilidades.MostrarWaitingForm();

            ConsultaGALLANEXAuditoria consulta = new ConsultaGALLANEXAuditoria();
            // The audit history is read for the current route, and a display column is then added
            // to the table that comes back.
            DataTable dtbDatos = consulta.ConsultaAuditoriaUnificadaRuta(CodServRuta);
            dtbDatos.Columns.Add("DATA_DISPLAY", typeof(string));
            foreach (DataRow r in dtbDatos.Rows)
            {
                // DisplayXMLAuditoria builds the readable text of each row from its table name,
                // its action and its raw DATA value.
                r["DATA_DISPLAY"] = Utilidades.DisplayXMLAuditoria(r["TABLA"].ToString(), r["ACCION"].ToString(), r["DATA"].ToString());                
            }
            // AcceptChanges marks the computed DATA_DISPLAY values as unchanged, so the bound
            // table does not count as modified.
            dtbDatos.AcceptChanges();
            GridVersionesAnteriores.DataSource = dtbDatos;

            Utilidades.CerrarWaitingForm();
        }
        private void AbrirVersionesAnteriores()
        {
            int[] filasSeleccionadas = gvVersionesAnteriores.GetSelectedRows();
            if (filasSeleccionadas.Length != 1)
                return;
            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            // ID_REGISTRO identifies the audited record version that the report is built from.
            int iCodMarca = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(filasSeleccionadas[0], "ID_REGISTRO"));
            string sTabla = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(filasSeleccionadas[0], "TABLA"));
            string sAccion = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(filasSeleccionadas[0], "ACCION"));
            string sServidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(filasSeleccionadas[0], "SERVIDOR"));

            //Es necesaria porque se modifica el servidor para obtener los datos de auditoria con el fin de reutlizar los reports
            ConsultaGALLANEXAuditoria.Servidor servidor_X = Capa_Negocio.Globals.Servidor;
            // Only the exact text "PRODUCCION" selects the production server; any other value,
            // including empty, selects development.
            Capa_Negocio.Globals.Servidor = sServidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.DESARROLLO;
            //Obtenemos el report.
            Impresion oImpresion = new Impresion();
            string sRuta = oImpresion.Auditoria_ServRuta(iCodMarca);
            // The report window is kept in the formReport field, and its previous and next buttons
            // are made visible and wired to this form's handlers before it is shown.
            formReport = new Frm_Report(sRuta);
            formReport.BtAnterior.Visible = true;
            formReport.BtSiguiente.Visible = true;
            formReport.BtAnterior.Click += new EventHandler(BtAnterior_Click);
            formReport.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
            formReport.ShowDialog();
            // The saved server is put back only after ShowDialog returns, so the switched value
            // stays in force for as long as the report window is open.
            Capa_Negocio.Globals.Servidor = servidor_X;
        }
        public void PestanaVersionesAnteriores()
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            // Columns are added before the data is loaded, so the hidden fields and the button
            // exist when the table is bound.
            this.AnadirColumnasVersionesAnteriores();
            this.CargarDatosVersionesAnteriores();
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion
    }
}
