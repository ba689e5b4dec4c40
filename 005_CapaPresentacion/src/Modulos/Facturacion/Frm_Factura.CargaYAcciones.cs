/*
 * Loads one invoice, identified by COD_FACTURA, COD_EMPRESA and SERIE, into the invoice form and
 * handles the form's save, print, annul, credit-note and payment actions. LoadDatos checks the
 * billing permission, fills the controls from the stored header, and sets the esAbono and
 * estaAbonada flags that decide which buttons show. It then runs the grid and total loaders, and
 * CargarImportesTotales must run before CargarImporteCobradoYPendiente because the pending amount
 * is computed from importeTotal. Saving, annulling and printing each reload the header from the
 * data layer instead of trusting objFactura. Payment and credit-note actions open child dialogs,
 * then refresh the payments grid, the amounts and the paid-status label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Compression;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using System.Linq;
using Newtonsoft.Json;
using Capa_Negocio.Documentos;
using System.Collections.Generic;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Without the FACTURACION permission only an alert is shown and the controls stay empty;
        /// otherwise the header, its log record and every grid and total are loaded.
        /// </summary>
        private void LoadDatos()
        {
            if (new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.FACTURACION) == false)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAFacturacion", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                ConsultaFacturaCabecera Ccab = new ConsultaFacturaCabecera();
                // Every loader in this file reads by the same three-part key: COD_FACTURA,
                // COD_EMPRESA and SERIE.
                FacturaCabecera Fcab = Ccab.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

                ConsultaFacturaCabeceraLog CcabLog = new ConsultaFacturaCabeceraLog();
                // The log record supplies only the creation user, date and time, and the machine
                // labels set at the end of this method.
                FacturaCabeceraLog Flog = CcabLog.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

                // objFactura is the copy that the related-invoice, client, annul and credit-note
                // handlers read; ActualizarEstadoCobro replaces it with a fresh load.
                objFactura = Fcab; //Lo guardamos en la variable global
                TxtCodFactura.Text = Fcab.COD_FACTURA;
                TxtFecha.DateTime = Fcab.FECHA;
                TxtCodCliente.Text = Convert.ToString(Fcab.COD_CLIENTE);
                TxtCliNif.Text = Fcab.CLI_NIF;
                TxtCliNombre.Text = Fcab.CLI_NOMBRE;
                TxtCodFormaPago.Text = Fcab.COD_FORMA_PAGO.ToString();
                // The payment-method description is looked up separately by its numeric code.
                TxtFormaPago.Text = new ConsultaFormaPago().CargarFicha(Fcab.COD_FORMA_PAGO).DESCRIPCION;
                // DateTime.MinValue stands for "no date", so an empty stored date leaves the date
                // editor untouched.
                if (Fcab.FECHA_VCTO > DateTime.MinValue)
                    TxtFechaVcto.DateTime = Fcab.FECHA_VCTO;
                if (Fcab.FECHA_ENVIO > DateTime.MinValue)
                    TxtFechaEnvio.DateTime = Fcab.FECHA_ENVIO;
                // These flags are stored as "S"/"N" strings; only "S" checks the box, and any
                // other value leaves the checkbox as it was.
                if (Fcab.ENVIO_MAIL == "S")
                    ChkEnvioMail.Checked = true;
                if (Fcab.ENVIO_CONVENCIONAL == "S")
                    ChkEnvioConvencional.Checked = true;
                if (Fcab.ENVIO_ENMANO == "S")
                    ChkEnvioEnmano.Checked = true;
                TxtAnotaciones.Text = Fcab.ANOTACIONES;
                TxtTextoFactura.Text = Fcab.TEXTO_FACTURA;
                TxtTextoAgrupacion.Text = Fcab.TEXTO_AGRUPACION;
                TxtCodIBAN.Text = Fcab.COD_IBAN;
                TxtCodSwift.Text = Fcab.COD_SWIFT;
                ChkFacturaEnOV.Checked = Fcab.FACTURA_EN_OV;
                ChkDudosoCobro.Checked = Fcab.DUDOSO_COBRO;
                chkFacturaElectronica.Checked = Fcab.FACTURAE_EXPORTADO;

                if (Fcab.FACTURA_EN_OV)
                {
                    LblFacturaEnOV.Text = Utilidades.Traducir("tFacturaDisponibleEnOV");
                }

                // An invoice that is already accounted gets a locked checkbox, and
                // BtDescontabilizar appears so it can be unlocked with the master password.
                if (Fcab.CONTABILIZADO == "S")
                {
                    ChkContabilizado.Checked = true;
                    ChkContabilizado.Enabled = false;
                    BtDescontabilizar.Visible = true;
                }
                // A non-empty COD_FACTURA_ABONO means another invoice credited this one, and the
                // label shows that credit note's code.
                if (Fcab.COD_FACTURA_ABONO.Length > 0)
                {
                    estaAbonada = true;
                    LbCodFacturaRelacionada.Text = Fcab.COD_FACTURA_ABONO;
                    LbDescFacturaAbonada.Visible = true;
                }
                // A non-empty COD_FACTURA_RELACIONADA means this invoice is itself a credit note;
                // if both codes are set, this block runs second, so the label ends up showing the
                // related invoice's code.
                if (Fcab.COD_FACTURA_RELACIONADA.Length > 0)
                {
                    esAbono = true;
                    LbCodFacturaRelacionada.Text = Fcab.COD_FACTURA_RELACIONADA;
                    TabGestionCobros.PageVisible = false;
                    LbCobrada.Visible = false;
                    LbDescFacturaAbono.Visible = true;
                }

                DropDownFacturaE.Visible = true;
                // | Si es un abono ocultamos el botón de anular
                if (esAbono || estaAbonada)
                {
                    // Credit notes and credited invoices lose the annul, payment and new-credit
                    // actions and get only the button to open the related invoice.
                    BtAnular.Visible = false;
                    BtRegistrarCobro.Visible = false;
                    BtRealizarAbono.Visible = false;
                    BtFacturaRelacionada.Visible = true;
                    LbFacturaRelacionada.Visible = true;
                    LbCodFacturaRelacionada.Visible = true;
                    LbImporteCobrado.Visible = false;
                    LbImportePendiente.Visible = false;
                    TxtImporteCobrado.Visible = false;
                    TxtImportePendiente.Visible = false;
                    TabGestionCobros.PageVisible = false; // abono no tiene cobros
                }

                // Totals are loaded before the collected and pending amounts; otherwise
                // importePendiente would be computed from a stale importeTotal.
                GridConceptos_CargarDatos();
                GridCobros_CargarDatos();
                CargarImportesTotales();
                CargarImporteCobradoYPendiente();
                GridDocumentacion_CargarDatos();
                GridDesgloseVehiculos_CargarDatos();
                CargarGraficaVehiculos();

                // Only a credit note gets the button to cancel the credit.
                if (Fcab.COD_FACTURA_RELACIONADA.Length > 0)
                {
                    BtAnularAbono.Visible = true;
                }
                // A fully paid invoice cannot be flagged as doubtful collection.
                if (Fcab.PAGADO == "S")
                    ChkDudosoCobro.Enabled = false;
                Utilidades.CerrarWaitingForm();

                // The module checks run after the state-based settings above and can show or hide
                // the TPV, order-portal and Colombia controls on top of them.
                CheckAccesoModulos();


                // Ocultar btn descuento x OV y Modificar datos cliente
                this.BtDescuento.Visible = false;
                // These two buttons are hidden in every case, after the module checks.
                this.BtModificarDatosCliente.Visible = false;


                LblUsuarioFechaHora.Text = Flog.DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE;
                LblEquipo.Text = Flog.DESCRIPCION_EQUIPO_CREACION;
            }
        }

        /// <summary>
        /// Visibility here depends on the company's licensed modules for Globals.ID_COMPANY; the
        /// Colombia panel is only ever shown here, never hidden.
        /// </summary>
        private void CheckAccesoModulos()
        {
            ConsultaModulosAcceso Cma = new ConsultaModulosAcceso();
            // The TPV button appears when the company has either the TPV module or the virtual TPV
            // module.
            BtTPVVirtual.Visible = Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.TPV, Globals.ID_COMPANY) || Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.TPV_VIRTUAL, Globals.ID_COMPANY);
            if (!Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.ORDENES_VENTA, Globals.ID_COMPANY))
            {
                BtSubirBorrarAOV.Visible = false;
                LblFacturaEnOV.Visible = false;
            }
            else
            {
                BtSubirBorrarAOV.Visible = true;
                LblFacturaEnOV.Visible = true;
            }

            if (Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.COLOMBIA, Globals.ID_COMPANY))
            {
                PanelColombia.BringToFront();
                PanelColombia.Visible = true;
            }


        }

        /// <summary>
        /// Saves and closes the form only if the save succeeds.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// Returns true unless validation fails or Update reports -1. It reloads the header from
        /// the store, so fields this method does not assign keep their stored values rather than
        /// what objFactura holds.
        /// </summary>
        private bool Aceptar(bool CerrarFormularioAlGuardar)
        {

            List<string> Obligatorios = new List<string>();
            // The due date is the only field passed to ValidarForm as mandatory.
            Obligatorios.Add(TxtFechaVcto.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, Obligatorios.ToArray()))
                return false;

            ConsultaFacturaCabecera Cfac = new ConsultaFacturaCabecera();
            FacturaCabecera Ffac = Cfac.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            // A cleared due date keeps the stored value, while a cleared shipping date is written
            // back as DateTime.MinValue.
            if (TxtFechaVcto.DateTime > DateTime.MinValue)
                Ffac.FECHA_VCTO = TxtFechaVcto.DateTime;
            Ffac.COD_IBAN = TxtCodIBAN.Text;
            Ffac.COD_SWIFT = TxtCodSwift.Text;
            if (TxtFechaEnvio.DateTime > DateTime.MinValue)
                Ffac.FECHA_ENVIO = TxtFechaEnvio.DateTime;
            else
                Ffac.FECHA_ENVIO = DateTime.MinValue;
            Ffac.ENVIO_MAIL = ChkEnvioMail.Checked ? "S" : "N";
            Ffac.ENVIO_CONVENCIONAL = ChkEnvioConvencional.Checked ? "S" : "N";
            Ffac.ENVIO_ENMANO = ChkEnvioEnmano.Checked ? "S" : "N";
            // Only the change from "N" to checked records who transferred the invoice and when; on
            // a development machine the user is stored as -1.
            if (Ffac.CONTABILIZADO == "N" && ChkContabilizado.Checked == true)
            {
                int idUsuario = Globals.LoggedUserID;
                if (Utilidades.SoyMaquinaDesarrollo())
                    idUsuario = -1;

                Ffac.COD_USUARIO_TRASPASO = idUsuario;
                Ffac.FECHA_HORA_TRASPASO = DateTime.Now;
            }
            // Unchecking sets "N" but leaves the recorded transfer user and time as they were.
            Ffac.CONTABILIZADO = ChkContabilizado.Checked ? "S" : "N";
            Ffac.ANOTACIONES = TxtAnotaciones.Text;
            Ffac.TEXTO_FACTURA = TxtTextoFactura.Text;
            Ffac.TEXTO_AGRUPACION = TxtTextoAgrupacion.Text;
            Ffac.COD_FACTURA = this.COD_FACTURA;
            Ffac.COD_EMPRESA = COD_EMPRESA;
            Ffac.SERIE = SERIE;
            Ffac.FACTURA_EN_OV = ChkFacturaEnOV.Checked;
            Ffac.COD_FORMA_PAGO = Convert.ToInt32(TxtCodFormaPago.Text);
            Ffac.FACTURAE_EXPORTADO = chkFacturaElectronica.Checked;
            Ffac.DUDOSO_COBRO = ChkDudosoCobro.Checked;
            // Update returns the affected row count, and -1 is treated as the failure signal.
            int regsAfectados = Ffac.Update();

            FacturaCabecera oFacturaDB = Cfac.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            if (regsAfectados == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            else
            {
                // iUltimoIdInsertado is left holding the saved invoice's code.
                iUltimoIdInsertado = Ffac.COD_FACTURA;

                if (CerrarFormularioAlGuardar)
                    this.Close();
            }
            return regsAfectados != -1;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses esAbono to print the original invoice and estaAbonada to print the credit note; if
        /// both flags are set, the credit note wins because it is assigned second. If neither is
        /// set, an empty code is printed.
        /// </summary>
        private void BtFacturaRelacionada_Click(object sender, EventArgs e)
        {
            string COD_FACTURA_RELACIONADA = string.Empty;
            if (esAbono)
                COD_FACTURA_RELACIONADA = objFactura.COD_FACTURA_RELACIONADA;

            //Significa que estamos en una factura que ha sido abonada
            if (estaAbonada)
                COD_FACTURA_RELACIONADA = objFactura.COD_FACTURA_ABONO;

            // ImprimirFactura closes this form after the report window, so opening the related
            // invoice also ends this form.
            ImprimirFactura(COD_FACTURA_RELACIONADA, COD_EMPRESA, SERIE, true, false, false, false, false);
        }

        private void BtAbrirCliente_Click(object sender, EventArgs e)
        {
            Modulos.MantPrincipales.Cliente.Frm_Cliente Ffic = new Modulos.MantPrincipales.Cliente.Frm_Cliente(objFactura.COD_CLIENTE);
            Ffic.ShowDialog();
        }

        /// <summary>
        /// The bank account is written to the store immediately through UpdateEntidadBancaria,
        /// without waiting for Aceptar.
        /// </summary>
        private void BtBuscarCuenta_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar Fbus = new Comunes.Frm_Buscar("EMPRESA_CUENTA");
            Fbus.ShowDialog();
            //El código de cuenta está vacío si se cierra la pantalla, o si ha pasado algo raro
            if (Fbus.sCodCuenta != string.Empty)
            {
                TxtCodIBAN.Text = Fbus.sCodCuenta;
                TxtCodSwift.Text = Fbus.sCodSwift;
                ConsultaFacturaCabecera Cfac = new ConsultaFacturaCabecera();
                FacturaCabecera Ffac = Cfac.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
                Ffac.COD_IBAN = TxtCodIBAN.Text;
                Ffac.COD_SWIFT = TxtCodSwift.Text;
                Ffac.ENTIDAD_BANCARIA = Fbus.sEntidadBancaria;
                Ffac.UpdateEntidadBancaria();
            }
        }

        /// <summary>
        /// Both amounts are rounded to two decimals. For example, a total of 121.00 with 50.00
        /// collected gives 71.00 pending and "tCobradoParcialmente", while 0.00 collected gives
        /// 121.00 pending, which equals the total and shows "tPendienteDeCobro".
        /// </summary>
        private void CargarImporteCobradoYPendiente()
        {
            ConsultaFacturaCabeceraCobro Ccob = new ConsultaFacturaCabeceraCobro();
            importeCobrado = Ccob.ImporteCobrado(COD_FACTURA, COD_EMPRESA, SERIE);
            importeCobrado = Math.Round(importeCobrado, 2);
            importePendiente = importeTotal - importeCobrado;
            importePendiente = Math.Round(importePendiente, 2);

            TxtImporteCobrado.Text = Convert.ToString(importeCobrado);
            TxtImportePendiente.Text = Convert.ToString(importePendiente);

            ConsultaFacturaCabecera Cfac = new ConsultaFacturaCabecera();
            FacturaCabecera Ffac = Cfac.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            // A header marked PAGADO = "S" shows as collected whatever the amounts say; a zero
            // total also lands here because its pending amount is 0.
            if (importePendiente == 0 || Ffac.PAGADO == "S")
                LbCobrada.Text = Utilidades.Traducir("tCobrado");
            else
            {
                // If pending exceeds the total, neither branch matches and the label keeps its
                // previous text.
                if (importePendiente == importeTotal)
                    LbCobrada.Text = Utilidades.Traducir("tPendienteDeCobro");
                else
                    if (importePendiente < importeTotal)
                        LbCobrada.Text = Utilidades.Traducir("tCobradoParcialmente");
            }
        }

        /// <summary>
        /// Reloads objFactura so later actions see the current PAGADO value, then sets LbCobrada
        /// from that flag, replacing any text CargarImporteCobradoYPendiente wrote.
        /// </summary>
        private void ActualizarEstadoCobro()
        {
            objFactura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            if (objFactura.PAGADO == "S")
            {
                LbCobrada.Text = Utilidades.Traducir("tPagado");
                // Clearing DUDOSO_COBRO changes only the in-memory header and the checkbox; the
                // store is updated only if Aceptar later saves the unchecked box.
                objFactura.DUDOSO_COBRO = false;
                ChkDudosoCobro.Checked = false;
                ChkDudosoCobro.Enabled = false;
            }
            else
                ChkDudosoCobro.Enabled = true;

            // "P" means partly paid, and any value other than "S" or "P" is shown as pending.
            if (objFactura.PAGADO == "P")
                LbCobrada.Text = Utilidades.Traducir("tPagadoParcialmente");
            else if (objFactura.PAGADO != "S")
                LbCobrada.Text = Utilidades.Traducir("tPendienteDePago");
        }

        /// <summary>
        /// Prints the invoice with line breakdown in receipt format.
        /// </summary>
        private void BtRecibo_Click(object sender, EventArgs e)
        {
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, true, false, false, false);
        }

        /// <summary>
        /// Prints the invoice without the line breakdown.
        /// </summary>
        private void BtSinDesglose_Click(object sender, EventArgs e)
        {
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, false, false, false, false, false);
        }

        private void BtResumen_Click(object sender, EventArgs e)
        {
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // When the TicketBAI print protection returns true, nothing is saved or printed.
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(COD_FACTURA, COD_EMPRESA, SERIE))
                return;

            // Saves the on-screen edits without closing, so the printed invoice reflects them. A
            // save that is refused or fails prints nothing.
            if (!Aceptar(false)) return;
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false, false, false);
        }

        /// <summary>
        /// Generates the document for a single invoice code; an empty file path means generation
        /// failed. The client email, client code and sent mark always come from this form's own
        /// invoice (this.COD_FACTURA), not from the code argument.
        /// </summary>
        private void ImprimirFactura(string COD_FACTURA, int COD_EMPRESA, string SERIE, bool DESGLOSAR, bool RECIBO = false, bool RESUMEN = false, bool soloTotal = false, bool mostrarCobros = false)
        {
            Impresion Timp = new Impresion();

            Utilidades.MostrarWaitingForm();

            // Company and series come from the form's fields; the literal true passed after
            // RESUMEN sits between the RESUMEN and soloTotal arguments.
            string RutaFichero = Timp.Factura(new string[] { COD_FACTURA }, this.COD_EMPRESA, this.SERIE, "FACTURA", "FACTURA", DESGLOSAR, RECIBO, RESUMEN, true, soloTotal, mostrarCobros);
            Utilidades.CerrarWaitingForm();

            if (RutaFichero != string.Empty)
            {
                var cFacturaCab = new ConsultaFacturaCabecera().CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE);

                var consultaCliente = new ConsultaCliente();
                var cliente = consultaCliente.CargarFicha(cFacturaCab.COD_CLIENTE);

                Frm_Report Frep = new Frm_Report(RutaFichero);
                Frep.EmailDestino = cliente.E_MAIL;
                Frep.CodCliente = cFacturaCab.COD_CLIENTE;
                // The report window can email the document to the prefilled client address and
                // reports back through MailEnviado.
                Frep.ShowDialog();

                //Cambiar de estado al correo enviado.
                if (Frep.MailEnviado)
                {
                    cFacturaCab.MarcarFacturaComoEnviada();
                }

                // The invoice form closes after any successful print, whether or not a mail was
                // sent.
                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Only acts while the checkbox is locked; a correct master password unlocks it, and
        /// unchecking it then saving through Aceptar stores "N".
        /// </summary>
        private void BtDescontabilizar_Click(object sender, EventArgs e)
        {
            if (ChkContabilizado.Enabled == false)
            {
                Comunes.Frm_MasterPassword Fpas = new Comunes.Frm_MasterPassword();
                Fpas.ShowDialog();
                if (Fpas.Correcto)
                {
                    ChkContabilizado.Enabled = true;
                }
            }
        }

        #region "Cobro"

        /// <summary>
        /// A credit note is refused while any payment rows exist for this invoice.
        /// </summary>
        private void BtRealizarAbono_Click(object sender, EventArgs e)
        {
            if (new ConsultaFacturaCabeceraCobro().ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows.Count > 0)
            {
                Uc_MessageBox.Alert("tError", "MErrorRealizarAbonoEliminarCobros", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Frm_Factura_CrearAbono Ffac_ab = new Frm_Factura_CrearAbono(COD_FACTURA, COD_EMPRESA, SERIE);
                Ffac_ab.ShowDialog();

                // An empty COD_FACTURA_ABONO means the dialog closed without creating a credit
                // note, so nothing else happens.
                if (Ffac_ab.COD_FACTURA_ABONO != string.Empty)
                {
                    // Payments are removed when the header is still marked paid or partly paid,
                    // and the grid and status are refreshed only if the removal succeeds.
                    if (objFactura.PAGADO == "S" || objFactura.PAGADO == "P")
                    {
                        if (objFactura.EliminarCobros())
                        {
                            GridCobros_CargarDatos();
                            CargarImporteCobradoYPendiente();
                            ActualizarEstadoCobro();
                        }
                        else
                            Uc_MessageBox.Alert("tError", "MErrorAlEliminarCobros", Uc_MessageBox.Tipo.Info);
                    }

                    string Mensaje = Utilidades.Traducir("MFacturaDeAbonoCreada");
                    // The translated message carries a %COD_FACTURA% placeholder that is filled
                    // with the new credit note's code.
                    Mensaje = Mensaje.Replace("%COD_FACTURA%", Ffac_ab.COD_FACTURA_ABONO);
                    // iUltimoIdInsertado switches to the credit note's code, and haHabidoAbono
                    // records that one was created.
                    iUltimoIdInsertado = Ffac_ab.COD_FACTURA_ABONO;
                    haHabidoAbono = true;
                    Uc_MessageBox.Alert("tAtencion", Mensaje, Uc_MessageBox.Tipo.Info);
                    ConsultaModulosAcceso Cma = new ConsultaModulosAcceso();
                    // The TicketBAI form opens automatically for the new credit note only when the
                    // company has both the automatic TicketBAI module and the B2BRouter module.
                    bool b2brouterActivo = Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.ACTIVAR_TICKETBAI_AUTOMATICO, Globals.ID_COMPANY) && Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.B2BROUTER, Globals.ID_COMPANY);
                    if (b2brouterActivo)
                    {
                        Frm_B2BRouter_ObtenerTicketbaiMasivo Fbr = new Frm_B2BRouter_ObtenerTicketbaiMasivo();
                        Fbr.CodFactura = Ffac_ab.COD_FACTURA_ABONO;
                        Fbr.IniciarProcesoAlAbrir = true;
                        Fbr.ShowDialog();
                    }

                    this.Close();
                }
            }
        }

        /// <summary>
        /// Checks run in order, and the first one that fails shows its message and stops. After
        /// confirmation and a stated reason, a PDF copy is archived, the B2BRouter copy is removed
        /// if there is one, and then the header is deleted.
        /// </summary>
        private void BtAnular_Click(object sender, EventArgs e)
        {
            Empresa emp = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
            // An existing TicketBAI fingerprint or FacturaE tax code blocks annulment.
            if (!String.IsNullOrEmpty(objFactura.TICKETBAI_FINGERPRINT) || !String.IsNullOrEmpty(objFactura.FACTURAE_TAXCODE))
            {
                Uc_MessageBox.Alert("tAtencion", "No se puede anular la factura porque ya se ha presentado en TicketBAI", Uc_MessageBox.Tipo.Error);
            }
            else if (!new ConsultaEmpresaCierrePeriodo().FacturaEnPeriodoDeCierre(COD_EMPRESA, this.TxtFecha.DateTime))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAnularUnaFacturaEnPeriodoDeCierre", Uc_MessageBox.Tipo.Warning);
            }
            else if (new ConsultaUsuario().CargarFicha(Globals.LoggedUserID).ANULAR_FACTURA != "S")
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAnularFacturas", Uc_MessageBox.Tipo.Warning);
            }
            else if (objFactura.CONTABILIZADO == "S")
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeDescontabilizarFacturaParaAnular", Uc_MessageBox.Tipo.Error);
            }
            else if (objFactura.COD_FACTURA_ABONO != string.Empty)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAnularUnaFacturaAbonada", Uc_MessageBox.Tipo.Error);
            }
            else if (new ConsultaFacturaCabeceraCobro().ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows.Count > 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAnularLaFacturaPorqueTieneCobrosRegistrados", Uc_MessageBox.Tipo.Error);
            }
            else if (Uc_MessageBox.Confirm("tAtencion", "MConfirmarAnularFactura"))
            {
                Frm_Factura_Anular_Motivo anularMotivo = new Frm_Factura_Anular_Motivo(TipoRegistroAnular.Factura);
                anularMotivo.ShowDialog();
                // Closing the reason dialog without giving a reason cancels the annulment.
                if (!anularMotivo.motivoIndicado)
                    return;

                // The archived PDF's GUID name is passed to Delete along with the reason.
                var subirFicheroAzure = CrearPdfFacturaYUploadAzure();
                if (!subirFicheroAzure.Item1)
                    return; // si el fichero no ha subido no se puede borrar

                // The header is reloaded so the B2BRouter invoice code is current rather than the
                // one in objFactura.
                FacturaCabecera oFac = new ConsultaFacturaCabecera().CargarFicha(objFactura.COD_FACTURA, objFactura.COD_EMPRESA, objFactura.SERIE);
                if (!string.IsNullOrEmpty(oFac.FACTURAE_INVOICECODE))
                {
                    // The B2BRouter id is stored as text and converted with Convert.ToInt32; Item2
                    // holds the error messages that are joined one per line.
                    var result = Capa_Negocio.b2brouter.b2brouter.EliminarFactura(Convert.ToInt32(oFac.FACTURAE_INVOICECODE));
                    if (!result.Item1)
                    {
                        Uc_MessageBox.Alert("tError", string.Join(Environment.NewLine, result.Item2), Uc_MessageBox.Tipo.Error);
                        // preguntar al usuario
                        if (!Uc_MessageBox.Confirm("tAtencion", "MConfirmacionBorrarFacturaAunqueNoSeHayaBorradoDeB2B"))
                        {
                            return;
                        }
                    }
                }

                // Delete returns -1 on failure; only success closes the form.
                if (oFac.Delete(subirFicheroAzure.Item2, anularMotivo.motivo) != -1)
                {
                    Uc_MessageBox.Alert("tAtencion", "MLaFacturaHaSidoAnulada", Uc_MessageBox.Tipo.Info);
                    this.Close();
                }
                else
                    Uc_MessageBox.Alert("tError", "MErrorAlAnularFactura", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Renders the invoice to HTML, converts it to a PDF at the same path with ".pdf" instead
        /// of ".html", and uploads it with the "FACTURA_BORRADO_" prefix and a new GUID name. Any
        /// exception returns false, and the waiting form is closed in finally.
        /// </summary>
        private (bool, string) CrearPdfFacturaYUploadAzure()
        {
            var result = true;
            string nombreFichero = string.Empty;
            try
            {
                Utilidades.MostrarWaitingForm();

                Capa_Presentacion.Reports.Impresion Timp = new Impresion();
                // The last argument asks for the payments section to be included in the archived
                // copy.
                string RutaFichero = Timp.Factura(new string[] { COD_FACTURA }, this.COD_EMPRESA, this.SERIE, "FACTURA", "FACTURA", true, false, false, true, false, true);
                string RutaFicheroPDF = RutaFichero.Replace(".html", ".pdf");
                var generarPDF = Timp.HTML2PDF(RutaFichero, RutaFicheroPDF);

                if (generarPDF)
                {
                    // The GUID name is returned even when the upload fails, and it stays empty
                    // when the PDF conversion fails.
                    nombreFichero = GestionArchivos.CrearGUID();
                    var bSubirArchivo = GestionArchivos.Upload(RutaFicheroPDF, "FACTURA_BORRADO_", nombreFichero);
                    result = bSubirArchivo;
                }
                else
                {
                    result = false;
                }

            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }

            return (result, nombreFichero);
        }

        #endregion

        #region "Conceptos"

        /// <summary>
        /// The discount-removal column is shown only when at least one line has ES_DESCUENTO true.
        /// </summary>
        private void GridConceptos_CargarDatos()
        {
            ConsultaFacturaDetalle Cfd = new ConsultaFacturaDetalle();
            DataTable DT_Conceptos = Cfd.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
            GridConceptos.DataSource = DT_Conceptos;

            DataRow[] drlineasDescuentos = DT_Conceptos.Select("ES_DESCUENTO='True'");
            if (drlineasDescuentos.Length != 0)
                gvConceptos.Columns["BTN_ELIMINAR_DESCUENTO"].Visible = true;
            else
                gvConceptos.Columns["BTN_ELIMINAR_DESCUENTO"].Visible = false;
        }

        #endregion

        #region "Totales"

        /// <summary>
        /// Fills both the standard and the Colombia total controls from one totals record and
        /// stores importeTotal rounded to two decimals for the pending-amount calculation.
        /// </summary>
        private void CargarImportesTotales()
        {
            ConsultaFacturaCabeceraTotales Ccat = new ConsultaFacturaCabeceraTotales();

            FacturaCabeceraTotales Fcat = Ccat.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            TxtSumaImportes.Text = Fcat.TOTAL_IMPORTE.ToString();
            TxtTotal.Text = Convert.ToString(Fcat.TOTAL);
            TxtTotalBaseImponible.Text = Convert.ToString(Fcat.TOTAL_BASE);
            TxtTotalIVA.Text = Convert.ToString(Fcat.TOTAL_IVA);
            importeTotal = Fcat.TOTAL;
            importeTotal = Math.Round(importeTotal, 2);

            // COLOMBIA
            TxtSumaImportesColombia.Text = Fcat.TOTAL_IMPORTE.ToString();
            TxtBaseImponibleColombia.Text = Convert.ToString(Fcat.TOTAL_BASE);
            TxtIvaColombia.Text = Convert.ToString(Fcat.TOTAL_IVA);
            decimal importeTotalRetenciones = new ConsultaFacturaCabeceraTotalesRetenciones().ObtenerTotalRetencionesFactura(COD_FACTURA, COD_EMPRESA, SERIE);
            TxtRetencionesColombia.Text = Convert.ToString(importeTotalRetenciones);
            TxtTotalColombia.Text = Convert.ToString(Fcat.TOTAL);

            ConsultaFacturaCabeceraTotalesIva Cfct = new ConsultaFacturaCabeceraTotalesIva();

            GridImportesTotales.DataSource = Cfct.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);

            // The Colombia VAT grid is bound to the same DataTable object as the standard totals
            // grid.
            GridIvasColombia.DataSource = GridImportesTotales.DataSource;
            GridRetencionesColombia.DataSource = new ConsultaFacturaCabeceraTotalesRetenciones().ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
        }

        #endregion

        #region "Cobros"

        private void GridCobros_CargarDatos()
        {
            ConsultaFacturaCabeceraCobro Fcb = new ConsultaFacturaCabeceraCobro();
            GridCobros.DataSource = Fcb.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row has that ID_COBRO, and in that case
        /// focus is left unchanged.
        /// </summary>
        private void GridCobros_PosicionaRegistro(int idCobro)
        {
            int indice = gvCobros.LocateByValue("ID_COBRO", idCobro);
            if (indice != GridControl.InvalidRowHandle)
            {
                gvCobros.FocusedRowHandle = indice;
                gvCobros.Focus();
            }
        }

        /// <summary>
        /// The check uses importePendiente from the last CargarImporteCobradoYPendiente call; only
        /// an exact 0 blocks a new payment.
        /// </summary>
        private void GridCobros_Nuevo()
        {
            if (importePendiente == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFacturaEstaPagadaEnSuTotalidad", Uc_MessageBox.Tipo.Info);
            }
            else
            {
                Frm_Cobro Fcob = new Frm_Cobro(COD_FACTURA, COD_EMPRESA, SERIE);
                Fcob.ShowDialog();
                GridCobros_CargarDatos();
                // After the dialog closes, the grid focuses the payment the dialog reports as last
                // inserted, then amounts and status are recalculated.
                GridCobros_PosicionaRegistro(Fcob.iUltimoIdInsertado);
                CargarImporteCobradoYPendiente();
                ActualizarEstadoCobro();
            }
        }

        /// <summary>
        /// Opens the first selected row; the lineas[0] &gt; -1 check skips DevExpress group rows,
        /// whose handles are negative.
        /// </summary>
        private void GridCobros_AbrirFicha()
        {
            int[] lineas = gvCobros.GetSelectedRows();
            if (lineas.Length != 0)
            {
                if (lineas[0] > -1)
                {
                    int ID_COBRO = (int)gvCobros.GetRowCellValue(lineas[0], "ID_COBRO");

                    Frm_Cobro Fcob = new Frm_Cobro(COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO);
                    Fcob.ShowDialog();
                    GridCobros_CargarDatos();
                    GridCobros_PosicionaRegistro(ID_COBRO);
                }
            }
        }

        #endregion

    }
}
