/*
 * Client maintenance grid built on Frm_Grid_MantGenerales: the constructor sets the ordering,
 * export, filterable-column and utility-menu settings, and Load creates the filter form and loads
 * the first page. formFiltro is the shared filter state: CargarDatos, export and printing read its
 * Filtros; Base_AsignarFiltros writes auto-filter row values into its text boxes;
 * Base_RecuperarFiltros copies them back after each reload. Opening, creating, deactivating or
 * recoding a client runs a dialog, stores a code in _RegistroActual where one is known, and then
 * calls Refrescar. formFiltro must exist before any of these run.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_Grid : Frm_Grid_MantGenerales
    {

        /// <summary>
        /// Created in the Load handler, not in the constructor, so it stays null until the form has
        /// loaded.
        /// </summary>
        public Frm_Cliente_Filtro formFiltro;

        public Frm_Cliente_Grid()
        {
            // Controls must exist before the form's language is applied to them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            // Base_Exportar puts this type name in front of any error message it stores.
            sOrigenError = GetType().ToString();
            sCodAyuda = "clientes";

            // Este es el campo del id de la tabla principal de la consulta para cargar el formulario cuando demos a nuevo
            _columnaID = "COD_CLIENTE";

            #region ORDENAR
            // Valores a visualizar en el filtro de ordenar consultas
            campoOrden = "NOMBRE";
            // The starting order is NOMBRE ascending. campoOrden and dirOrden are passed to
            // ConsultaGrid by CargarDatos, Base_Exportar and Imprimir.
            dirOrden = "ASC";

            // Campos  para el "order by" de la select
            camposOrden.Add("COD_CLIENTE");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("DOMICILIO");
            camposOrden.Add("COD_POSTAL");
            camposOrden.Add("POBLACION");
            camposOrden.Add("TELEFONO_1");
            camposOrden.Add("E_MAIL");
            camposOrden.Add("DESC_GRUPO");
            #endregion

            #region DESCARGAR
            // Campos a exportar y su nombre, si no hay que exportar poner un string vacío
            camposExportacion = "COD_CLIENTE:tCodigo,NOMBRE:tNombre,NIF:tNIF,DOMICILIO:tDomicilio,COD_POSTAL:tCodPostal,POBLACION:tPoblacion,PROVINCIA:tProvincia,TELEFONO_1:tTelefono,E_MAIL:tMail,COD_CLIENTE_GRUPO:tCodigoGrupoCliente,DESC_GRUPO:tClienteGrupo,CUENTA_CONTABLE:tCuentaContable,COD_EMPRESA_FACT:tCodigoEmpresaFacturacion,COD_TARIFA:tCodTarifa,DESCRIPCION_TARIFA:tTarifa";
            #endregion DESCARGAR

            #region FILTROS COLUMNAS
            // These are the same six columns that Base_AsignarFiltros and Base_RecuperarFiltros
            // map to filter text boxes, so adding a column here also needs a branch in both
            // methods.
            ColumnasFiltrables = new List<string>() { "COD_CLIENTE", "NOMBRE", "TELEFONO_1", "E_MAIL", "COD_POSTAL", "POBLACION" };
            #endregion

            #region UTILIDADES
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument matches a method name on this form (CambiarCodigo, Imprimir and
            // ObtenerEmails are below), so renaming those methods means changing these strings
            // too.
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("Utilidades", "CambioCodigo", "tCambioCodigo", 1, "CambiarCodigo");
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("Utilidades", "ObtenerEmails", "tExtraerInformacionDeContacto", 0, "ObtenerEmails");
            #endregion
        }
        /// <summary>
        /// Supplies per-row values for the unbound image columns. COUNT_CONTACTOS is read from the
        /// underlying data row, so it works even though that column is not meant to be seen.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column.Name == "colIMGACTIVAR_INTERNET")
            {
                object count_contactos = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COUNT_CONTACTOS");
                // For example, a count of 3 shows image 17, while DBNull or 0 leaves e.Value unset
                // and the cell stays empty.
                if(count_contactos != System.DBNull.Value && Convert.ToInt32(count_contactos) > 0)
                e.Value = ImgColumnas.Images[17];               
            }

            // The group and telephone columns show the same fixed icon on every row.
            if(e.Column.Name == "colGRUPO_CLIENTE_COL")
            {
                e.Value = ImgColumnas.Images[18];
            }
            else if(e.Column.Name == "colTELEFONO_COL")
            {
                e.Value = ImgColumnas.Images[19];
            }
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 1, 80);
            // Added with an empty caption, width 1 and a final false. Its value is read by
            // gvConsulta_CustomUnboundColumnData to decide the IMGACTIVAR_INTERNET image.
            Utilidades.AnadirColumna(gvConsulta, "COUNT_CONTACTOS", "" , 3, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 300, true, true);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGACTIVAR_INTERNET", Utilidades.Traducir("tOficinaVirtual"), 3, 1);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utilidades.Traducir("tDomicilio"), 3, 200);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), 4, 50);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), 5, 150);
            Utilidades.AnadirColumnaImagen(gvConsulta, "TELEFONO_COL", Utilidades.Traducir("tVacio"), 6, 10);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 7, 80);
            Utilidades.AnadirColumna(gvConsulta, "E_MAIL", Utilidades.Traducir("tMail"), 8, 150);
            Utilidades.AnadirColumnaImagen(gvConsulta, "GRUPO_CLIENTE_COL", Utilidades.Traducir("tVacio"), 9, 10);
            Utilidades.AnadirColumna(gvConsulta, "DESC_GRUPO", Utilidades.Traducir("tGrupo"), 10, 150);
            // Row order comes from campoOrden and dirOrden in the query, not from sorting inside
            // the grid.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

        }
        /// <summary>
        /// formFiltro has to be created before CargarDatos runs, because CargarDatos reads
        /// formFiltro.Filtros.
        /// </summary>
        private void Frm_Cliente_Grid_Load(object sender, EventArgs e)
        {
            // Visibilidad de utilidades
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += new System.EventHandler(BtLimpiarFiltro_Click);
            panel.LblNumRegistros.Visible = true;

            // Inicializar formularios
            formFiltro = new Frm_Cliente_Filtro();

            CargarDatos();
        }
        /// <summary>
        /// Goes back to the first page, resets and recounts the filter form, reloads, and then
        /// empties the auto-filter row by copying back the reset text boxes.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();

            CargarDatos();
            Base_RecuperarFiltros();
        }
        /// <summary>
        /// Both queries use the same filters. The count fills iNumTotalRegistros, and the grid is
        /// bound only to the block of iBloqueRegistros rows starting at iOffset.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaCliente conCliente = new ConsultaCliente();
            iNumTotalRegistros = conCliente.ContarClientes(formFiltro.Filtros);
            gridControlConsulta.DataSource = conCliente.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }
        protected override void Base_AbrirFicha()
        {
            /*  EXPLICACION
                1. Si ha seleccionado una línea, la abrimos para editar
            */
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                
                // The auto-filter row can be the selected row, but it holds no client to open.
                if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                // A direct cast, so the COD_CLIENTE cell has to hold a boxed int.
                int iCodCliente = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_CLIENTE");
                _RegistroActual = iCodCliente;

                Utilidades.MostrarWaitingForm();
                Frm_Cliente frmCliente = new Frm_Cliente(iCodCliente);

                frmCliente.ShowDialog();
                // Runs after the dialog closes, whether or not anything was saved.
                Refrescar();
            }
        }
        protected override void Base_Nuevo()
        {
            Frm_Cliente frmCliente = new Frm_Cliente();
            Utilidades.MostrarWaitingForm();

            frmCliente.ShowDialog();
            // The code of the newly inserted client is taken after the dialog closes, before the
            // refresh.
            _RegistroActual = frmCliente.iUltimoIdInsertado;
            Refrescar();
        }
        /// <summary>
        /// Nothing is deleted. The selected client's record is loaded, ESTADO is set to "I", and
        /// Update saves it. The variable iCodContacto holds COD_CLIENTE.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();

            if (selectedRowHandles.Length != 1)
                return;

            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int iCodContacto = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_CLIENTE"));
            var ficha = new ConsultaCliente().CargarFicha(iCodContacto);

            // Pongo el cliente a inactivo
            ficha.ESTADO = "I";
            ficha.Update();

            Uc_MessageBox.Alert("tAlert", "MClienteInactivo", Uc_MessageBox.Tipo.Info);

            Refrescar();
        }
        protected override void Base_Exportar()
        {
            try
            {
                // Loads every matching row: offset 0, block size Int32.MaxValue, plus a final true
                // flag. A failure is stored in sErrorAlCargar instead of being thrown.
                gridControlExport.DataSource = new ConsultaCliente().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue, true);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        /// <summary>
        /// Receives one auto-filter cell change. BloquearContarRegistros stays raised while a text
        /// box is written, so the count runs only once, by the explicit call at the end.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            formFiltro.BloquearContarRegistros = true;
            int columnHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            int iValor;
            string sValor = Convert.ToString(Valor);

            if (Columna == "COD_CLIENTE")
            {
                // An empty or integer value is copied. For example, "12a" fails TryParse, shows an
                // error and clears the auto-filter cell, and TxtCodCliente keeps its previous
                // text.
                if (sValor.Length == 0 || Int32.TryParse(sValor, out iValor))
                {
                    formFiltro.TxtCodCliente.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(columnHandle, "COD_CLIENTE", string.Empty);
                }
            }
            else if (Columna == "NOMBRE")
                formFiltro.TxtNombre.Text = sValor;
            else if (Columna == "TELEFONO_1")
                formFiltro.TxtTelefono.Text = sValor;
            else if (Columna == "E_MAIL")
                formFiltro.TxtEmail.Text = sValor;
            else if (Columna == "POBLACION")
                formFiltro.TxtPoblacion.Text = sValor;
            else if (Columna == "COD_POSTAL")
                formFiltro.TxtCodPostal.Text = sValor;

            formFiltro.BloquearContarRegistros = false;
            // Also runs for a column that is not mapped, even though no filter box changed.
            formFiltro.ContarRegistros();
        }
        /// <summary>
        /// Keeps the auto-filter row in step with formFiltro after a reload or a filter reset.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int columnHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            this.gvConsulta.SetRowCellValue(columnHandle, "COD_CLIENTE", formFiltro.TxtCodCliente.Text);
            this.gvConsulta.SetRowCellValue(columnHandle, "NOMBRE", formFiltro.TxtNombre.Text);
            this.gvConsulta.SetRowCellValue(columnHandle, "TELEFONO_1", formFiltro.TxtTelefono.Text);
            this.gvConsulta.SetRowCellValue(columnHandle, "E_MAIL", formFiltro.TxtEmail.Text);
            this.gvConsulta.SetRowCellValue(columnHandle, "POBLACION", formFiltro.TxtPoblacion.Text);
            this.gvConsulta.SetRowCellValue(columnHandle, "COD_POSTAL", formFiltro.TxtCodPostal.Text);
        }
        public void Abrir_Frm_ClienteGrupo_Grid()
        {
            // Forms are found by name under the same MDI parent, so an open instance is brought
            // forward instead of opening a second one.
            if (!Utilidades.FormAbierto("Frm_ClienteGrupo_Grid", this.MdiParent))
            {
                Modulos.MantGenerales.Frm_ClienteGrupo_Grid frmClienteGrupo = new Modulos.MantGenerales.Frm_ClienteGrupo_Grid();
                frmClienteGrupo.MdiParent = this.MdiParent;
                frmClienteGrupo.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ClienteGrupo_Grid", this.MdiParent);
            }
        }
        public void CambiarCodigo()
        {
            // Works only on exactly one real data row. Multiple selections and the auto-filter row
            // are ignored.
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();

            if (selectedRowHandles.Length != 1)
                return;

            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int iCodCliente = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_CLIENTE"));
            string sNombre = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "NOMBRE"));

            Frm_Cliente_CambioCodigo frmCargaMasiva = new Frm_Cliente_CambioCodigo(iCodCliente, sNombre);
            frmCargaMasiva.ShowDialog();

            if(frmCargaMasiva.CambioRealizado)
            {
                // Only after a confirmed change is the new code read from the dialog's text box
                // and stored as the current record.
                _RegistroActual = Convert.ToInt32(frmCargaMasiva.TxtNuevoCodigo.Text);
                Refrescar();
            }            
        }
        public void Abrir_ListadoClienteGrupo()
        {

        }
        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frmAnotaciones =
                new Reports.Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            // Cancelling the annotation dialog stops before any data is queried.
            if (frmAnotaciones.cancelado) return;
            string textoAImprimir = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Capa_Presentacion.Reports.Impresion formImpresion = new Reports.Impresion();

            var filtros = formFiltro.Filtros;
            // Like export, this loads all rows matching the current filters and order, not just
            // the visible page.
            DataTable dt = new ConsultaCliente().ConsultaGrid(filtros, campoOrden, dirOrden, 0, Int32.MaxValue, true);
            string campos = "COD_CLIENTE:tCodigo,NOMBRE:tNombre,NIF:tNIF,DOMICILIO:tDomicilio,COD_POSTAL:tCodPostal,POBLACION:tPoblacion,TELEFONO_1:tTelefono,DESC_GRUPO:tGrupo";
            // The report is grouped by DESC_GRUPO and sorted by group and then name. It uses its
            // own column list, which is shorter than camposExportacion.
            string file = formImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeClientes"),
                campos, "DESC_GRUPO ASC, NOMBRE ASC", "DESC_GRUPO", string.Empty, textoAImprimir);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            // The string returned by ImpresionDataTable is what the report viewer is given to
            // show.
            Capa_Presentacion.Reports.Frm_Report frmReport = new Capa_Presentacion.Reports.Frm_Report(file);
            frmReport.ShowDialog();
        }
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();

            // Only estadoCierre 1 reloads, starting again at the first page and syncing the
            // auto-filter row. Any other close leaves the grid as it was.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        private void Frm_Cliente_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is the keyboard shortcut that opens the same filter dialog.
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }
        
        public void ObtenerEmails()
        {
            // The email dialog is opened with no arguments, so the current filters are not passed
            // to it.
            Frm_ClienteEmails frm = new Frm_ClienteEmails();
            frm.ShowDialog();
        }
    }
}
