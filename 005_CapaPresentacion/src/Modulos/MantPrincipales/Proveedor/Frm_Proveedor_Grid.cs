/*
 * Shows suppliers in a paged grid whose filter, sort field and direction live in this form and in
 * a filter dialog. CargarDatos reads formFiltro.Filtros, campoOrden, dirOrden, iOffset and
 * iBloqueRegistros to count the matching suppliers and fetch one block of rows. The Load handler
 * creates formFiltro before the first CargarDatos, so every path that reads the filter depends on
 * Load having run. Filter text moves both ways between the grid's auto-filter row and the filter
 * dialog's text boxes. Creating, opening or recoding a supplier opens a modal form, then reloads
 * and reselects the row through _RegistroActual.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Data;

using Capa_Presentacion.Modulos.MantGenerales;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Holds the current filter criteria and is created only in the Load handler, so it is null
        /// until then; CargarDatos, Base_Exportar, Imprimir and Base_AsignarFiltros all dereference
        /// it.
        /// </summary>
        public Frm_Proveedor_Filtro formFiltro;

        /// <summary>
        /// Passed to the filter dialog and to the supplier edit form, and chooses which translated
        /// window title Load sets.
        /// </summary>
        Boolean Colaboradores = false;

        #region Constructores
        public Frm_Proveedor_Grid()
        {
            InitForm();
            Colaboradores = false;
        }

        /// <summary>
        /// InitializeComponent has to run before AplicarIdiomaFormulario so that the controls it
        /// translates already exist; the remaining lines only set up sorting, export, filter
        /// columns and the utilities menu.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sCodAyuda = "proveedores";

            _columnaID = "COD_PROVEEDOR";

            //Establecemos los campos ordenables y columnas para el orden descendente
            campoOrden = "COD_PROVEEDOR";
            // Data starts sorted ascending by supplier code; camposOrden lists the fields accepted
            // as sort keys, and campoOrden and dirOrden are the values passed to
            // ConsultaGridProveedor.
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

            //campos a exportar que apareceran por defecto son los que vamos a mostrar. Se exportarán siempre y cuando no se diga lo contrario
            //se define alias de campos
            camposExportacion = "COD_PROVEEDOR:tCodigo,NIF:tNIF,NOMBRE:tNombre,GRUPO:tGrupo,TELEFONO_1:tTelefono,DOMICILIO:tDireccion,COD_POSTAL:tCodPostal,POBLACION:tPoblacion,PROVINCIA:tProvincia,E_MAIL:tEmail,CUENTA_CONTABLE:tCuentaContable";

            //columnas por las que podemos filtrar usando los cuadros de texto inferiores de cada columna
            ColumnasFiltrables = new List<string> { "COD_PROVEEDOR", "NOMBRE", "NIF" };

            // The group is registered before its entries so they have a parent; the names
            // "Imprimir" and "CambiarCodigo" match public methods of this form further down.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 1, "Imprimir");
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambiarCodigo");
        }
        #endregion

        #region Exportar
        /// <summary>
        /// Export ignores paging: it asks for every filtered row, from offset 0 with Int32.MaxValue
        /// as the count, in the current sort. A failure is not rethrown; its message is stored in
        /// sErrorAlCargar, prefixed with sOrigenError.
        /// </summary>
        protected override void Base_Exportar()
        {
            try
            {
                gridControlExport.DataSource = new ConsultaProveedor().ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            }

            catch (Exception er)
            {
                sErrorAlCargar = sOrigenError + er.Message;
            }
        }
        #endregion

        #region Base_Eliminar
        /// <summary>
        /// Deletes only when exactly one row is selected and its handle is zero or more; negative
        /// handles such as the filter row do nothing. After the delete the current block is
        /// reloaded and the previous position is restored.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selRows = gridConsulta.GetSelectedRows();
                if (selRows[0] > -1)
                {
                    Capa_Negocio.Proveedor Del = new Capa_Negocio.Proveedor();
                    Del.COD_PROVEEDOR = Convert.ToInt32(gvConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR"));

                    Del.Delete();
                    CargarDatos();

                    //Nos posicionamos en el registro que estaba seleccionado
                    PosicionarRegistro();

                }
            }

        }
        #endregion

        #region Nuevo
        /// <summary>
        /// _RegistroActual takes the dialog's CodProveedor before the reload, but the grid is
        /// repositioned only when iUltimoIdInsertado is not -1. A value of -1 means no new supplier
        /// was saved, so the selection is left as it is.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Proveedor Add = new Frm_Proveedor();
            Add.EsColaborador = Colaboradores;//por defecto es el botón Nuevo el que lanza este metodo Base_Nuevo
            Add.ShowDialog();

            _RegistroActual = Add.CodProveedor;
            CargarDatos();
            if (Add.iUltimoIdInsertado != -1)
            {
                _RegistroActual = Add.iUltimoIdInsertado;
                PosicionarRegistro();
            }
        }
        #endregion

        #region Inicializar gvConsulta
        /// <summary>
        /// The fourth argument is the column position, and the width follows it. Grid-side sorting
        /// is turned off so that the order always comes from campoOrden and dirOrden in the query.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tNIF"), 1, 100, true, true);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 326, true, true);
            Utilidades.AnadirColumna(gvConsulta, "GRUPO", Utilidades.Traducir("tGrupo"), 1, 180, true, true);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 3, 130, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Capa_Presentacion.Utiles.Utilidades.Traducir("tDireccion"), 4, 50);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodPostal"), 5, 10);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), 6, 20);
            Utilidades.AnadirColumna(gvConsulta, "PROVINCIA", Utilidades.Traducir("tPRovincia"), 6, 20, false);
            Utilidades.DeshabilitarOrdenacion(gvConsulta); // Ordenado por BBDD SQL Server
        }
        #endregion

        #region Apertura de ficha
        /// <summary>
        /// Opens the edit form only for a single selected data row; a selected auto-filter row
        /// returns without doing anything.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selRows = gridConsulta.GetSelectedRows();
                if (selRows[0] == GridControl.AutoFilterRowHandle)  //fila de filtro seleccionada, no abrimos
                    return;
                // A direct cast is used here, unlike the Convert.ToInt32 calls elsewhere, so the
                // cell must hold a boxed int or an InvalidCastException is thrown.
                int codigoProveedor = (Int32)gridConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR");

                //Actualizamos el Registro actual es decir el proveedor en el que estabamos
                _RegistroActual = codigoProveedor;

                Frm_Proveedor ProveedorForm = new Frm_Proveedor(codigoProveedor);
                ProveedorForm.EsColaborador = Colaboradores;
                ProveedorForm.ShowDialog();

                //Actualizamos Grid una vez realizada la modificación
                CargarDatos();

                //Nos posicionamos en el registro que teniamos seleccionado
                PosicionarRegistro();
            }
        }
        #endregion
        #region Inicializar
        /// <summary>
        /// The count covers the whole filtered set, while the grid receives only one block. For
        /// example, an iOffset of 50 with an iBloqueRegistros of 50 loads the second block of 50
        /// rows, while iNumTotalRegistros still reports every match.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaProveedor cpro = new ConsultaProveedor();
            iNumTotalRegistros = cpro.ContarProveedores(formFiltro.Filtros);
            gridControlConsulta.DataSource = cpro.ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        #endregion

        public void Etiquetas()
        {
            System.Windows.Forms.MessageBox.Show("Pendiente desarrollo");
        }


        public void Liquidaciones()
        {
            System.Windows.Forms.MessageBox.Show("Pendiente desarrollo");
        }

        /// <summary>
        /// Shows the paging, filter and record-count controls of the side panel. formFiltro must be
        /// built before CargarDatos because the query reads formFiltro.Filtros.
        /// </summary>
        private void Frm_Proveedor_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            formFiltro = new Frm_Proveedor_Filtro(Colaboradores);
            CargarDatos();

            if (Colaboradores) this.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tColaboradores");
            else this.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tProveedor");
        }

        /// <summary>
        /// iOffset is reset to 0 so the reload starts at the first block. Base_RecuperarFiltros
        /// then copies the now empty filter texts back into the grid's filter row.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            formFiltro.Limpiar();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// Keeps a single instance of the supplier-group grid per MDI parent: it creates the form
        /// when none is open and otherwise brings the open one to the front.
        /// </summary>
        public void Abrir_Frm_ProveedorGrupo_Grid(){
            if (!Utilidades.FormAbierto("Frm_ProveedorGrupo_Grid", this.MdiParent))
            {
                Frm_ProveedorGrupo_Grid Proveedorgrupo = new Frm_ProveedorGrupo_Grid();
                Proveedorgrupo.MdiParent = this.MdiParent;
                Proveedorgrupo.Show();
            }
            else
            {
                //Si el form ya esta abierto se activa.
                Utilidades.ActivaFormularioAbierto("Frm_ProveedorGrupo_Grid", this.MdiParent);
            }
        }

        // Override sobre el método base general de la pantalla
        protected override void MostrarFiltro()
        {
            // The grid is reloaded from the first block only when estadoCierre is 1 after the
            // dialog closes; any other value leaves the grid and offset unchanged.
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_Proveedor_Grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the panel's filter button.
            if (e.KeyCode == System.Windows.Forms.Keys.F3) MostrarFiltro();
        }

        /// <summary>
        /// Copies a value typed in the grid's filter row into the matching filter text box. A null
        /// code clears the code box. A code that does not parse as an int, such as "12a", shows an
        /// error and leaves the box unchanged. ContarRegistros runs in every case, even after the
        /// error.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            if (Columna == "COD_PROVEEDOR")
            {
                if (Valor == null) formFiltro.TxtCodigo.Text = string.Empty;
                else
                {
                    int iValor;
                    if (int.TryParse(Valor.ToString(), out iValor)) formFiltro.TxtCodigo.Text = Convert.ToString(Valor);
                    else Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);

                }

            }
            else if (Columna == "NOMBRE") formFiltro.TxtNombre.Text = Convert.ToString(Valor);
            else if (Columna == "NIF") formFiltro.TxtNif.Text = Convert.ToString(Valor);

            formFiltro.ContarRegistros();
        }
        /// <summary>
        /// Mirrors Base_AsignarFiltros in the other direction, so that after a reload the filter
        /// row shows the text held by the filter dialog.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int posFila = GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(posFila, "COD_PROVEEDOR", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(posFila, "NOMBRE", formFiltro.TxtNombre.Text);
            gvConsulta.SetRowCellValue(posFila, "NIF", formFiltro.TxtNif.Text);
        }
        /// <summary>
        /// Cancelling the notes dialog returns before the wait form appears. Printing fetches every
        /// filtered row, like export, but uses its own fixed column list. The wait form is closed
        /// before the modal report viewer opens.
        /// </summary>
        public void Imprimir(){
            Reports.Frm_AnotacionesImpDatatables AnotacionesForm = new Reports.Frm_AnotacionesImpDatatables();
            AnotacionesForm.ShowDialog();
            if (AnotacionesForm.cancelado) return;
            String sAnotaciones = AnotacionesForm.texto;
            Utilidades.MostrarWaitingForm();
            Reports.Impresion imp = new Reports.Impresion();
            DataTable dTableExp = new ConsultaProveedor().ConsultaGridProveedor(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            String camposExp = "COD_PROVEEDOR:tCodigo,NIF:tNIF,GRUPO:tGrupo,NOMBRE:tNombre,TELEFONO_1:tTelefono,DOMICILIO:tDomicilio,POBLACION:tPoblacion";
            String sReport = imp.ImpresionDataTable(dTableExp, Utilidades.Traducir("tProveedores"), camposExp, "NOMBRE", String.Empty, String.Empty, sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frmReport = new Reports.Frm_Report(sReport);
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Reads the selection from gvConsulta, whereas the other actions read it from
        /// gridConsulta. Only a single data row that is not the filter row is handled.
        /// </summary>
        public void CambiarCodigo()
        {
            int[] selRows = gvConsulta.GetSelectedRows();
            if (selRows.Length != 1) return;

            if (selRows[0] == GridControl.AutoFilterRowHandle)  //fila de filtro seleccionada, no abrimos
                return;

            int iCodigo = Convert.ToInt32(gvConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR"));
            String sNombre = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "NOMBRE"));

            Frm_Proveedor_CambioCodigo form = new Frm_Proveedor_CambioCodigo(iCodigo, sNombre);
            form.ShowDialog();

            if (form.cambio_realizado)
            {
                // After a successful change, the new code typed in the dialog becomes the row to
                // reselect when the grid is refreshed.
                _RegistroActual = Convert.ToInt32(form.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }
    }
}
