/*
 * Handles the vehicle and driver sub-lists of an expense, printing, links to related records, and
 * attaching a document file to the expense. The vehicle and driver lists follow the same cycle: a
 * modal dialog or a delete call changes the stored rows, then the grid is reloaded and its IMPORTE
 * total is summed again. A file attachment flows from drag-drop or a file dialog: Ruta and
 * NombreOriginal are set, PrevisualizarFichero shows the file and sets a category, and in UPDATE
 * state GuardarFichero inserts a document row inside a transaction and uploads the file,
 * committing only if the upload succeeds. COD_EMPRESA is shared by almost every handler and is
 * replaced by the active company whenever it is zero or less.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static System.Net.Mime.MediaTypeNames;
using Capa_Presentacion.Comunes;
using DevExpress.XtraSplashScreen;
using Image = System.Drawing.Image;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using Capa_Presentacion.Modulos.Taller;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {
        #region Funciones Auxiliares Vehiculos
        /// <summary>
        /// Adds up the IMPORTE column of every row in the table bound to the vehicle grid and shows
        /// it as text; rows of 10.50 and 4.50 give 15.00, written with the current culture's
        /// decimal separator.
        /// </summary>
        private void CalcularImporteVehiculos()
        {
            decimal ImporteTotal = 0;
            DataTable dtVehiculos = GridVehiculos.DataSource as System.Data.DataTable;
            foreach (System.Data.DataRow registro in dtVehiculos.Rows)
            {
                decimal importe = Convert.ToDecimal(registro["IMPORTE"]);
                ImporteTotal += importe;
            }
            TxtTotalImporte_Vehiculos.Text = Convert.ToString(ImporteTotal);
        }
        #endregion
        #region Eventos Controles Vehiculos
        /// <summary>
        /// Adding is refused while the expense's overall sum of amounts is zero, so a vehicle
        /// amount can only follow at least one concept. Once the modal dialog closes, whatever was
        /// done in it, the grid is reloaded.
        /// </summary>
        private void BtAnadir_Vehiculos_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(TxtSumaImportes.Text) == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorAnadaUnConceptoAntesDeIntroducirNuevosImportes", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // A company code of zero or less is replaced by the active company before use; the
                // field itself is overwritten, so the default sticks for the rest of the form's
                // life.
                if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;
                Frm_Gasto_Vehiculo frm = new Frm_Gasto_Vehiculo(COD_GASTO, COD_EMPRESA);
                frm.ShowDialog();
                CargarDatosVehiculos();
            }
        }
        private void BtModificar_Vehiculos_Click(object sender, EventArgs e)
        {
            AbrirVehiculos();
        }
        // Grid Vehiculos(DoubleClick)
        private void gvVehiculos_DoubleClick(object sender, EventArgs e)
        {
            AbrirVehiculos();
        }
        /// <summary>
        /// Acts only when exactly one row is selected and its handle is valid; no selection or a
        /// multi-selection does nothing. The selected row's COD_VEHICULO opens the dialog in edit
        /// mode, and the grid is reloaded afterwards.
        /// </summary>
        private void AbrirVehiculos()
        {
            if (gvVehiculos.SelectedRowsCount != 1) return;
            int[] selection = gvVehiculos.GetSelectedRows();
            if (selection[0] == GridControl.InvalidRowHandle) return;

            int COD_VEHICULO = Convert.ToInt32(gvVehiculos.GetRowCellValue(selection[0], "COD_VEHICULO"));
            if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;

            Frm_Gasto_Vehiculo frm = new Frm_Gasto_Vehiculo(COD_GASTO, COD_EMPRESA, COD_VEHICULO);
            frm.ShowDialog();
            CargarDatosVehiculos();
        }
        /// <summary>
        /// After confirmation, builds a record keyed by expense, company and vehicle and deletes
        /// it. A result of -1 shows an error, 1 reloads the grid, and any other value, such as 0,
        /// leaves the grid as it is without a message.
        /// </summary>
        private void BtEliminar_Vehiculos_Click(object sender, EventArgs e)
        {
            if (gvVehiculos.SelectedRowsCount != 1) return;
            int[] selection = gvVehiculos.GetSelectedRows();
            if (selection[0] == GridControl.InvalidRowHandle) return;

            bool Eliminar = Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro");
            if (!Eliminar) return;

            int COD_VEHICULO = Convert.ToInt32(gvVehiculos.GetRowCellValue(selection[0], "COD_VEHICULO"));
            if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;

            GastoVehiculo MiVehiculo = new GastoVehiculo();
            MiVehiculo.COD_GASTO = COD_GASTO;
            MiVehiculo.COD_EMPRESA = COD_EMPRESA;
            MiVehiculo.COD_VEHICULO = COD_VEHICULO;

            int result = MiVehiculo.Delete();
            if (result == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else if (result == 1)
                CargarDatosVehiculos();
        }

        #endregion

        #region Funciones Auxiliares Conductores
        /// <summary>
        /// Rebinds the driver grid from the query and then sums it at once, so the shown total
        /// always matches the rows just loaded.
        /// </summary>
        private void CargarDatosConductores()
        {
            if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;
            GridConductores.DataSource = new ConsultaGastoConductor().ConsultaGrid(COD_GASTO, COD_EMPRESA);
            CalcularImporteConductores();
        }
        /// <summary>
        /// Same summing as for vehicles, over the driver grid's IMPORTE column.
        /// </summary>
        private void CalcularImporteConductores()
        {
            decimal ImporteTotal = 0;
            DataTable dtConductores = GridConductores.DataSource as System.Data.DataTable;
            foreach (System.Data.DataRow registro in dtConductores.Rows)
            {
                decimal importe = Convert.ToDecimal(registro["IMPORTE"]);
                ImporteTotal += importe;
            }
            TxtTotalImporte_Conductores.Text = Convert.ToString(ImporteTotal);
        }
        #endregion
        #region Eventos Controles Conductores
        /// <summary>
        /// Same zero-sum guard as for vehicles: drivers can only be added once the expense has a
        /// nonzero sum of amounts.
        /// </summary>
        private void BtAnadir_Conductores_Click(object sender, EventArgs e)
        {            
            if (Convert.ToDecimal(TxtSumaImportes.Text) == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorAnadaUnConceptoAntesDeIntroducirNuevosImportes", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;
                Frm_Gasto_Conductor frm = new Frm_Gasto_Conductor(COD_GASTO, COD_EMPRESA);

                frm.ShowDialog();
                CargarDatosConductores();
            }
        }
        private void BtModificar_Conductores_Click(object sender, EventArgs e)
        {
            AbrirConductores();
        }
        // Grid Conductores(DoubleClick)
        private void gvConductores_DoubleClick(object sender, EventArgs e)
        {
            AbrirConductores();
        }
        /// <summary>
        /// Edits the single selected driver row, keyed by COD_CONDUCTOR, and reloads the grid after
        /// the dialog closes.
        /// </summary>
        private void AbrirConductores()
        {
            if (gvConductores.SelectedRowsCount != 1) return;
            int[] selection = gvConductores.GetSelectedRows();
            if (selection[0] == GridControl.InvalidRowHandle) return;

            int COD_CONDUCTOR = Convert.ToInt32(gvConductores.GetRowCellValue(selection[0], "COD_CONDUCTOR"));
            if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;

            Frm_Gasto_Conductor frm = new Frm_Gasto_Conductor(COD_GASTO, COD_EMPRESA, COD_CONDUCTOR);
            frm.ShowDialog();
            CargarDatosConductores();
        }
        /// <summary>
        /// Deletes by expense, company and driver after confirmation; -1 alerts, 1 reloads, other
        /// results do nothing.
        /// </summary>
        private void BtEliminar_Conductores_Click(object sender, EventArgs e)
        {
            if (gvConductores.SelectedRowsCount != 1) return;
            int[] selection = gvConductores.GetSelectedRows();
            if (selection[0] == GridControl.InvalidRowHandle) return;

            bool Eliminar = Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro");
            if (!Eliminar) return;

            int COD_CONDUCTOR = Convert.ToInt32(gvConductores.GetRowCellValue(selection[0], "COD_CONDUCTOR"));
            if (COD_EMPRESA <= 0) COD_EMPRESA = Globals.Empresa_Activa;

            GastoConductor MiConductor = new GastoConductor();
            MiConductor.COD_GASTO = COD_GASTO;
            MiConductor.COD_EMPRESA = COD_EMPRESA;
            MiConductor.COD_CONDUCTOR = COD_CONDUCTOR;

            int result = MiConductor.Delete();
            if (result == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else if (result == 1)
                CargarDatosConductores();
        }
        #endregion

        /// <summary>
        /// Only while inserting, a warranty end date later than DateTime.MinValue ticks the
        /// active-warranty box; this handler never unticks it, and in other states it does not
        /// touch it.
        /// </summary>
        private void TxtFinGarantia_EditValueChanged(object sender, EventArgs e)
        {
            if(TxtFinGarantia.DateTime > DateTime.MinValue && estado == "INSERT")
            {
                ChkFechaFinGarantiaActiva.Checked = true;
            }
        }
        #region Eventos Impresion
        /// <summary>
        /// Loads the pending expense by its three gp_ keys and stops quietly if it has no photo
        /// bytes. The bytes are copied into a new Bitmap because an Image made by Image.FromStream
        /// needs its stream kept open, and both the stream and that image are disposed at the end
        /// of the using block.
        /// </summary>
        private void AbrirFormularioVistaPreviaDocumento()
        {
            ConsultaGastoPendiente MiConsulta = new ConsultaGastoPendiente();
            GastoPendiente MiGastoPendiente = MiConsulta.CargarFicha(gp_ID_REGISTRO, gp_COD_SERV_DISCRE, gp_SERIE_FACT);

            // Verificamos si el FOTO del GastoPendiente no es nulo y tiene contenido
            if (MiGastoPendiente.FOTO == null || MiGastoPendiente.FOTO.Length == 0)
                return;

            foto = null;
            using (MemoryStream ms = new MemoryStream(MiGastoPendiente.FOTO))
            using (Image imagen = Image.FromStream(ms))
            {
                foto = new Bitmap(imagen);
            }
            // The pending-file button takes the place of the regular file button on the form.
            BtMostrarFicheroGastoPendiente.Location = BtMostrarFichero.Location;
            // Set the button visibility to true
            BtMostrarFicheroGastoPendiente.Visible = true;

            // borde is the gap between the window's top and its client area's top, the title bar
            // plus the frame, so the preview window is tall enough for the photo; a form at top
            // 100 with client top 131 gives 31, and an 800x600 photo gets an 810x641 window.
            var frame = RectangleToScreen(ClientRectangle);
            int borde = frame.Top - Top;

            Frm_Gasto_DocumentoVistaPrevia frm = new Frm_Gasto_DocumentoVistaPrevia(gp_COD_SERV_DISCRE, gp_SERIE_FACT, gp_ID_REGISTRO);
            frm.Size = new Size(foto.Width + 10, foto.Height + 10 + borde);
            frm.pictureBox1.Image = foto;
            frm.TopMost = true;
            // The preview opens just to the right of this form and stays on top; FormConnector
            // links the two forms.
            frm.Location = new Point(Location.X + Size.Width, Location.Y);
            frm.Show();

            FormConnector FC = new FormConnector(this);
            FC.VincularForm(frm);

            // This form then moves left by the preview's width so the two sit side by side; a form
            // at x 500 with an 810-wide preview would go to -310, so 100 is used instead.
            int PosicionX = Location.X - frm.Size.Width;
            if (PosicionX <= 0) PosicionX = 100;

            this.Location = new Point(PosicionX, Location.Y);
        }

        private void BtMostrarFicheroGastoPendiente_Click(object sender, EventArgs e)
        {
            // Only one preview may be open, matched by form name.
            if (Utilidades.FormAbierto("Frm_Gasto_DocumentoVistaPrevia")) return;

            AbrirFormularioVistaPreviaDocumento();
        }
        /// <summary>
        /// With no type selected nothing prints; a value of "f" in any case prints the invoice
        /// layout, and every other value prints the ticket.
        /// </summary>
        private void BtImprimirWellaNia_Click(object sender, EventArgs e)
        {
            if (CboTipoGasto.SelectedIndex == -1) return;

            var Tipo = Convert.ToString(CboTipoGasto.EditValue);
            if (Tipo.ToLower() == "f")
            {
                ImprimirFactura();
            }
            else
            {
                ImprimirTicket();
            }
        }
        /// <summary>
        /// The waiting form covers only report generation; an empty returned path means generation
        /// failed, otherwise the report viewer opens modally on it.
        /// </summary>
        private void ImprimirTicket()
        {
            Utilidades.MostrarWaitingForm();
            Impresion MiInforme = new Impresion();
            string InformeTmp = MiInforme.GastoImpresionWellaNia(COD_GASTO, COD_EMPRESA);
            Utilidades.CerrarWaitingForm();

            if (InformeTmp != "")
            {
                Frm_Report frm = new Frm_Report(InformeTmp);
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        private void ImprimirFactura()
        {
            Utilidades.MostrarWaitingForm();
            Impresion MiInforme = new Impresion();
            string InformeTmp = MiInforme.GastoFacturaImpresionWellaNia(COD_GASTO, COD_EMPRESA);
            Utilidades.CerrarWaitingForm();

            if (InformeTmp != "")
            {
                Frm_Report frm = new Frm_Report(InformeTmp);
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        /// <summary>
        /// Reloads the expense from storage rather than reading form fields. Nothing happens if it
        /// has no linked service; a lookup that returns a code of zero or less means the service no
        /// longer exists and an error is shown.
        /// </summary>
        private void BtVerServicio_Click(object sender, EventArgs e)
        {
            ConsultaGasto MiGastoConsulta = new ConsultaGasto();
            Gasto MiGasto = MiGastoConsulta.CargarFicha(COD_GASTO, COD_EMPRESA);

            if (MiGasto.COD_SERV_DISCRE > 0)
            {
                ConsultaServicioDiscrecional MiConsulta = new ConsultaServicioDiscrecional();
                ServicioDiscrecional MiServicio = MiConsulta.CargarFicha(MiGasto.COD_SERV_DISCRE, MiGasto.SERIE_FACT);

                if (MiServicio.COD_SERV_DISCRE > 0)
                {
                    Frm_Discrecional frm = new Frm_Discrecional(MiGasto.COD_SERV_DISCRE, MiGasto.SERIE_FACT);
                    frm.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "tElServicioHaSidoEliminado", Uc_MessageBox.Tipo.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// The liquidation date and paid-driver controls appear only while the paid box is ticked.
        /// </summary>
        private void ChkPagadoConductor_CheckedChanged(object sender, EventArgs e)
        {
            LblFechaLiquidadoConductor.Visible = ChkPagadoConductor.Checked;
            TxtFechaLiquidadoConductor.Visible = ChkPagadoConductor.Checked;
            LblConductorPagado.Visible = ChkPagadoConductor.Checked;
        }

        private void ImgInfoConsumo_Click(object sender, EventArgs e)
        {
            PanelGastoOtraEmpresa.Visible = true;
        }

        /// <summary>
        /// Un-posting works only when the posted box is disabled, and it requires the master
        /// password. On success the box is enabled and unticked; unticking does not restamp the
        /// transfer fields, because their handler acts only on ticking.
        /// </summary>
        private void BtDescontabilizar_Click(object sender, EventArgs e)
        {
            if (!ChkContabilizado.Enabled)
            {
                Frm_MasterPassword MiForm = new Frm_MasterPassword();
                MiForm.ShowDialog();

                if (MiForm.Correcto)
                {
                    CambiarSoloLectura();

                    ChkContabilizado.Enabled = true;
                    ChkContabilizado.Checked = false;
                }
            }
        }
        /// <summary>
        /// Ticking stamps the current time and the logged-in user's id and name as the transfer
        /// record; unticking leaves the previous stamp in place.
        /// </summary>
        private void ChkContabilizado_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkContabilizado.Checked)
            {
                TxtFechaHoraTraspaso.DateTime = DateTime.Now;
                TxtCodUsuarioTraspaso.Text = Convert.ToString(Globals.LoggedUserID);
                TxtUsuarioTraspaso.Text = Globals.LoggedUserName;
            }
        }

        /// <summary>
        /// Copies the expense date into the invoice date only when the invoice date is empty, so a
        /// date already typed there is never overwritten.
        /// </summary>
        private void TxtFechaGasto_Leave(object sender, EventArgs e)
        {
            if (TxtFechaGasto.Text != string.Empty && TxtFacturaFecha.Text == string.Empty)
            {
                TxtFacturaFecha.DateTime = TxtFechaGasto.DateTime;
            }
        }
        #region TabActividad
        /// <summary>
        /// The activity tab is loaded each time it is selected, not when the form opens.
        /// </summary>
        private void Tabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (Tabs.SelectedTabPage == TabActividad) CargarTabActividad();
        }
        #endregion
        #region Eventos Orden de Taller
        /// <summary>
        /// Searching applies only to vehicle-type expenses that are already saved (COD_GASTO above
        /// zero) and have a supplier; a dialog result of -1 means nothing was picked and keeps the
        /// current order.
        /// </summary>
        private void BtBuscarOrdenTaller_Click(object sender, EventArgs e)
        {
           if(tipologia == Aplica.Vehiculo && COD_GASTO > 0)
           {
                if (TxtCod_Proveedor.Text.Length > 0)
                {
                    Frm_TallerOrdenTrabajo_Buscar MiForm = new Frm_TallerOrdenTrabajo_Buscar(COD_GASTO, COD_EMPRESA);
                    MiForm.ShowDialog();

                    if (MiForm.CodTallerOrdenTrabajo != -1) TxtOrdenTaller.Text = Convert.ToString(MiForm.CodTallerOrdenTrabajo);
                }
                else Uc_MessageBox.Alert("tError", "MDebeIndicarProveedor", Uc_MessageBox.Tipo.Error);
           }
        }
        /// <summary>
        /// After confirmation, unassigning only clears the order text box.
        /// </summary>
        private void BtEliminarOrdenTaller_Click(object sender, EventArgs e)
        {
            if(tipologia == Aplica.Vehiculo && COD_GASTO > 0
                && !string.IsNullOrEmpty(TxtOrdenTaller.Text)){

                bool Confirmacion = Uc_MessageBox.Confirm("tAtencion", "MVaADesasignarLaOrdenDeTallerActualDeseaContinuar");
                if (!Confirmacion) return;

                TxtOrdenTaller.Text = string.Empty;
            }
        }

        #endregion

        #region Eventos Previsualizar Fichero

        /// <summary>
        /// Only file drops are accepted, and they are shown as a copy.
        /// </summary>
        private void Frm_Gasto_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Drops are ignored unless the form's company is the active company. Only the first
        /// dropped file is used; any exception while reading its path returns early, skipping
        /// Invalidate. Ruta receives the full path and NombreOriginal the file name with its
        /// extension.
        /// </summary>
        private void Frm_Gasto_DragDrop(object sender, DragEventArgs e)
        {
            if (Globals.Empresa_Activa != Convert.ToInt32(CmbEmpresa.EditValue)) return;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] archivos = (string[])e.Data.GetData(DataFormats.FileDrop);
                try
                {
                    string ruta = archivos[0];
                    Ruta = Path.GetFullPath(ruta);
                    NombreOriginal = Path.GetFileName(ruta);                    
                    PrevisualizarFichero(ruta);
                }
                catch (Exception)
                {
                    return;
                }
            }
            Invalidate();
        }
        /// <summary>
        /// Same company guard as for drops. Ruta and NombreOriginal are set before the preview
        /// because GuardarFichero reads both.
        /// </summary>
        private void BtFichero_Click(object sender, EventArgs e)
        {
            if (Globals.Empresa_Activa != Convert.ToInt32(CmbEmpresa.EditValue)) return;

            OpenFileDialog abrirArchivo = new OpenFileDialog();
            if (abrirArchivo.ShowDialog() == DialogResult.OK)
            {
                this.Ruta = abrirArchivo.FileName;
                this.NombreOriginal = abrirArchivo.SafeFileName;
                PrevisualizarFichero(abrirArchivo.FileName);
            }
        }
        /// <summary>
        /// Hides every preview control, then picks one by substring match on the whole path: .jpg,
        /// .jpeg or .png open an HTML page built by Impresion in the browser control, .pdf goes to
        /// the PDF viewer, and anything else shows only the name. The match is case-sensitive, so
        /// PHOTO.JPG takes the name-only branch.
        /// </summary>
        private void PrevisualizarFichero(string file)
        {
            ImgArrastraSueltaArchivo.Visible = false;
            wbVistaPrevia.Visible = false;
            pdfViewer.Visible = false;
            LblNombreFichero.Visible = false;

            if (file.Contains(".jpg") || file.Contains(".jpeg") || file.Contains(".png"))
            {
                Impresion MiInforme = new Impresion();
                string InformeTmp = MiInforme.GastoPrevisualizacion(file);

                wbVistaPrevia.Dock = DockStyle.Fill;
                wbVistaPrevia.Navigate(InformeTmp);
                wbVistaPrevia.Visible = true;
                wbVistaPrevia.BringToFront();
            }
            else if (file.Contains(".pdf"))
            {
                pdfViewer.Dock = DockStyle.Fill;

                try
                {
                    pdfViewer.LoadDocument(file);
                    pdfViewer.ZoomMode = PdfZoomMode.FitToWidth;
                    pdfViewer.Visible = true;
                    pdfViewer.BringToFront();
                    pdfViewer.NavigationPaneVisibility = PdfNavigationPaneVisibility.Hidden;
                }
                catch (Exception)
                {
                    // A PDF that fails to load only raises an alert: the category controls are
                    // still shown, and in UPDATE state the file is still saved.
                    Uc_MessageBox.Alert("tAtencion", "MNoSeReconoceElPdfComoValido", Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                LblNombreFichero.Text = NombreOriginal;
                LblNombreFichero.Visible = true;
                LblNombreFichero.BringToFront();
            }

            //Configuración Categorías y Guardado
            BtSeleccionarFichero.BringToFront();

            TxtCodCategoria.BringToFront();
            TxtCodCategoria.Visible = true;
            TxtDesCategoria.BringToFront();
            TxtDesCategoria.Visible = true;

            BtBuscarCategoria.BringToFront();
            BtBuscarCategoria.Visible = true;

            // A remembered category of zero opens the category dialog; otherwise the last category
            // chosen, which is held globally, is reused without asking, including for files on
            // other expense forms.
            if (Globals.GastoCodCategoriaDocumentoInsert == 0)
                SeleccionarCategoria();
            else
            {
                TxtCodCategoria.Text = Convert.ToString(Globals.GastoCodCategoriaDocumentoInsert);
                TxtDesCategoria.Text = Convert.ToString(Globals.GastoDesCategoriaDocumentoInsert);
            }

            // Only in UPDATE state is the file saved right away. On success, dropping is disabled,
            // the file controls are hidden, NombreOriginal is cleared and the documents grid is
            // reloaded. In other states the file stays pending in Ruta and NombreOriginal.
            if (estado == "UPDATE")
            {
                if (GuardarFichero())
                {
                    this.AllowDrop = false;
                    BtSeleccionarFichero.Visible = false;
                    TxtCodCategoria.Visible = false;
                    TxtDesCategoria.Visible = false;
                    BtBuscarCategoria.Visible = false;
                    NombreOriginal = string.Empty;
                    GridDocumentos_CargarDatos(true);
                }
            }
        }
        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        { 
            SeleccionarCategoria();
        }
        /// <summary>
        /// Returns true only if the dialog was accepted with a non-empty code. The code and
        /// description go both to the form and to the global defaults used by later files; the code
        /// must be numeric for Convert.ToInt32.
        /// </summary>
        private bool SeleccionarCategoria()
        {
            Frm_Gasto_CategoriaDocumento MiFormulario = new Frm_Gasto_CategoriaDocumento();
            MiFormulario.ShowDialog();

            if (MiFormulario.Aceptado && MiFormulario.CodCategoria != String.Empty)
            {
                TxtCodCategoria.Text = MiFormulario.CodCategoria;
                TxtDesCategoria.Text = MiFormulario.DesCategoria;

                Globals.GastoCodCategoriaDocumentoInsert = Convert.ToInt32(MiFormulario.CodCategoria);
                Globals.GastoDesCategoriaDocumentoInsert = MiFormulario.DesCategoria;

                return true;
            }
            else return false;
        }
        /// <summary>
        /// Makes sure a category exists, asking if it is empty, and fails with an alert if none is
        /// chosen. The description is the name without its extension, so factura.pdf gives factura.
        /// </summary>
        private bool GuardarFichero()
        {
            if (string.IsNullOrEmpty(TxtCodCategoria.Text))
            {
                if (!SeleccionarCategoria())
                {
                    Uc_MessageBox.Alert("tError", "MDebeSeleccionarLaCategoriaDelDocumentoASubir", Uc_MessageBox.Tipo.Error);
                    return false;
                }
            }

            GastoDocumento MiDocumento = new GastoDocumento();
            MiDocumento.COD_GASTO = COD_GASTO;
            MiDocumento.COD_EMPRESA = COD_EMPRESA;

            MiDocumento.AUTOR = Globals.LoggedUserName;
            MiDocumento.FECHA = DateTime.Today;
            MiDocumento.NOMBRE = NombreOriginal;
            MiDocumento.COD_CATEGORIA = Convert.ToInt32(TxtCodCategoria.Text);
            MiDocumento.DESCRIPCION = Path.GetFileNameWithoutExtension(NombreOriginal);

            // The insert runs inside a transaction and is committed only after the upload
            // succeeds; any failure rolls it back, so no document row is kept without its file.
            // Every exit path closes the waiting form before showing an alert.
            Utilidades.MostrarWaitingForm();
            
            SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();
            MiDocumento.TRANS = TRANS;
            MiDocumento.ID_GUID = GestionArchivos.CrearGUID();

            int result = 0;
            result = MiDocumento.Insert();

            if (result == -1)
            {
                InterfaceSQL.RollbackTransaccion(TRANS);
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                return false;
            }
            else
            {
                bool UploadOK = false;
                // The file is uploaded from Ruta under Prefijo, using the document's ID_GUID as it
                // stands after Insert, read through reflection.
                UploadOK = GestionArchivos.Upload(Ruta, Prefijo, (string)MiDocumento.GetType().GetProperty("ID_GUID").GetValue(MiDocumento));

                if (UploadOK)
                {
                    InterfaceSQL.CommitTransaccion(TRANS);
                    Utilidades.CerrarWaitingForm();
                    return true;
                }
                else
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", Uc_MessageBox.Tipo.Error);
                    return false;
                }
            }
        }
        #endregion

        #region Panel ultima carta Porte
        /// <summary>
        /// Releases the PDF viewer and the web browser when the form closes.
        /// </summary>
        private void Frm_Gasto_FormClosed(object sender, FormClosedEventArgs e)
        {
            pdfViewer.Dispose();
            wbVistaPrevia.Dispose();
        }
        /// <summary>
        /// Forgets the pending file name, hides the preview panel, and returns the form to a fixed
        /// 938x634 size, centered on screen.
        /// </summary>
        private void EsconderPnlPrevisualizacion()
        {
            NombreOriginal = string.Empty;
            sccMain.Panel1.Visible = false;

            this.Size = new Size(938, 634);
            CenterToScreen();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form clean up.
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
