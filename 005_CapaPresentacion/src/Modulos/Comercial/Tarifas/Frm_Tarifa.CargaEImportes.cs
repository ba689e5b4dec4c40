/*
 * Manages the rate form: its header, a two-level tree of service types and services, and, for the
 * chosen service, a grid of vehicle types whose selected row fills the client and collaborator
 * pricing tabs. Control runs from a tree selection to CargarGridTipoVehiculo, then through a focus
 * change on gvTipoVehiculo to the CargarDatos loaders, and every edit handler reloads along the
 * same path once it finishes. Handlers rebuild their key each time from shared state: CodTarifa,
 * the selected node's Name, its parent's Name and the first selected vehicle-type row.
 * RowTipoVehiculoSeleccionada carries the row to refocus across a reload, with -1 meaning none.
 * ModoSoloSeleccion switches to a selection-only layout that hides editing controls and shows only
 * vehicle types that have a TOTAL_IMPORTE.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LoadDatos runs first, and the visibility changes below are then applied on top of what
        /// it set.
        /// </summary>
        private void Frm_Tarifa_Load(object sender, EventArgs e)
        {
            LoadDatos();

            // In selection-only mode BtTraspasar is the only action left. The save, add, modify
            // and delete buttons of both tabs, the tree filter, Accept/Cancel and the grid's
            // BTN_ELIMINAR column are all hidden.
            if (ModoSoloSeleccion)
            {
                BtTraspasar.Visible = true;

                BtGuardarCliente.Visible = false;
                BtEliminarImporteFactCliente.Visible = false;
                BtModificarImporteFactCliente.Visible = false;
                BtNuevoImporteFactCliente.Visible = false;

                BtGuardarColaborador.Visible = false;
                simpleButton3.Visible = false;
                simpleButton2.Visible = false;
                simpleButton5.Visible = false;

                CboFiltrarTree.Visible = false;

                BtAceptar.Visible = false;
                BtCancelar.Visible = false;

                gvTipoVehiculo.Columns["BTN_ELIMINAR"].Visible = false;
            }
            else
            {
                BtTraspasar.Visible = false;
            }
        }

        /// <summary>
        /// After confirmation, clears all amounts of the selected vehicle type under the selected
        /// service through LimpiarImportesTarifa, which reports failure by returning false. It
        /// expects a second-level tree node, whose parent's Name is the service-type code, and at
        /// least one selected vehicle-type row.
        /// </summary>
        private void Frm_Tarifa_Click(object sender, EventArgs e)
        {
            bool Confirm = UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro");
            if (Confirm)
            {
                int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

                TarifaImporte TarifaImporte = new TarifaImporte();
                {
                    TarifaImporte.COD_TARIFA = CodTarifa;
                    TarifaImporte.COD_TARIFA_TIPO_SERVICIO = CodTarifaTipoServicio;
                    TarifaImporte.COD_TARIFA_SERVICIO = CodTarifaServicio;
                    TarifaImporte.COD_VEHICULO_TIPO = CodVehiculoTipo;
                }
                bool EliminadoOk = TarifaImporte.LimpiarImportesTarifa();
                if (EliminadoOk == false)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The row index is stored before the reload so CargarGridTipoVehiculo
                    // refocuses the same vehicle type and its tabs are filled again.
                    int[] rows = this.gvTipoVehiculo.GetSelectedRows();
                    RowTipoVehiculoSeleccionada = rows[0];
                    CargarGridTipoVehiculo();
                }
            }
        }

        /// <summary>
        /// Fills the form according to Estado. "INSERT" leaves the tree, vehicle grid and tabs
        /// disabled and proposes a code. "UPDATE" loads the header of CodTarifa and rebuilds the
        /// tree. Any other value only shows and closes the waiting form.
        /// </summary>
        private void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();

            if (Estado == "INSERT")
            {
                //Deshabilitamos parte derecha
                TreeCategoriasTarifa.Enabled = false;
                GridTipoVehiculo.Enabled = false;
                TabControl.Enabled = false;

                PnlExportar.Visible = false;

                // The proposed code is one more than what RecuperaId returns, so 41 gives 42. It
                // is only displayed here.
                TxtCodigo.Text = System.Convert.ToString(new ConsultaTarifa().RecuperaId() + 1);
            }
            else if (Estado == "UPDATE")
            {
                string FiltroTree = System.Convert.ToString(CboFiltrarTree.EditValue);

                DataTable Tabla = new DataTable();
                if (FiltroTree == "VALORADOS")
                    Tabla = new ConsultaTarifaImporte().ObtenerTarifaServicioConImportes(CodTarifa);
                else if (FiltroTree == "PENDIENTES")
                    Tabla = new ConsultaTarifaImporte().ObtenerTarifaServicioSinImportes(CodTarifa);

                // Guardamos lista de claves existentes
                List<int[]> claves = new List<int[]>();
                foreach (DataRow row in Tabla.Rows)
                {
                    int k1 = System.Convert.ToInt32(row.Field<int>("COD_TARIFA_SERVICIO"));
                    int k2 = System.Convert.ToInt32(row.Field<int>("COD_TARIFA_TIPO_SERVICIO"));

                    // Keys are stored as {COD_TARIFA_SERVICIO, COD_TARIFA_TIPO_SERVICIO}, and the
                    // tree loop compares them with SequenceEqual, so the order must match there.
                    // For example, a row with service 7 and type 3 becomes {7, 3}: it admits
                    // service 7 under root 3 but not under root 4.
                    int[] claveCompleta = { k1, k2 };
                    claves.Add(claveCompleta);
                }

                // Only the tree is enabled until a service node is picked. The vehicle grid is
                // unbound and the tabs are disabled, so no figures from a previous load remain on
                // screen.
                TreeCategoriasTarifa.Enabled = true;
                GridTipoVehiculo.Enabled = false;
                GridTipoVehiculo.DataSource = null;
                TabControl.Enabled = false;

                PnlExportar.Visible = true;

                Tarifa Tarifa = new ConsultaTarifa().CargarFicha(CodTarifa);

                TxtCodigo.Text = Tarifa.COD_TARIFA.ToString();
                TxtDescripcion.Text = Tarifa.DESCRIPCION;

                // Only ESTADO "A" checks the box; any other value leaves it unchecked.
                if (Tarifa.ESTADO == "A")
                    ChkEstado.Checked = true;
                else
                    ChkEstado.Checked = false;

                Condiciones = Tarifa.CONDICIONES;

                //Si he entrado para elegir la tarifa todo lo de arriba del árbol no lo necesito
                if (ModoSoloSeleccion)
                {
                    Utiles.Utilidades.BloquearTxt(TxtCodigo);
                    Utiles.Utilidades.BloquearTxt(TxtDescripcion);
                }

                Dictionary<string, object> Filtro = new Dictionary<string, object>();
                Filtro.Add("COD_TARIFA", CodTarifa);

                // The related-clients button appears only when ContarClientes, filtered by this
                // COD_TARIFA alone, counts at least one client.
                BtClientesRelacionados.Visible = new ConsultaCliente().ContarClientes(Filtro) > 0 ? true : false;

                //Cargamos el árbol
                TreeCategoriasTarifa.ImageList = Imagenes;

                // BeginUpdate/EndUpdate suspend repainting while nodes are cleared, added and
                // sorted.
                TreeCategoriasTarifa.BeginUpdate();
                TreeCategoriasTarifa.Nodes.Clear();

                // Roots always come from the full service-type list, so in selection-only mode a
                // root can end up with no children.
                DataTable TabelaTreeRaiz = new ConsultaTarifaTipoServicio().ConsultaGrid();

                DataTable TabelaTreeSegundoNivel = new DataTable();
                // In selection-only mode the second level comes from ConsultaGrid_SoloConImportes
                // for this rate; otherwise it is the full service list.
                if (ModoSoloSeleccion)
                {
                    TabelaTreeSegundoNivel = new ConsultaTarifaServicio().ConsultaGrid_SoloConImportes(CodTarifa);
                }
                else
                {
                    TabelaTreeSegundoNivel = new ConsultaTarifaServicio().ConsultaGrid();
                }

                // Each root gets the service-type code as Name and the Tag "TARIFA_TIPO_SERVICIO".
                // Each child gets the service code as Name and the Tag "TARIFA_SERVICIO". The
                // other methods parse these Names back with Convert.ToInt32 and use the Tag to
                // tell the two levels apart.
                foreach (DataRow Dr in TabelaTreeRaiz.Rows)
                {
                    int CodTarifaTipoServicio = System.Convert.ToInt32(Dr["COD_TARIFA_TIPO_SERVICIO"]);

                    var RaizNode = TreeCategoriasTarifa.Nodes.Add(System.Convert.ToString(Dr["COD_TARIFA_TIPO_SERVICIO"]), System.Convert.ToString(Dr["DESCRIPCION"]));
                    RaizNode.Tag = "TARIFA_TIPO_SERVICIO";
                    RaizNode.ImageIndex = 0;

                    System.Drawing.Font FuenteSegundoNivel = new System.Drawing.Font("Tahoma", 10);
                    RaizNode.NodeFont = FuenteSegundoNivel;

                    string filtro = "COD_TARIFA_TIPO_SERVICIO = " + CodTarifaTipoServicio.ToString();
                    // DataTable.Select picks this root's second-level rows by its numeric code,
                    // for example "COD_TARIFA_TIPO_SERVICIO = 3".
                    DataRow[] FilasTreeSegundoNivel = TabelaTreeSegundoNivel.Select(filtro);
                    foreach (DataRow DrSegundo in FilasTreeSegundoNivel)
                    {
                        if (FiltroTree == "TODOS")
                        {
                            var SegundoNode = RaizNode.Nodes.Add(System.Convert.ToString(DrSegundo["COD_TARIFA_SERVICIO"]), System.Convert.ToString(DrSegundo["DESCRIPCION"]));
                            SegundoNode.Tag = "TARIFA_SERVICIO";
                            SegundoNode.ImageIndex = 1;
                        }
                        else
                        {
                            int CodTarifaServicio = System.Convert.ToInt32(DrSegundo["COD_TARIFA_SERVICIO"]);
                            if (claves.Any(p => p.SequenceEqual(new[] { CodTarifaServicio, CodTarifaTipoServicio })))
                            {
                                var SegundoNode = RaizNode.Nodes.Add(System.Convert.ToString(CodTarifaServicio), System.Convert.ToString(DrSegundo["DESCRIPCION"]));
                                SegundoNode.Tag = "TARIFA_SERVICIO";
                                SegundoNode.ImageIndex = 1;
                            }
                        }
                    }

                    // Each root is expanded as soon as it is built, including roots left without
                    // children.
                    RaizNode.ExpandAll();
                }

                // Sorting runs once, after every node exists, and still inside the update block.
                TreeCategoriasTarifa.Sort();
                TreeCategoriasTarifa.EndUpdate();

                // BtImprimir is only ever switched on here, when the permission check passes; this
                // code never hides it.
                if (Utiles.Utilidades.PuedoVerPreciosTrafico())
                    BtImprimir.Visible = true;
            }

            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// A new tree selection discards the remembered row (-1), so the grid for the new service
        /// opens with no vehicle type focused.
        /// </summary>
        private void TreeCategoriasTarifa_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RowTipoVehiculoSeleccionada = -1;
            CargarGridTipoVehiculo();
        }

        /// <summary>
        /// Used when a root node is selected: unbinds and disables the vehicle grid and clears both
        /// tabs.
        /// </summary>
        private void DeshabilitarParteDerecha()
        {
            GridTipoVehiculo.Enabled = false;
            GridTipoVehiculo.DataSource = null;
            TabControl.Enabled = false;
            LimpiarTabControl();
        }

        /// <summary>
        /// Rebinds the vehicle-type grid for the selected service node and restores focus. A node
        /// whose Tag is not "TARIFA_SERVICIO" only blanks the right side.
        /// </summary>
        private void CargarGridTipoVehiculo()
        {
            //Si lo que he seleccionado no es una subcategoría y es una categoria
            if (System.Convert.ToString(TreeCategoriasTarifa.SelectedNode.Tag) != "TARIFA_SERVICIO")
            {
                DeshabilitarParteDerecha();
                return;
            }

            Utiles.Utilidades.MostrarWaitingForm();
            LimpiarTabControl();
            GridTipoVehiculo.Enabled = true;

            // Node text can contain line breaks, which are flattened to spaces for the single-line
            // label.
            LblDescripcionServicio.Text = TreeCategoriasTarifa.SelectedNode.Text.Replace(Environment.NewLine, " ");

            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);

            GridTipoVehiculo.DataSource = new ConsultaTarifaImporte().ConsultaGrid(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio);

            // With no vehicle types, the tabs stay as LimpiarTabControl left them and no focus
            // handling is done.
            if (gvTipoVehiculo.RowCount == 0)
            {
                Utiles.Utilidades.CerrarWaitingForm();
                return;
            }
            // Focus passes through a different handle before reaching the target, so the final
            // assignment is always a real change and raises FocusedRowChanged. With -1 the
            // sequence ends on InvalidRowHandle and leaves no row focused. Otherwise it ends on
            // the remembered row, whose tabs are reloaded even if that row was already focused.
            if (RowTipoVehiculoSeleccionada == -1)
            {
                gvTipoVehiculo.FocusedRowHandle = 0;
                gvTipoVehiculo.Focus();

                gvTipoVehiculo.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                gvTipoVehiculo.Focus();
            }
            else
            {
                gvTipoVehiculo.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                gvTipoVehiculo.Focus();

                gvTipoVehiculo.FocusedRowHandle = RowTipoVehiculoSeleccionada;
                gvTipoVehiculo.Focus();
            }

            // In selection-only mode, rows without a TOTAL_IMPORTE are filtered out and the filter
            // panel is hidden, so the filter cannot be removed from the UI.
            if (ModoSoloSeleccion)
            {
                Utiles.Utilidades.CerrarWaitingForm();

                gvTipoVehiculo.ActiveFilterString = "[TOTAL_IMPORTE] IS NOT NULL";
                gvTipoVehiculo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }

            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Empties every textbox and unbinds every grid in both tabs. Each load path runs it first,
        /// so an empty lookup never shows figures from the previous vehicle type.
        /// </summary>
        private void LimpiarTabControl()
        {
            TxtPrecioHoraExtraCliente.Text = string.Empty;
            TxtPrecioKmsExtraCliente.Text = string.Empty;
            TxtImporteConductor.Text = string.Empty;
            TxtImporteComisionista.Text = string.Empty;

            TxtPrecioHoraExtraColaborador.Text = string.Empty;
            TxtPrecioKmsExtraColaborador.Text = string.Empty;

            TxtSumaImportesCliente.Text = string.Empty;
            TxtSumaImportesColaborador.Text = string.Empty;
            TxtBaseImponibleCliente.Text = string.Empty;
            TxtBaseImponibleColaborador.Text = string.Empty;
            TxtTotalIVACliente.Text = string.Empty;
            TxtTotalIvaColaborador.Text = string.Empty;
            TxtTotalCliente.Text = string.Empty;
            TxtTotalColaborador.Text = string.Empty;

            GridFacturacionCliente.DataSource = null;
            GridFacturacionTotalesCliente.DataSource = null;

            GridFacturacionColaborador.DataSource = null;
            GridFacturacionTotalesColaborador.DataSource = null;

            GridDietas.DataSource = null;
        }

        /// <summary>
        /// Reads the selected rows rather than e.FocusedRowHandle. With none, or an invalid handle,
        /// the tabs are disabled and cleared. Otherwise the tabs are cleared and refilled by the
        /// four loaders, which all read the same tree node and the first selected row.
        /// </summary>
        private void gvTipoVehiculo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int[] rows = this.gvTipoVehiculo.GetSelectedRows();
            if (rows.Length == 0 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                TabControl.Enabled = false;
                LimpiarTabControl();
                return;
            }

            Utiles.Utilidades.MostrarWaitingForm();
            TabControl.Enabled = true;
            LimpiarTabControl();

            CargarDatosCliente();
            CargarDatosColaborador();
            CargarDatosDietas();
            CargarDatosDietasPasajero();

            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Loads the client tab for the key (CodTarifa, service type, service, vehicle type): the
        /// concept grid, the per-IVA totals grid, the four extra-price textboxes from the
        /// TarifaImporteExtra record, and the overall totals.
        /// </summary>
        private void CargarDatosCliente()
        {
            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            GridFacturacionCliente.DataSource = new ConsultaTarifaImporte().ConsultaConceptos(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            GridFacturacionTotalesCliente.DataSource = new ConsultaTarifaTotalesIva().ConsultaGrid(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);

            TarifaImporteExtra TarifaImporteExtra = new ConsultaTarifaImporteExtra().CargarFicha(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            {
                TxtPrecioKmsExtraCliente.Text = System.Convert.ToString(TarifaImporteExtra.IMPORTE_KMS_EXTRA);
                TxtPrecioHoraExtraCliente.Text = System.Convert.ToString(TarifaImporteExtra.IMPORTE_HORA_EXTRA);
                TxtImporteConductor.Text = System.Convert.ToString(TarifaImporteExtra.IMPORTE_CONDUCTOR);
                TxtImporteComisionista.Text = System.Convert.ToString(TarifaImporteExtra.IMPORTE_COMISIONISTA);
            }

            DataTable TablaTotalesCliente = new ConsultaTarifaTotales().ConsultaGrid(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            // When no totals row exists, the four totals textboxes keep their contents. Those are
            // empty, because every path that reaches here has cleared the tabs first.
            if (TablaTotalesCliente.Rows.Count == 0)
                return;

            // Only the first totals row is read.
            TxtBaseImponibleCliente.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_BASE"]);
            TxtTotalIVACliente.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_IVA"]);
            TxtSumaImportesCliente.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_IMPORTE"]);
            TxtTotalCliente.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL"]);
        }

        private void BtNuevoImporteFactCliente_Click(object sender, EventArgs e)
        {
            AbrirImporteFacturaCliente();
        }

        /// <summary>
        /// Opens Frm_Tarifa_Importe modally for a new client concept (no concept code); the refresh
        /// runs only after it closes. The vehicle row is remembered before CargarGridTipoVehiculo
        /// so the same row is refocused, and CargarDatosCliente then runs once more.
        /// </summary>
        private void AbrirImporteFacturaCliente()
        {
            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            Frm_Tarifa_Importe Frm = new Frm_Tarifa_Importe(Frm_Tarifa_Importe.Tabla.Cliente, CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            Frm.ShowDialog();

            int[] rows = this.gvTipoVehiculo.GetSelectedRows();
            RowTipoVehiculoSeleccionada = rows[0];
            CargarGridTipoVehiculo();

            CargarDatosCliente();
        }

        private void BtModificarImporteFactCliente_Click(object sender, EventArgs e)
        {
            ModificarImporteFactCliente();
        }

        private void gvFacturacionCliente_DoubleClick(object sender, EventArgs e)
        {
            ModificarImporteFactCliente();
        }

        /// <summary>
        /// Edits the concept selected in the client concept grid, passing its COD_CONCEPTO. It does
        /// nothing when no concept row is selected. Both the Modify button and a double-click on
        /// the grid call it.
        /// </summary>
        private void ModificarImporteFactCliente()
        {
            int[] rows = this.gvFacturacionCliente.GetSelectedRows();
            if (rows.Length == 0)
                return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
            int CodConcepto = System.Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(rows[0], "COD_CONCEPTO"));

            Frm_Tarifa_Importe Frm = new Frm_Tarifa_Importe(Frm_Tarifa_Importe.Tabla.Cliente, CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo, CodConcepto);
            Frm.ShowDialog();

            int[] rows2 = this.gvTipoVehiculo.GetSelectedRows();
            RowTipoVehiculoSeleccionada = rows2[0];
            CargarGridTipoVehiculo();

            CargarDatosCliente();
        }

        /// <summary>
        /// Deletes one client concept after a Yes/No confirmation, using the four-part key plus
        /// COD_CONCEPTO.
        /// </summary>
        private void BtEliminarImporteFactCliente_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvFacturacionCliente.GetSelectedRows();
            if (rows.Length == 0)
                return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

                int CodConcepto = System.Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(rows[0], "COD_CONCEPTO"));

                TarifaImporte TarifaImporte = new TarifaImporte();
                {
                    TarifaImporte.COD_TARIFA = CodTarifa;
                    TarifaImporte.COD_TARIFA_TIPO_SERVICIO = CodTarifaTipoServicio;
                    TarifaImporte.COD_TARIFA_SERVICIO = CodTarifaServicio;
                    TarifaImporte.COD_VEHICULO_TIPO = CodVehiculoTipo;
                    TarifaImporte.COD_CONCEPTO = CodConcepto;
                }

                // A Delete result of -1 shows an error; in either case the grid and the client tab
                // are reloaded afterwards.
                int EliminadoOk = TarifaImporte.Delete();
                if (EliminadoOk == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }

                int[] rows2 = this.gvTipoVehiculo.GetSelectedRows();
                RowTipoVehiculoSeleccionada = rows2[0];
                CargarGridTipoVehiculo();

                CargarDatosCliente();
            }
        }

        /// <summary>
        /// Saves the four client extra prices for the selected vehicle type. It updates the record
        /// when Existe finds it and inserts a new one otherwise.
        /// </summary>
        private void BtGuardarCliente_Click(object sender, EventArgs e)
        {
            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            TarifaImporteExtra TarifaImporteExtra = new TarifaImporteExtra();
            {
                TarifaImporteExtra.COD_TARIFA = CodTarifa;
                TarifaImporteExtra.COD_TARIFA_TIPO_SERVICIO = CodTarifaTipoServicio;
                TarifaImporteExtra.COD_TARIFA_SERVICIO = CodTarifaServicio;
                TarifaImporteExtra.COD_VEHICULO_TIPO = CodVehiculoTipo;

                // An empty textbox leaves its property at whatever value a new TarifaImporteExtra
                // has. Convert.ToDecimal parses with the current culture: "12,5" becomes 12.5 when
                // the decimal separator is a comma. Non-numeric text throws before anything is
                // saved.
                if (TxtPrecioHoraExtraCliente.Text.Length > 0) TarifaImporteExtra.IMPORTE_HORA_EXTRA = System.Convert.ToDecimal(TxtPrecioHoraExtraCliente.Text);
                if (TxtPrecioKmsExtraCliente.Text.Length > 0) TarifaImporteExtra.IMPORTE_KMS_EXTRA = System.Convert.ToDecimal(TxtPrecioKmsExtraCliente.Text);
                if (TxtImporteConductor.Text.Length > 0) TarifaImporteExtra.IMPORTE_CONDUCTOR = System.Convert.ToDecimal(TxtImporteConductor.Text);
                if (TxtImporteComisionista.Text.Length > 0) TarifaImporteExtra.IMPORTE_COMISIONISTA = System.Convert.ToDecimal(TxtImporteComisionista.Text);
            }

            int GrabadoOk = 0;
            if (new ConsultaTarifaImporteExtra().Existe(TarifaImporteExtra.COD_TARIFA, TarifaImporteExtra.COD_TARIFA_TIPO_SERVICIO, TarifaImporteExtra.COD_TARIFA_SERVICIO, TarifaImporteExtra.COD_VEHICULO_TIPO))
            {
                GrabadoOk = TarifaImporteExtra.Update();
            }
            else
            {
                GrabadoOk = TarifaImporteExtra.Insert();
            }

            // RowTipoVehiculoSeleccionada is not updated here, so the reload focuses whatever
            // value it still holds. Assigning the saved handle afterwards puts focus back on the
            // row that was active when saving.
            int SelectedRow = this.gvTipoVehiculo.FocusedRowHandle;
            CargarGridTipoVehiculo();
            gvTipoVehiculo.FocusedRowHandle = SelectedRow;

            // Only a result of exactly 1 from Update or Insert counts as success.
            if (GrabadoOk == 1)
                UserControls.Uc_MessageBox.Alert("tInfo", "MInformacionActualizada", UserControls.Uc_MessageBox.Tipo.Info);
            else
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
        }

        /// <summary>
        /// Collaborator counterpart of CargarDatosCliente: it uses the Pro query classes and fills
        /// only the km and hour extra prices.
        /// </summary>
        private void CargarDatosColaborador()
        {
            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            GridFacturacionColaborador.DataSource = new ConsultaTarifaImportePro().ConsultaConceptos(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            GridFacturacionTotalesColaborador.DataSource = new ConsultaTarifaTotalesIvaPro().ConsultaGrid(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);

            TarifaImporteExtraPro TarifaImporteExtraPro = new ConsultaTarifaImporteExtraPro().CargarFicha(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            {
                TxtPrecioKmsExtraColaborador.Text = System.Convert.ToString(TarifaImporteExtraPro.IMPORTE_KMS_EXTRA);
                TxtPrecioHoraExtraColaborador.Text = System.Convert.ToString(TarifaImporteExtraPro.IMPORTE_HORA_EXTRA);
            }

            DataTable TablaTotalesCliente = new ConsultaTarifaTotalesPro().ConsultaGrid(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            // With no totals row, the collaborator totals stay empty, as the caller's path already
            // cleared them.
            if (TablaTotalesCliente.Rows.Count == 0)
                return;

            TxtBaseImponibleColaborador.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_BASE"]);
            TxtTotalIvaColaborador.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_IVA"]);
            TxtSumaImportesColaborador.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL_IMPORTE"]);
            TxtTotalColaborador.Text = System.Convert.ToString(TablaTotalesCliente.Rows[0]["TOTAL"]);
        }

        /// <summary>
        /// Collaborator counterpart of ModificarImporteFactCliente. It opens Frm_Tarifa_Importe
        /// with Tabla.Colaborador and afterwards reloads the collaborator tab instead of the client
        /// tab.
        /// </summary>
        private void ModificarImporteFactColaborador()
        {
            int[] rows = this.gvFacturacionColaborador.GetSelectedRows();
            if (rows.Length == 0)
                return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
            int CodConcepto = System.Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(rows[0], "COD_CONCEPTO"));

            Frm_Tarifa_Importe Frm = new Frm_Tarifa_Importe(Frm_Tarifa_Importe.Tabla.Colaborador, CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo, CodConcepto);
            Frm.ShowDialog();

            int[] rows2 = this.gvTipoVehiculo.GetSelectedRows();
            RowTipoVehiculoSeleccionada = rows2[0];
            CargarGridTipoVehiculo();

            CargarDatosColaborador();
        }

        /// <summary>
        /// Adds a new collaborator concept. It follows the same flow as AbrirImporteFacturaCliente,
        /// but uses Tabla.Colaborador and reloads the collaborator tab.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int CodTarifaTipoServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int CodTarifaServicio = System.Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int CodVehiculoTipo = System.Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            Frm_Tarifa_Importe Frm = new Frm_Tarifa_Importe(Frm_Tarifa_Importe.Tabla.Colaborador, CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo);
            Frm.ShowDialog();

            int[] rows = this.gvTipoVehiculo.GetSelectedRows();
            RowTipoVehiculoSeleccionada = rows[0];
            CargarGridTipoVehiculo();

            CargarDatosColaborador();
        }

        /// <summary>
        /// The collaborator modify button delegates to ModificarImporteFactColaborador, which
        /// ignores the click when no concept row is selected.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            ModificarImporteFactColaborador();
        }
    }
}
