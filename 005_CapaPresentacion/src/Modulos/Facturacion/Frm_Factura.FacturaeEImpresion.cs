/*
 * Runs the invoice form's actions for annulling, printing, CSV export, Facturae XML export and
 * b2brouter upload, ClickSign setup, and the activity and digital-fingerprint tabs. Most handlers
 * reload the invoice header from the database by COD_FACTURA, COD_EMPRESA and SERIE, not from the
 * form's loaded copy, and write flags back through Update. Print and Facturae options sit in popup
 * menus built at runtime, whose items carry string tags that a shared click handler switches on.
 * GenerarXmlFacturae returns the written XML path, or an empty string whenever it stops, and that
 * value decides whether callers open the folder or upload the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;
using Capa_Presentacion.Reports;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;
using Capa_Presentacion.Modulos.Facturacion.FacturaE;
using Capa_Negocio.b2brouter;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Comunes;
using DevExpress.XtraPdfViewer;
using Capa_Negocio.Documentos;

namespace Capa_Presentacion.Modulos.Facturacion

{
    public partial class Frm_Factura : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks run in a fixed order and the first failing one shows its message and returns:
        /// already presented (TicketBAI fingerprint or Facturae tax code), user lacks
        /// ANULAR_FACTURA = "S", invoice is posted to accounting, invoice already has a credit
        /// note.
        /// </summary>
        private void BtAnularAbono_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(objFactura.TICKETBAI_FINGERPRINT) || !string.IsNullOrEmpty(objFactura.FACTURAE_TAXCODE))
            {
                Uc_MessageBox.Alert("tAtencion", "No se puede anular la factura porque ya se ha presentado en TicketBAI", Tipo.Error);
                return;
            }

            // Permission is read fresh from the logged user's record, so a change made while this
            // form is open takes effect on the next click.
            ConsultaUsuario consultaUsuario = new ConsultaUsuario();
            Usuario entUsuario = consultaUsuario.CargarFicha(Globals.LoggedUserID);
            if (entUsuario.ANULAR_FACTURA != "S")
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAnularFacturas", Tipo.Warning);
                return;
            }

            if (objFactura.CONTABILIZADO == "S")
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeDescontabilizarFacturaParaAnular", Tipo.Error);
                return;
            }

            if (objFactura.COD_FACTURA_ABONO != String.Empty)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAnularUnaFacturaAbonada", Tipo.Error);
                return;
            }

            bool mostrarMensaje = Uc_MessageBox.Confirm("tAtencion", "MConfirmarAnularFactura"
                );

            // Refusing the confirmation or failing the captcha leaves the form open and changes
            // nothing.
            if (mostrarMensaje)
            {
                //Captcha
                if (!Utilidades.ValidarCaptcha())
                {
                    return;
                }

                Frm_EliminarAbono frm = new Frm_EliminarAbono();
                // The header is reloaded so the dialog gets the stored related-invoice code
                // alongside this invoice's own code.
                FacturaCabecera objFacturaAbono = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
                frm.SetCodigosFacturas(objFacturaAbono.COD_FACTURA_RELACIONADA, objFacturaAbono.COD_FACTURA);
                frm.ShowDialog();
                // The form closes once the dialog returns, whatever the dialog did, so the caller
                // no longer holds a view of a possibly annulled invoice.
                this.Close();
                return;
            }
        }

        private void BtBuscarFormaDePago_Click(object sender, EventArgs e)
        {
            // The search helper fills both the code box and the description box from the
            // FORMA_PAGO lookup.
            Utilidades.FormBuscar(TxtCodFormaPago, TxtFormaPago, "FORMA_PAGO");
        }

        private void BtLimpiarCuenta_Click(object sender, EventArgs e)
        {
            //límpia los controles de los datos de la cuenta bancaria
            TxtCodCuenta.Text = string.Empty;
            // Only the text boxes are cleared; the stored account changes when the form is later
            // saved.
            TxtCodIBAN.Text = string.Empty;
            TxtCodSwift.Text = string.Empty;
        }

        private void DropDownButtonImprimir_Click(object sender, EventArgs e)
        {
            // Aceptar(false) runs before this print and before the SOLO_TOTAL print. The other
            // menu prints skip it. A refused or failed save prints nothing.
            if (!Aceptar(false)) return;
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false);
        }

        /// <summary>
        /// Prints the invoice followed by an annex of its detail lines as one merged PDF, then
        /// opens it in the report viewer with the client's email ready for sending.
        /// </summary>
        private void BtImprimirConDetalle_Click(object sender, EventArgs e)
        {
            // A true result from the TicketBAI protection check stops printing before any file is
            // produced.
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(COD_FACTURA, COD_EMPRESA, SERIE)) return;

            Impresion li = new Impresion();
            Utilidades.MostrarWaitingForm();
            string[] CodigosFacturas = new string[] { COD_FACTURA };
            string HTML = li.Factura(CodigosFacturas, COD_EMPRESA, SERIE, "FACTURA", "FACTURA", true, false, false, false);

            // Each PDF name is the HTML name with its extension swapped, so both PDFs land beside
            // their HTML files.
            string nombreFichero_PDF_Factura = HTML.Replace(".html", ".pdf");

            DataTable tablaFull = new ConsultaFacturaDetalle().ConsultaAnexoFactura(TxtCodFactura.Text, COD_EMPRESA, SERIE);

            // Each entry is FIELD:label-key; the annex is sorted by description, then by departure
            // date.
            string columnas = "FECHA_SALIDA:tFecha,DESCRIPCION:tDescripcion,MATRICULA:tMatricula";
            string HTMLAnexo = li.ImpresionDataTable(tablaFull, Utilidades.Traducir("tAnexoFactura") + " " + TxtCodFactura.Text, columnas, "DESCRIPCION ASC,FECHA_SALIDA ASC", "DESCRIPCION", "(C)FECHA_SALIDA", string.Empty, "Portrait");
            string nombreFichero_PDF_Anexo = HTMLAnexo.Replace(".html", ".pdf");

            //Se genera un pdf con cada HTML
            li.HTML2PDF(HTML, nombreFichero_PDF_Factura);
            li.HTML2PDF(HTMLAnexo, nombreFichero_PDF_Anexo);

            string directoryName = Path.GetDirectoryName(nombreFichero_PDF_Factura);
            // The merged file always has the same name in the invoice PDF's folder, so a later
            // print replaces it.
            string PDFFinal = directoryName + "\\factura.pdf";
            li.MergePDF(PDFFinal, new List<string>() { nombreFichero_PDF_Factura, nombreFichero_PDF_Anexo });

            // This local header shadows the form's objFactura field and is only used to find the
            // client for the email address.
            FacturaCabecera objFactura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            Cliente objCliente = new ConsultaCliente().CargarFicha(objFactura.COD_CLIENTE);
            Frm_Report frm = new Frm_Report(string.Empty);
            frm.RutaPdfDirecto = PDFFinal;
            frm.EmailDestino = objCliente.E_MAIL;
            frm.CodCliente = objFactura.COD_CLIENTE;
            frm.ShowDialog();
        }

        private void BtFacturaE_Click(object sender, EventArgs e)
        {
            string resultado = GenerarXmlFacturae(true);

            // Upload needs both the b2brouter module for the current company and a written XML
            // file; without the module, a written file just opens its folder in Explorer.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.INTEGRACION_dotERP_b2brouter, Globals.ID_COMPANY) && resultado != String.Empty)
            {
                Utilidades.MostrarWaitingForm();
                // Unlike B2bSubirFactura, this path neither checks the status code nor stores the
                // returned invoice id; the response form only displays the result.
                Capa_Negocio.b2brouter.b2brouter.SubirXmlFacturaResponse resultado2 = Capa_Negocio.b2brouter.b2brouter.SubirXmlFactura(File.ReadAllText(resultado), new ConsultaEmpresa().CargarFicha(COD_EMPRESA).B2B_PROJECT_ID);
                Utilidades.CerrarWaitingForm();
                Frm_B2BRouter_ApiResponse frm = new Frm_B2BRouter_ApiResponse(resultado2);
                frm.ShowDialog();
            }
            else if (resultado != String.Empty)
            {
                Process.Start("explorer.exe", System.IO.Path.GetDirectoryName(resultado));
            }
        }

        /// <summary>
        /// Returns the full path of the written XML or String.Empty when the DIR3 dialog is
        /// cancelled or fails to save, no folder is chosen, or generation yields no XML; when
        /// preguntarCarpetaDestino is false the file goes to the temporary print folder.
        /// </summary>
        private string GenerarXmlFacturae(bool preguntarCarpetaDestino)
        {
            Frm_FacturaE_SeleccionarDir3 frmVaciarBD = new Frm_FacturaE_SeleccionarDir3(COD_FACTURA, COD_EMPRESA, SERIE);
            frmVaciarBD.ShowDialog();

            if (frmVaciarBD.formCancelado == true) return String.Empty;

            // A dialog that was neither cancelled nor saved counts as a save failure and is
            // reported before anything is written.
            if (frmVaciarBD.informacionGuardada == false && frmVaciarBD.formCancelado == false)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                return String.Empty;
            }

            //Ruta donde se guardará el XML
            string rutaCarpeta = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;

            if (preguntarCarpetaDestino)
            {
                FolderBrowserDialog fbDialog = new FolderBrowserDialog();
                fbDialog.ShowDialog();
                // An empty selected path, as after cancelling the folder browser, stops before any
                // file is written.
                if (fbDialog.SelectedPath == String.Empty) return String.Empty;
                rutaCarpeta = fbDialog.SelectedPath + "\\";
            }

            string xml = GeneracionXmlFacturae.GenerarXml322(COD_FACTURA, COD_EMPRESA, SERIE, false);
            // An empty XML from the generator stops here, so nothing is written and the invoice is
            // not marked exported.
            if (string.IsNullOrEmpty(xml)) return string.Empty;

            // The file name is the invoice code plus a timestamp, so repeated exports of one
            // invoice write separate files; the format appends the minutes again after the
            // seconds.
            rutaCarpeta = rutaCarpeta + COD_FACTURA + "_" + DateTime.Now.ToString("yyyyMMddHHmmssmm") + ".xml";
            File.WriteAllText(rutaCarpeta, xml);

            //Marca el check de exportado FACTURAE
            FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            chkFacturaElectronica.Checked = true;
            factura.FACTURAE_EXPORTADO = true;
            factura.Update();

            return rutaCarpeta;
        }

        /// <summary>
        /// Returns true only when a valid ClickSign folder was chosen and saved to user settings; a
        /// cancelled dialog or missing jar returns false and keeps the previous setting.
        /// </summary>
        bool GuardarPathInstalacionIsigmaClickSign()
        {
            //Abre selector de carpeta y la guarda en propiedades
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Indique la carpeta donde está instalado ClickSign";
            DialogResult result = fbd.ShowDialog();

            if (result != DialogResult.OK || string.IsNullOrEmpty(fbd.SelectedPath)) return false;

            string idGestion = fbd.SelectedPath;
            // A folder ending in \ClickSign becomes e.g. X\ClickSign\lib\*, the wildcard form then
            // used for the jar check.
            if (idGestion.EndsWith("\\ClickSign")) idGestion += "\\lib\\*";

            //Comprueba que el archivo "ism-clicksign.jar" exista
            string rutaComprobar = idGestion;
            // Dropping the last character and adding the jar name turns X\ClickSign\lib\* into
            // X\ClickSign\lib\ism-clicksign.jar.
            rutaComprobar = rutaComprobar.Substring(0, rutaComprobar.Length - 1) + "ism-clicksign.jar";
            if (!File.Exists(rutaComprobar))
            {
                Uc_MessageBox.AlertMensajeNoTag("Error", "Debe seleccionar la carpeta donde está instalado ClickSign", Tipo.Error);
                return false;
            }

            // The stored setting holds two parts separated by ";": the wildcard path, then the
            // folder exactly as selected, e.g. X\ClickSign\lib\*;X\ClickSign.
            idGestion = idGestion + ";" + fbd.SelectedPath;
            Inicio.LogIn.Default.PATH_INSTALACION_ISIGMA_CLICKSIGN = idGestion;
            // Save persists the user setting so it survives restarting the application.
            Inicio.LogIn.Default.Save();
            return true;
        }

        private void BtIndicarRutaClickSign_Click(object sender, EventArgs e)
        {
            GuardarPathInstalacionIsigmaClickSign();
        }

        private void BtDescuento_Click(object sender, EventArgs e)
        {
            Frm_Factura_Descuento frm = new Frm_Factura_Descuento(COD_FACTURA, COD_EMPRESA, SERIE);
            frm.ShowDialog();
            // The whole form reloads after the discount dialog, since the discount may change
            // lines and totals.
            LoadDatos();
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Both tabs reload from the database every time they are clicked, not only on first
            // selection.
            if (xtraTabControl1.SelectedTabPage == TabActividad) CargarTabActividad();
            else if (xtraTabControl1.SelectedTabPage == TabHuellaDigital) CargarTabHuellaDigital();
        }

        /// <summary>
        /// Must be called before the form is shown; the Shown handler reads the stored code, and a
        /// value of zero or less skips the preload.
        /// </summary>
        public void PrecargaActividad(int CodActividad)
        {
            CodActividadPrecarga = CodActividad;
        }

        private void Frm_Factura_Shown(object sender, EventArgs e)
        {
            if (CodActividadPrecarga > 0)
            {
                CargarTabActividad();
                xtraTabControl1.SelectedTabPage = TabActividad;

                //Buscar la actividad en el grid
                int rowHandle = gvActividad.LocateByValue("COD_ACTIVIDAD", CodActividadPrecarga);
                // LocateByValue returns int.MinValue (the grid's invalid handle) when no row
                // matches, in which case focus stays where it was.
                if (rowHandle != int.MinValue) gvActividad.FocusedRowHandle = rowHandle;
                gvActividad.Focus();


                //Muestra el formualrio FACTURA_ACTIVIDAD
                Frm_Factura_Actividad frm = new Frm_Factura_Actividad(COD_FACTURA, COD_EMPRESA, SERIE, CodActividadPrecarga);
                frm.ShowDialog();

                //Refresca el grid y mantiene la fila en la que estaba
                int procFilaActual = gvActividad.FocusedRowHandle;
                CargarTabActividad();
                gvActividad.FocusedRowHandle = procFilaActual;
                gvActividad.Focus();
            }
        }

        private void pictureEdit4_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void pictureEdit4_Click(object sender, EventArgs e)
        {
            //Forzar al usuario a que introduzca la clave maestra
            Comunes.Frm_MasterPassword frmMasterPassword = new Comunes.Frm_MasterPassword();
            // The amounts dialog opens only after a correct master password; a wrong or cancelled
            // entry does nothing.
            bool passwordCorrecta = frmMasterPassword.PedirClaveMaestra();

            if (passwordCorrecta)
            {
                //Muestra el formulario para cambiar el importe
                Frm_Factura_ModificarImportes frm = new Frm_Factura_ModificarImportes(TxtCodFactura.Text, COD_EMPRESA, SERIE);
                frm.ShowDialog();
            }
        }
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The export uses the table already bound to the concepts grid, so it reflects what is
            // loaded on screen.
            DataTable tablaConceptos = GridConceptos.DataSource as DataTable;
            List<string> listaColumnas = new List<string>();
            // Each entry pairs a source column and an output header separated by ":::"; here both
            // sides match.
            listaColumnas.Add("FECHA_SALIDA:::FECHA_SALIDA");
            listaColumnas.Add("COD_SERVICIO:::COD_SERVICIO");
            listaColumnas.Add("DESCRIPCION:::DESCRIPCION");
            listaColumnas.Add("TOTAL_IMPORTE:::TOTAL_IMPORTE");
            string nombreArchivo = TxtCodFactura.Text + "-Detalle.csv";
            string resultado = Utilidades.DataTableToCSV(tablaConceptos, listaColumnas, true,
                nombreArchivo, ';', false);

            // A non-empty result means the file was written, and the translated message gets its
            // %NOMBRE_ARCHIVO% placeholder replaced by the file name.
            if (resultado != String.Empty)
            {
                string mensaje = Utilidades.Traducir("MArchivoNombreGenerado").Replace("%NOMBRE_ARCHIVO%", nombreArchivo);
                Uc_MessageBox.Alert("tAtencion", mensaje, Tipo.Info);
            }
        }

        /// <summary>
        /// Builds the print popup menu; each item's Tag is the key that ItemMenuClick switches on,
        /// so a new option needs both an item here and a case there.
        /// </summary>
        private void PopularDropDownImpresiones()
        {
            DXPopupMenu menu = new DXPopupMenu();

            // Assign an Event Handler to each DXMenuItem and specify an Image as well.
            DXMenuItem item1 = new DXMenuItem(Utilidades.Traducir("tImprimirConRecibo"), new EventHandler(ItemMenuClick), ImgDropdown.Images[0]);
            item1.Tag = "FACTURA_Y_RECIBO";
            menu.Items.Add(item1);

            DXMenuItem item2 = new DXMenuItem(Utilidades.Traducir("tRecibo"), new EventHandler(ItemMenuClick), ImgDropdown.Images[0]);
            item2.Tag = "RECIBO";
            menu.Items.Add(item2);

            DXMenuItem item3 = new DXMenuItem(Utilidades.Traducir("tMostrarSoloTotal"), new EventHandler(ItemMenuClick), ImgDropdown.Images[0]);
            item3.Tag = "SOLO_TOTAL";
            menu.Items.Add(item3);

            DXMenuItem item4 = new DXMenuItem(Utilidades.Traducir("tSinDesglose"), new EventHandler(ItemMenuClick), ImgDropdown.Images[0]);
            item4.Tag = "SIN_DESGLOSE";
            menu.Items.Add(item4);

            DXMenuItem item5 = new DXMenuItem(Utilidades.Traducir("tMostarCobros"), new EventHandler(ItemMenuClick), ImgDropdown.Images[0]);
            item5.Tag = "FACTURA_Y_COBROS";
            menu.Items.Add(item5);

            //Colores
            Color backColor = Color.FromArgb(204, 204, 204);
            // The foreground is picked as white or black from the fixed grey background for
            // readable text.
            Color foreColor = Utilidades.DeterminarForeColorBlancoONegro(backColor);
            foreach (DXMenuItem item in menu.Items)
            {
                item.Appearance.BackColor = backColor;
                item.Appearance.ForeColor = foreColor;
            }

            this.DropDownButtonImprimir.DropDownControl = menu;
        }
        /// <summary>
        /// Unknown tags fall to the default case and print nothing; only SOLO_TOTAL saves through
        /// Aceptar(false) first, and a failed save stops that print.
        /// </summary>
        void ItemMenuClick(object sender, EventArgs e)
        {
            DXMenuItem clickedItem = sender as DXMenuItem;
            switch (Convert.ToString(clickedItem.Tag))
            {
                case "FACTURA_Y_RECIBO":
                    ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, true, false);
                    break;
                case "RECIBO":
                    ImprimirRecibo();
                    break;
                case "SOLO_TOTAL":
                    if (!Aceptar(false)) break;
                    ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false, true);
                    break;
                case "SIN_DESGLOSE":
                    ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, false);
                    break;
                case "FACTURA_Y_COBROS":
                    ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false, false, true);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// The XML item is always added; the upload item is added only when the company has the
        /// b2brouter module, so without it the menu has one entry.
        /// </summary>
        private void GenerarDropdownFacturaE()
        {
            DXPopupMenu menu = new DXPopupMenu();

            // Assign an Event Handler to each DXMenuItem and specify an Image as well.
            DXMenuItem itemGenerarXml = new DXMenuItem(Utilidades.Traducir("tGenerarXmlFacturaE"),
                new EventHandler(FacturaeItemMenuClick), ImgDropdown.Images["xml"]);
            itemGenerarXml.Tag = "GENERAR_XML";
            menu.Items.Add(itemGenerarXml);

            //Si esta acttivo el módulo de FacturaE se muestra el botón de emisión y recepción
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.INTEGRACION_dotERP_b2brouter, Globals.ID_COMPANY))
            {
                DXMenuItem itemEmitirB2B = new DXMenuItem(Utilidades.Traducir("b2brouter - Subir factura"),
                    new EventHandler(FacturaeItemMenuClick), ImgDropdown.Images["cloud_upload"]);
                itemEmitirB2B.Tag = "B2B_SUBIR_Y_PRESENTAR";
                menu.Items.Add(itemEmitirB2B);
            }

            //Colores
            Color backColor = DropDownFacturaE.Appearance.BackColor;
            Color foreColor = Utilidades.DeterminarForeColorBlancoONegro(backColor);
            foreach (DXMenuItem item in menu.Items)
            {
                item.Appearance.BackColor = backColor;
                item.Appearance.ForeColor = foreColor;
            }

            this.DropDownFacturaE.DropDownControl = menu;
        }

        /// <summary>
        /// A payment method without a Facturae payment type blocks both options; the user may open
        /// the payment method form, but the handler returns anyway, so the chosen action must be
        /// clicked again.
        /// </summary>
        private void FacturaeItemMenuClick(object sender, EventArgs e)
        {

            //Valida que la forma de pago tenga puesto un tipo de pago para la conciliacion bancaria
            FacturaCabecera objFacturaOrigen = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            FormaPago objFormaPago = new ConsultaFormaPago().CargarFicha(objFacturaOrigen.COD_FORMA_PAGO);
            if (String.IsNullOrEmpty(objFormaPago.COD_FACTURAE_TIPO))
            {
                string mensaje = Utilidades.Traducir("MErrorTipoPagoFacturaE").Replace("{FORMA_PAGO}", objFormaPago.DESCRIPCION);
                bool continuar = Uc_MessageBox.Confirm("tError", mensaje);
                if (continuar)
                {
                    Modulos.MantGenerales.Frm_FormaPago frm = new Modulos.MantGenerales.Frm_FormaPago(objFormaPago.COD_FORMA_PAGO);
                    frm.ShowDialog();
                }
                return;
            }

            DXMenuItem clickedItem = sender as DXMenuItem;
            switch (Convert.ToString(clickedItem.Tag))
            {
                case "GENERAR_XML":
                    XmlFacturae();
                    break;
                case "B2B_SUBIR_Y_PRESENTAR":
                    B2bSubirFactura();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs the export with a folder prompt, then opens the folder holding the written XML in
        /// Explorer.
        /// </summary>
        private void XmlFacturae()
        {
            string generado = GenerarXmlFacturae(true);
            if (!String.IsNullOrEmpty(generado))
            {
                //Marca el check de exportado FACTURAE
                FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
                chkFacturaElectronica.Checked = true;
                factura.FACTURAE_EXPORTADO = true;
                factura.Update();
                Process.Start("explorer.exe", System.IO.Path.GetDirectoryName(generado));
            }
        }

        /// <summary>
        /// The waiting form is closed on the early return too, so a cancelled or failed generation
        /// does not leave it showing.
        /// </summary>
        private void B2bSubirFactura()
        {
            Utilidades.MostrarWaitingForm();
            // Passing false writes the XML to the temporary print folder without asking for a
            // destination.
            string resultado = GenerarXmlFacturae(false);
            if (String.IsNullOrEmpty(resultado))
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            Capa_Negocio.b2brouter.b2brouter.SubirXmlFacturaResponse respuesta = Capa_Negocio.b2brouter.b2brouter.SubirXmlFactura(File.ReadAllText(resultado), new ConsultaEmpresa().CargarFicha(COD_EMPRESA).B2B_PROJECT_ID);
            Utilidades.CerrarWaitingForm();
            // Only 201 Created or 200 OK count as success; any other status leaves the invoice
            // unmarked, and the response form still shows the result.
            if (respuesta.ResponseStatusCode == System.Net.HttpStatusCode.Created
                || respuesta.ResponseStatusCode == System.Net.HttpStatusCode.OK)
            {
                //Marca el check de exportado y rellena el código generado por B2B Router
                FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
                chkFacturaElectronica.Checked = true;
                // The response body is parsed as JSON and its invoice.id value is stored as the
                // Facturae invoice code.
                factura.FACTURAE_INVOICECODE = JsonConvert.DeserializeObject<dynamic>(respuesta.ResponseMessage).invoice.id;
                factura.FACTURAE_EXPORTADO = true;
                factura.Update();
            }

            Frm_B2BRouter_ApiResponse frm = new Frm_B2BRouter_ApiResponse(respuesta);
            frm.ShowDialog();
        }

        private void DropDownButtonImprimir_Click_1(object sender, EventArgs e)
        {
            // A true result from the TicketBAI protection check keeps the print menu from opening.
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(COD_FACTURA, COD_EMPRESA, SERIE)) return;

            DropDownButtonImprimir.ShowDropDown();
        }

        private void BtVerificarHash_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            // The header's stored hash is checked against its current data; true means no change
            // since the hash was made.
            bool resultado = factura.ComprobarHashFactura();
            Utilidades.CerrarWaitingForm();

            if (resultado)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFacturaNoHaSidoModificada", Tipo.Info);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFacturaHaSidoModificada", Tipo.Warning);
            }
        }

        /// <summary>
        /// Fills the fingerprint tab; if the HASH_FACTURA list is empty or its value is blank, the
        /// tab is left as it was.
        /// </summary>
        private void CargarTabHuellaDigital()
        {
            FacturaCabecera objFactura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            DataTable tblListaVersiones = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("HASH_FACTURA");
            if (tblListaVersiones.Rows.Count == 0) return;

            // The row whose ORDENA equals the invoice's HASH_VERSION gives the algorithm; no match
            // shows the anti-fraud panel and hides the verify button.
            DataRow[] vConfiguracionFacturaHash = tblListaVersiones.Select(String.Format("ORDENA = {0}", objFactura.HASH_VERSION));

            if (vConfiguracionFacturaHash.Length == 0)
            {
                PnlAntifraude.Visible = true;
                BtVerificarHash.Visible = false;
                return;
            }

            string valor = Convert.ToString(vConfiguracionFacturaHash[0]["VALOR"]);
            if (String.IsNullOrEmpty(valor)) return;

            // "keyspec='rsaencryption', md='sha256'"
            int iniEncriptador = valor.IndexOf(Convert.ToChar("'")) + 1;
            int finEncriptador = valor.IndexOf(Convert.ToChar("'"), iniEncriptador);
            string versionEncriptador = valor.Substring(iniEncriptador, finEncriptador - iniEncriptador);


            TxtHash_Algoritmo.Text = versionEncriptador;
            // The box shows the concatenated text that is hashed, next to the stored result, so
            // the two can be compared.
            TxtHash_PreEncriptado.Text = new ConsultaFacturaCabecera().ConsultaConcatHashLeyAntiFraude(COD_FACTURA, COD_EMPRESA, SERIE);
            TxtHash_PostEncriptado.Text = objFactura.GetHashFactura();
        }

        private void DropDownFacturaE_Click(object sender, EventArgs e)
        {
            DropDownFacturaE.ShowDropDown();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
