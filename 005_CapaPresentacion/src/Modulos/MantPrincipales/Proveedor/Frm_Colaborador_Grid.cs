/*
 * Shows a paged, filterable grid of collaborators, keyed by COD_PROVEEDOR and built on the shared
 * maintenance grid base, with actions to create, open, delete, export and print records and to
 * show satisfaction averages. The Load handler creates the filter form and then calls CargarDatos,
 * which asks ConsultaProveedor for a total count and one page of rows using formFiltro.Filtros and
 * the base class's sort and paging fields. The filter form is shared state: edits in the grid's
 * auto-filter row are copied into its text boxes by Base_AsignarFiltros, and Base_RecuperarFiltros
 * copies them back after each reload. Loading, exporting and printing all read formFiltro, so they
 * depend on Load having run first.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public class Frm_Colaborador_Grid : Base.Frm_Grid_MantGenerales
    {
        //Es un filtro de la pantalla Colaboradores, pero va el formulario de Proveedores por si se puede compartir con Proveedores
        public Frm_Proveedor_Filtro formFiltro;
        /// <summary>
        /// Passed to the filter form and used to pick the window title; it is set in the
        /// constructor, before Load reads it.
        /// </summary>
        bool Colaboradores = false;
        private System.ComponentModel.IContainer components = null;

        public Frm_Colaborador_Grid()
        {
            InitForm();
            // Set after InitForm, so Load builds the filter form and the title in collaborator
            // mode.
            Colaboradores = true;
        }
        /// <summary>
        /// Sets the help keys, the ID column, the default ascending sort by code, the sortable
        /// columns, the export map and the Utilities menu entries.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();            
            Utilidades.AplicarIdiomaFormulario(this);
            sCodAyuda = "colaboradores,proveedores";

            _columnaID = "COD_PROVEEDOR";
            campoOrden = "COD_PROVEEDOR";
            dirOrden = "ASC";

            camposOrden.Add("COD_PROVEEDOR");
            camposOrden.Add("NIF");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("TELEFONO_1");
            camposOrden.Add("DOMICILIO");
            camposOrden.Add("COD_POSTAL");
            camposOrden.Add("POBLACION");
            camposOrden.Add("PROVINCIA");
            camposOrden.Add("FAX");
            camposOrden.Add("E_MAIL");
            camposOrden.Add("CONTACTO");
            camposOrden.Add("GRUPO");

            // Each pair is COLUMN:translation key; GRUPO is exported even though
            // Base_Inicializar_gvConsulta adds no grid column for it.
            camposExportacion = "COD_PROVEEDOR:tCodigo,NIF:tNIF,NOMBRE:tNombre,GRUPO:tGrupo,TELEFONO_1:tTelefono,DOMICILIO:tDireccion,COD_POSTAL:tCodPostal,POBLACION:tPoblacion,PROVINCIA:tProvincia,E_MAIL:tEmail";
            // These three columns are the only ones that Base_AsignarFiltros and
            // Base_RecuperarFiltros map to text boxes on the filter form.
            ColumnasFiltrables = new System.Collections.Generic.List<string> { "COD_PROVEEDOR", "NOMBRE", "NIF" };


            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument names the action for the entry; for the print and averages entries
            // it matches the public methods Imprimir and MediasSatisfaccion below.
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 1, "Imprimir");
            AnadirUtilidad("UTILIDADES", "MediasSatisfaccion", "tMediasDeSatisfaccion", 0, "MediasSatisfaccion");

        }
        public void MediasSatisfaccion()
        {
            // Reuses the vehicle satisfaction-averages form, switched to its COLABORADOR type and
            // shown modally.
            Vehiculo.Frm_MediasSatisfaccion_Vehiculo Frm = new Vehiculo.Frm_MediasSatisfaccion_Vehiculo();
            Frm.Tipo = Vehiculo.Frm_MediasSatisfaccion_Vehiculo.TIPO.COLABORADOR;
            Frm.ShowDialog();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with zero or several selected rows,
            // nothing happens.
            if ((gridConsulta.SelectedRowsCount == 1))
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // Negative handles, such as the auto-filter row, are skipped because they hold no
                // record.
                if (selectedRowHandles[0] > -1)
                {
                    Capa_Negocio.Proveedor delProve = new Capa_Negocio.Proveedor();
                    delProve.COD_PROVEEDOR = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_PROVEEDOR"));
                    delProve.Delete();
                    // Reloads before repositioning so the cursor lands on a row that still exists
                    // in the refreshed page.
                    CargarDatos();
                    PosicionarRegistro();
                }
            }
        }
        protected override void Base_Nuevo()
        {
            Frm_Proveedor frmProveedor = new Frm_Proveedor();
            frmProveedor.EsColaborador = true;
            frmProveedor.ShowDialog();
            // Positions on the code returned by the form; when a new ID was inserted (anything but
            // -1), that ID replaces it and the grid moves to it.
            _RegistroActual = frmProveedor.CodProveedor;
            CargarDatos();
            if (frmProveedor.iUltimoIdInsertado != -1) { _RegistroActual = frmProveedor.iUltimoIdInsertado; PosicionarRegistro(); }
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            
            // Arguments are field, translated caption, visible index and width; NIF, NOMBRE and
            // TELEFONO_1 pass two extra true flags.
            Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", Utiles.Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utiles.Utilidades.Traducir("tNIF"), 1, 100, true, true);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 2, 326, true, true);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utiles.Utilidades.Traducir("tTelefono"), 3, 130, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utiles.Utilidades.Traducir("tDireccion"), 4, 50);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utiles.Utilidades.Traducir("tCodPostal"), 5, 10);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utiles.Utilidades.Traducir("tPoblacion"), 6, 20);
            // Shares visible index 6 with POBLACION and passes an extra false flag.
            Utilidades.AnadirColumna(gvConsulta, "PROVINCIA", Utiles.Utilidades.Traducir("tPRovincia"), 6, 20, false);

            // Row order comes from campoOrden and dirOrden passed to the query, not from sorting
            // inside the grid.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The auto-filter row has no record to open.
                if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                // A direct cast, so the cell must hold a boxed int; any other type throws
                // InvalidCastException.
                int cod = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_PROVEEDOR");

                _RegistroActual = cod;
                Frm_Proveedor frmProveedor = new Frm_Proveedor(cod);
                frmProveedor.EsColaborador = true;
                frmProveedor.ShowDialog();
                CargarDatos();
                if (frmProveedor.iUltimoIdInsertado != -1) { _RegistroActual = frmProveedor.iUltimoIdInsertado; PosicionarRegistro(); }
            }
        }
        protected override void CargarDatos()
        {
            ConsultaProveedor proveedor = new ConsultaProveedor();
            // The count uses the same filters as the page so the base class can show totals and
            // page limits; for example, an iOffset of 0 with an iBloqueRegistros of 50 fetches
            // rows 1 to 50.
            iNumTotalRegistros = proveedor.ContarProveedores(formFiltro.Filtros);
            gridControlConsulta.DataSource = proveedor.ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        protected override void Base_Exportar()
        {
            try
            {
                ConsultaProveedor proveedor = new ConsultaProveedor();
                // Fetches the whole filtered set (offset 0, int.MaxValue rows) rather than the
                // visible page; a failure is stored in sErrorAlCargar instead of being thrown.
                gridControlExport.DataSource = proveedor.ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            }
            catch (Exception ex)
            {
                // Error accediendo a la BBDD
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void Frm_Colaborador_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The handler is attached here, each time Load runs.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            // Created only here, so a CargarDatos call before Load would dereference a null
            // formFiltro.
            formFiltro = new Frm_Proveedor_Filtro(Colaboradores);
            CargarDatos();
            if (Colaboradores) this.Text = Utilidades.Traducir("tColaboradores");
            else this.Text = Utilidades.Traducir("tProveedor");
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Returns to the first page, reloads, and then writes the cleared values back into the
            // auto-filter row.
            iOffset = 0;
            formFiltro.Limpiar();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        public void Abrir_Frm_ProveedorGrupo_Grid()
        {
            // Keeps a single instance among the MDI children: it opens a new form only if none is
            // open, otherwise it activates the open one.
            if (!Utiles.Utilidades.FormAbierto("Frm_ProveedorGrupo_Grid", this.MdiParent))
            {
                Modulos.MantGenerales.Frm_ProveedorGrupo_Grid frmPreg = new Modulos.MantGenerales.Frm_ProveedorGrupo_Grid();
                frmPreg.MdiParent = this.MdiParent;
                frmPreg.Show();
            }
            else
            {
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_ProveedorGrupo_Grid", this.MdiParent);
            }
        }
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Reloads from the first page only when the filter form closes with estadoCierre 1;
            // any other close leaves the grid unchanged.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_Colaborador_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            if (Columna == "COD_PROVEEDOR")
            {
                // A null value clears the code; for example, "12" is accepted, while "A1" shows an
                // error and keeps the previous text, and ContarRegistros still runs afterwards.
                if (Valor == null) formFiltro.TxtCodigo.Text = string.Empty;
                else
                {
                    int codigo;
                    if (int.TryParse(Valor.ToString(), out codigo)) formFiltro.TxtCodigo.Text = Convert.ToString(Valor);
                    else Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Columna == "NOMBRE") formFiltro.TxtNombre.Text = Convert.ToString(Valor);
            else if (Columna == "NIF") formFiltro.TxtNif.Text = Convert.ToString(Valor);
            formFiltro.ContarRegistros();
        }

        protected override void Base_RecuperarFiltros()
        {
            // Writes the filter form's current texts into the grid's auto-filter row so it matches
            // the applied filter.
            int fila = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(fila, "COD_PROVEEDOR", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(fila, "NOMBRE", formFiltro.TxtNombre.Text);
            gvConsulta.SetRowCellValue(fila, "NIF", formFiltro.TxtNif.Text);
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmTexto = new Frm_AnotacionesImpDatatables();
            frmTexto.ShowDialog();
            // Returns before the waiting form is shown, so a cancel leaves nothing open.
            if (frmTexto.cancelado) return;
            string Anotacion = frmTexto.texto;
            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            ConsultaProveedor proveedor = new ConsultaProveedor();
            // Prints every filtered row in the current sort order, not just the visible page.
            System.Data.DataTable vehiculo = proveedor.ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            string camposImp = "COD_PROVEEDOR:tCodigo,NIF:tNIF,GRUPO:tGrupo,NOMBRE:tNombre,TELEFONO_1:tTelefono,DOMICILIO:tDomicilio,POBLACION:tPoblacion";
            
            // Returns the name of the generated document, which Frm_Report then opens.
            string nombreDocumento = impresion.ImpresionDataTable(vehiculo, Utilidades.Traducir("tColaboradores"), camposImp, "NOMBRE", string.Empty, string.Empty, Anotacion);
            

            Utilidades.CerrarWaitingForm();
            Frm_Report frm = new Frm_Report(nombreDocumento);
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's size and scaling and wires the Load and KeyDown handlers that start
        /// loading and the F3 shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "Frm_Colaborador_Grid";
            this.Text = "Frm_Colaborador_Grid";
            this.Load += new System.EventHandler(this.Frm_Colaborador_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Colaborador_Grid_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
