/*
 * Shows a vehicle's refuelling records in a paged DevExpress grid, using the shared filter, export
 * and utility features of a base maintenance form. One filter form (formFiltro) holds the filter
 * state. CargarDatos, export and the per-vehicle print all query through ConsultaVehiculoRepostaje
 * with that form's Filtros. Values typed in the grid's auto-filter row are copied into the filter
 * form by Base_AsignarFiltros, and Base_RecuperarFiltros copies the form's state back into that
 * row after each reload. Each row gets a composite key IDROW, "vehicle#record", which
 * PosicionaRegistro uses to refocus a row after a new record is added or one is edited.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public class Frm_VehiculoRepostaje_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Created in the Load handler, so every method that reads Filtros or its controls depends
        /// on Load having run first.
        /// </summary>
        public Frm_VehiculoRepostaje_Filtro formFiltro;
        private System.ComponentModel.IContainer components = null;
        
        public Frm_VehiculoRepostaje_Grid()
        {
            InitializeComponent();

            Tag = "tRepostajes";
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // Orders by date and then by the time cut to hours and minutes: SQL Server style 108
            // gives hh:mi:ss and NVARCHAR(5) keeps the first five characters.
            campoOrden = "VR.FECHA DESC, CONVERT(NVARCHAR(5), VR.HORA, 108)";
            dirOrden = "ASC";
            
            // Lists the columns that the base form allows for sorting.
            camposOrden.Add("FECHA");
            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("LITROS");
            camposOrden.Add("KMS");

            GrupoUtilidades();

            // Lists the columns whose auto-filter cells are routed to Base_AsignarFiltros.
            ColumnasFiltrables = new List<string>() { "COD_VEHICULO", "FECHA", "TIPO_REPOSTAJE", "DEPOSITO_GASOIL", "MATRICULA", "KMS", "OBSERVACIONES" };
            // Each comma-separated entry pairs a result column with the translation key used for
            // its export header, in export column order.
            camposExportacion = "FECHA:tFecha,HORA_STRING:tHora,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,LITROS:tLitros,KMS:tKms,IMPORTE:tImporte,TIPO_CARBURANTE:tTipo,DEPOSITO_GASOIL:tLugar,CONDUCTOR:tConductor,TIPO_REPOSTAJE:tRepostaje,PROVEEDOR:tProveedor,ALBARAN:tAlbaran,OBSERVACIONES:tNotas";
        }

        /// <summary>
        /// Adds the utilities group; the last argument of each AnadirUtilidad matches the name of
        /// the action method, such as MediasDeConsumo further down.
        /// </summary>
        private void GrupoUtilidades()
        {
            AnadirGrupo("Utilidades", "tUtilidades", 0);

            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            AnadirUtilidad("Utilidades", "Importacion", "tImportacionRepostajes", 2, "ImportacionRepostajes");
            AnadirUtilidad("Utilidades", "VerificarRepostajes", "tVerificarRepostajes", 2, "VerificarRepostajes");
            AnadirUtilidad("Utilidades", "MediasDeConsumo", "tMediasDeConsumo", 2, "MediasDeConsumo");
            AnadirUtilidad("Utilidades", "GasoleoProfesional", "tGasoleoProfesional", 2, "GasoleoProfesional");
            AnadirUtilidad("Utilidades", "ImprimirPorVehiculo", "tImpresionPorVehiculo", 2, "ImprimirPorVehiculo");

            // The purchase-order utility is added only when the active company has access to the
            // supplier orders module, so OrdenDeCompra is reachable only in that case.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.PedidosProveedor, Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "OrdenDeCompra", "tOrdenesDeCompra", 2, "OrdenDeCompra");
            }
        }

        /// <summary>
        /// Shows the navigation, filter and record-count controls, creates the filter form and then
        /// loads the first page.
        /// </summary>
        private void Frm_VehiculoRepostaje_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // Hooked here and not in InitializeComponent because the panel's buttons belong to the
            // base form.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            //filtro
            formFiltro = new Frm_VehiculoRepostaje_Filtro();  
            //bases de datos locales: filtramos el año actual
            if (Globals.UbicacionBD == "LOCAL")
            {
                ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                // For a local database the start date becomes January 1 of the company's fiscal
                // year, so year N gives a filter from the start of N with no end set here.
                int ejercicio = consultaEmpresa.ObtenerEjercicioEmpresa(Globals.Empresa_Activa);

                DateTime fecha = new DateTime(ejercicio, 1, 1);
                formFiltro.TxtFechaIni.DateTime = fecha;

                // Recounts after the start date is set, so the total matches the filter that
                // CargarDatos will use.
                formFiltro.ContarRegistros();
            }

            CargarDatos();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Goes back to the first page before reloading; otherwise the old offset could point
            // past the end of the smaller, unfiltered result.
            iOffset = 0;

            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            // Runs after the reload so the auto-filter row shows the filter values just reset.
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            // IDROW, ID_REGISTRO, DEPOSITO_LLENO, VERIFICADO and NUM_DOCUMENTOS are added hidden:
            // they feed the row key and the image columns but are not shown.
            Utilidades.AnadirColumna(gvConsulta, "IDROW", "", 1, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", "", 1, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "DEPOSITO_LLENO", "", 1, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "VERIFICADO", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 1, 50);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VERIFICADO", Utilidades.Traducir("tVerificado"), 1, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 2, 50);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 50);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGDEPOSITO_LLENO", Utilidades.Traducir("tLleno"), 4, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "LITROS", Utilidades.Traducir("tLitros"), 5, 143);
            Utilidades.AnadirColumnaImporte(gvConsulta, "KMS", Utilidades.Traducir("tKms"), 6, 143);
            Utilidades.AnadirColumnaImporte4Decimales(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), 7, 143);
            Utilidades.AnadirColumna(gvConsulta, "TIPO_CARBURANTE", Utilidades.Traducir("tTipo"), 8, 40);
            Utilidades.AnadirColumna(gvConsulta, "DEPOSITO_GASOIL", Utilidades.Traducir("tLugar"), 9, 40);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR", Utilidades.Traducir("tConductor"), 10, 40);
            Utilidades.AnadirColumna(gvConsulta, "TIPO_REPOSTAJE", Utilidades.Traducir("tRepostaje"), 11, 50);
            Utilidades.AnadirColumna(gvConsulta, "PROVEEDOR", Utilidades.Traducir("tProveedor"), 12, 50);
            Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", Utilidades.Traducir("tNotas"), 13, 100);
            Utilidades.AnadirColumna(gvConsulta, "NUM_DOCUMENTOS", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_HAY_DOCUMENTO", Utilidades.Traducir("tHayDocumento"), 1, 20);

            // The image columns have no data of their own; this handler fills them for each row
            // from the hidden source columns.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Fills the three image columns from the row's source values. The first branch matches on
        /// the column's Name, the other two on FieldName.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGDEPOSITO_LLENO")
            {
                object valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "DEPOSITO_LLENO");

                // DEPOSITO_LLENO equal to 1 gets image 27 of ImgColumnas, and any other value gets
                // image 28, so this column always shows an image.
                if (Convert.ToInt32(valor) == 1)
                {
                    e.Value = ImgColumnas.Images[27];
                }
                else
                {
                    e.Value = ImgColumnas.Images[28];
                }
            }
            else if (e.Column.FieldName == "IMG_VERIFICADO")
            {
                object valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");

                // Only a VERIFICADO value of "S" gets an image; any other value leaves e.Value
                // unset and the cell blank.
                if (Convert.ToString(valor) == "S")
                {
                    e.Value = ImgColumnas.Images[1];
                }
            }
            else if (e.Column.FieldName == "IMG_HAY_DOCUMENTO")
            {
                object valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DOCUMENTOS");

                // Any count above zero shows the same image; zero leaves the cell blank.
                if (Convert.ToInt32(valor) > 0)
                {
                    e.Value = ImgListTotal.Images[2];
                }
            }

        }
            
        /// <summary>
        /// Opens the new-record dialog modally, then reloads and focuses the inserted row.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_VehiculoRepostaje formPopup = new Frm_VehiculoRepostaje();
            formPopup.ShowDialog();

            _RegistroActual = formPopup.iUltimoIdInsertado;
            Refrescar();
            // Builds the key in the same "vehicle#record" form as the IDROW column from
            // CargarDatos, so LocateByValue can find the new row if it is on the loaded page.
            this.PosicionaRegistro(formPopup.iCodVehiculo + "#" + formPopup.iUltimoIdInsertado);
         
        }

        /// <summary>
        /// Deletes the record in the first selected row, identified by the vehicle code and record
        /// id pair.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int[] selectedRowHandles = gridConsulta.GetSelectedRows();

            int codVehiculo = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO");
            int idRegistro = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "ID_REGISTRO");
           
            VehiculoRepostaje vehiculoRepostaje = new VehiculoRepostaje();
            vehiculoRepostaje.COD_VEHICULO = codVehiculo;
            vehiculoRepostaje.ID_REGISTRO = idRegistro;
            int eliminado = vehiculoRepostaje.Delete();

            // Delete returning -1 shows the cannot-delete message and 1 shows the deleted message
            // and reloads; any other value shows nothing and leaves the grid as it was.
            if (eliminado == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (eliminado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }
        }

        /// <summary>
        /// Opens the record editor only when exactly one row is selected, then reloads and
        /// refocuses that row.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The auto-filter row can be selected but holds no record, so it is skipped.
                if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

                // Despite its name, this variable holds the row's vehicle code, and that code is
                // what _RegistroActual receives.
                int ultimoIdInsertado = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO");
                _RegistroActual = ultimoIdInsertado;

                int id = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "ID_REGISTRO");
                // IDROW is read before Refrescar so the same row can be found again after the
                // reload.
                string idRow = (string)gridConsulta.GetRowCellValue(selectedRowHandles[0], "IDROW");

                Frm_VehiculoRepostaje formPopup = new Frm_VehiculoRepostaje(ultimoIdInsertado, id);
                formPopup.ShowDialog();
                Refrescar();

                PosicionaRegistro(idRow);       
            }
        }

        protected override void Base_Exportar()
        {
            // Fetches the whole filtered result, from offset 0 with Int32.MaxValue as the block
            // size, in the grid's sort order, into the separate export grid rather than the paged
            // one.
            gridControlExport.DataSource = new ConsultaVehiculoRepostaje().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
        }

        /// <summary>
        /// Loads one page of the filtered results and reshapes it for display. The total count
        /// drives paging, and iOffset and iBloqueRegistros choose the block.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaVehiculoRepostaje consulta = new ConsultaVehiculoRepostaje();
            iNumTotalRegistros = consulta.ContarVehiculoRepostajes(formFiltro.Filtros);
            DataTable tabla = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

         
            GALLANEX_ConsultaValoresFijos valoresFijos = new GALLANEX_ConsultaValoresFijos();
            // Lookup table used below to replace fuel codes with their Spanish descriptions.
            DataTable valoresFijosGasoil = valoresFijos.ConsultaGrid("TIPO_GASOIL");
           
            tabla.Columns.Add("IDROW", typeof(string));
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                // Builds the composite key from the raw codes, for example vehicle 12 and record
                // 305 give "12#305", before any column is rewritten.
                tabla.Rows[i]["IDROW"] = Convert.ToString(tabla.Rows[i]["COD_VEHICULO"]) + "#" + Convert.ToString(tabla.Rows[i]["ID_REGISTRO"]);

                // "E" becomes the translated external label, and every other value, including
                // null, becomes internal. The combo filter in Base_AsignarFiltros then selects by
                // this description text.
                if (Convert.ToString(tabla.Rows[i]["TIPO_REPOSTAJE"]) == "E")
                    tabla.Rows[i]["TIPO_REPOSTAJE"] = Utilidades.Traducir("tExterno");
                else
                    tabla.Rows[i]["TIPO_REPOSTAJE"] = Utilidades.Traducir("tInterno");

                if (!(tabla.Rows[i]["TIPO_CARBURANTE"] == DBNull.Value))
                {
                    string codigo = Convert.ToString(tabla.Rows[i]["TIPO_CARBURANTE"]);

                    // Single quotes are doubled because DataTable.Select uses a filter expression
                    // where a quote ends the string literal.
                    DataRow[] SelectedRows = valoresFijosGasoil.Select("VALOR = '" + codigo.Replace("'", "''") + "'");
                    // The code is replaced only when exactly one lookup row matches; no match or
                    // several matches leave the raw code shown.
                    if (SelectedRows.Length == 1)
                    {
                        tabla.Rows[i]["TIPO_CARBURANTE"] = SelectedRows[0]["DESCRIPCION_ES"];
                    }
                }
                
            }

            gridControlConsulta.DataSource = tabla;

            // Resizes the columns to fit the newly loaded data.
            gvConsulta.BestFitColumns(); //Para que se ajuste a la página la tabla seleccionada
        }

        /// <summary>
        /// Called with the value typed into an auto-filter cell. Copies it into the matching filter
        /// form control and then recounts. The reload itself is not done here.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int iRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            int o;
            DateTime Fecha = DateTime.Now;
            string sValor = Convert.ToString(Valor);

            if (Columna == "COD_VEHICULO")
            {
                // An empty value clears the vehicle filter and an integer sets it; anything else
                // shows a format error and clears the filter cell, leaving the form's field
                // unchanged.
                if (sValor.Length == 0 || int.TryParse(sValor, out o))
                    formFiltro.TxtCodVehiculo.Text = sValor;
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);
                }

            }
            else if (Columna == "FECHA")
            {
                // A single date sets both ends of the range to that day, giving a one-day filter;
                // an empty value clears both ends.
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out Fecha))
                {
                    if (sValor.Length == 0)
                    {
                        formFiltro.TxtFechaIni.EditValue = null;
                        formFiltro.TxtFechaFin.EditValue = null;
                    }
                    else
                    {
                        formFiltro.TxtFechaIni.DateTime = Fecha;
                        formFiltro.TxtFechaFin.DateTime = Fecha;
                    }
                   
                }
                else if(sValor.Length>0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iRow, "FECHA", string.Empty);
                }
            }
            else if (Columna == "TIPO_REPOSTAJE")
            {
                // Selects by description because CargarDatos replaced the codes with translated
                // labels, which are what the user sees and types.
                Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CboTipoRepostaje, sValor);
            }
            else if (Columna == "DEPOSITO_GASOIL")
            {
                Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CboDeposito, sValor);
            }
            else if (Columna == "MATRICULA")
            {
                formFiltro.TxtMatricula.Text = sValor;
            }
            else if (Columna == "KMS")
            {
                formFiltro.TxtKms.Text = sValor;            
            }
            else if (Columna == "HAY_DOCUMENTO")
            {               
                Utilidades.SeleccionarItemCombo(formFiltro.CboDeposito, sValor);
            }
            else if (Columna == "OBSERVACIONES")
            {
                formFiltro.TxtObservaciones.Text = sValor;
            }

            // Recounting keeps the record total in step with the changed filter before the next
            // load.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Writes the filter form's current state back into the auto-filter row, one column at a
        /// time, so the row and the form show the same filter; a control with no value clears its
        /// cell.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int iRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
    
            if (formFiltro.TxtCodVehiculo.Text.Length > 0)
            {
                gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", formFiltro.TxtCodVehiculo.Text);
            }
            else gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);


            // When start equals end, for example the same day in both, that day is shown; for any
            // real range the cell is left empty.
            if (formFiltro.TxtFechaIni.DateTime == formFiltro.TxtFechaFin.DateTime) //evitamos que se filtre una columna por fecha si nos han elegido un rango de fechas y no un día exacto
            {
                gvConsulta.SetRowCellValue(iRow, "FECHA", formFiltro.TxtFechaIni.Text);
            }
            else gvConsulta.SetRowCellValue(iRow, "FECHA", string.Empty);


            // SelectedIndex -1 means no item is chosen, so the cell is cleared.
            if (formFiltro.CboTipoRepostaje.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iRow, "TIPO_REPOSTAJE", formFiltro.CboTipoRepostaje.EditValue);
            }
            else gvConsulta.SetRowCellValue(iRow, "TIPO_REPOSTAJE", string.Empty);


            if (formFiltro.CboDeposito.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iRow, "DEPOSITO_GASOIL", formFiltro.CboDeposito.EditValue);
            }
            else gvConsulta.SetRowCellValue(iRow, "DEPOSITO_GASOIL", string.Empty);

            if (formFiltro.TxtMatricula.Text.Length > 0)
            {
                gvConsulta.SetRowCellValue(iRow, "MATRICULA", formFiltro.TxtMatricula.Text);
            }
            else gvConsulta.SetRowCellValue(iRow, "MATRICULA", string.Empty);

            if (formFiltro.TxtKms.Text.Length > 0)
            {
                gvConsulta.SetRowCellValue(iRow, "KMS", formFiltro.TxtKms.Text);
            }
            else gvConsulta.SetRowCellValue(iRow, "KMS", string.Empty);


            if (formFiltro.CmbConDocumento.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iRow, "HAY_DOCUMENTO", formFiltro.CmbConDocumento.EditValue);
            }
            else gvConsulta.SetRowCellValue(iRow, "HAY_DOCUMENTO", string.Empty);

            if (formFiltro.TxtObservaciones.Text.Length > 0)
            {
                gvConsulta.SetRowCellValue(iRow, "OBSERVACIONES", formFiltro.TxtObservaciones.Text);
            }
            else gvConsulta.SetRowCellValue(iRow, "OBSERVACIONES", string.Empty);
        }

        /// <summary>
        /// Focuses the row whose IDROW equals the given key; only rows on the loaded page can be
        /// found, and when none matches the focus stays where it was.
        /// </summary>
        private void PosicionaRegistro(string IDROW)
        {
            // Posiciona el registro según campo código
            int rowHandle = gridConsulta.LocateByValue("IDROW", IDROW);

            // Si localiza registro, mueve el foco a la fila
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gridConsulta.FocusedRowHandle = rowHandle;
                this.gridConsulta.Focus();
            }
        }

        /// <summary>
        /// Opens the filter dialog modally and reloads from the first page only when estadoCierre
        /// is 1; any other close state keeps the current data and page.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();

            if (formFiltro.estadoCierre == 1)
            {
                //Filtro de página
                iOffset = 0;
                CargarDatos();

                // Run after the reload so the auto-filter row matches the filter just applied.
                Base_RecuperarFiltros();
            }
        }

        private void Frm_VehiculoRepostaje_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is a keyboard shortcut for the same filter dialog as the filter button.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        /// <summary>
        /// Opens the consumption averages dialog modally; the grid is not reloaded afterward.
        /// </summary>
        public void MediasDeConsumo()
        {
            Frm_VehiculoRepostaje_Exportar popup = new Frm_VehiculoRepostaje_Exportar();
            popup.ShowDialog();

        }

        /// <summary>
        /// Reloads after the import dialog closes, since the import can add records that the
        /// current page does not show.
        /// </summary>
        public void ImportacionRepostajes()
        {
            Frm_VehiculoRepostaje_Importacion importacion = new Frm_VehiculoRepostaje_Importacion();
            importacion.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// Opens the refuelling check dialog modally without reloading the grid afterward.
        /// </summary>
        public void VerificarRepostajes()
        {
            Frm_Vehiculo_RegistroRepostaje verificarRepostajes = new Frm_Vehiculo_RegistroRepostaje();
            verificarRepostajes.ShowDialog();

        }

        /// <summary>
        /// Builds and shows a printable report of all filtered records, grouped by vehicle, with a
        /// note entered by the user.
        /// </summary>
        public void ImprimirPorVehiculo()
        {
            Frm_AnotacionesImpDatatables popupAnot = new Frm_AnotacionesImpDatatables();
            popupAnot.ShowDialog();

            // Closing the note dialog stops here, before the waiting form is shown.
            if (popupAnot.cancelado) return; //cerrado con X
            string texto = popupAnot.texto;

            Utilidades.MostrarWaitingForm();

            // Adds a DESCRIPCION column to the fuel lookup holding the text for the app language:
            // GB uses the English column, and ES or any other code uses the Spanish one.
            GALLANEX_ConsultaValoresFijos Connv = new GALLANEX_ConsultaValoresFijos();
            DataTable tabla = Connv.ConsultaGrid("TIPO_GASOIL"); 
            tabla.Columns.Add("DESCRIPCION", typeof(string));

            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                if (Globals.AppCodIdioma == "ES")
                    tabla.Rows[i]["DESCRIPCION"] = tabla.Rows[i]["DESCRIPCION_ES"];
                else if (Globals.AppCodIdioma == "GB")
                    tabla.Rows[i]["DESCRIPCION"] = tabla.Rows[i]["DESCRIPCION_GB"];
                else
                    tabla.Rows[i]["DESCRIPCION"] = tabla.Rows[i]["DESCRIPCION_ES"]; ;
            }

            ConsultaVehiculoRepostaje consulta = new ConsultaVehiculoRepostaje();
            // Ignores the grid's paging and order: every filtered row is fetched, sorted by date
            // ascending.
            DataTable dt = consulta.ConsultaGrid(formFiltro.Filtros, "FECHA", "ASC", 0, Int32.MaxValue); 

            dt.Columns.Add("HORA_STR", typeof(string));
            dt.Columns.Add("VEHICULO", typeof(string));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Builds the grouping label as "code - plate", for example vehicle 12 gives "12 -
                // " followed by its plate.
                dt.Rows[i]["VEHICULO"] = dt.Rows[i]["COD_VEHICULO"]?.ToString() + " - " + dt.Rows[i]["MATRICULA"]?.ToString();

                string codigo = Convert.ToString(dt.Rows[i]["TIPO_CARBURANTE"]);

                DataRow[] SelectedRows = tabla.Select("VALOR = '" + codigo.Replace("'", "''") + "'");
                // Unlike CargarDatos, the first matching lookup row is used when one or more
                // match.
                if (SelectedRows.Count() > 0) dt.Rows[i]["TIPO_CARBURANTE"] = SelectedRows[0]["DESCRIPCION"];


                dt.Rows[i]["HORA_STR"] = Utilidades.HoraToString(Convert.ToDateTime(dt.Rows[i]["HORA"]));

                if (Convert.ToString(dt.Rows[i]["TIPO_REPOSTAJE"]) == "E")
                    dt.Rows[i]["TIPO_REPOSTAJE"] = Utilidades.Traducir("tExterno"); 
                else
                    dt.Rows[i]["TIPO_REPOSTAJE"] = Utilidades.Traducir("tInterno");

                // VERIFICADO is turned from its code into translated yes/no text, so "S" prints as
                // yes and anything else as no.
                dt.Rows[i]["VERIFICADO"] = Convert.ToString(dt.Rows[i]["VERIFICADO"]) == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
            }

            Impresion impresion = new Impresion();

            // Each entry pairs a column with its header translation key, in print order.
            string columnas = "VEHICULO:tVehiculo,"; 
            columnas += "FECHA:tFecha,";
            columnas += "HORA_STR:tHora,";
            columnas += "KMS:tKms,";
            columnas += "LITROS:tLitros,";
            columnas += "TIPO_CARBURANTE:tCarburante,";
            columnas += "TIPO_REPOSTAJE:tTipoRepostaje,";
            columnas += "VERIFICADO:tVerificado,";            
            columnas += "(4)IMPORTE:tImporte";

            // Sorts by vehicle and date and groups by VEHICULO; the returned path is what
            // Frm_Report opens.
            string sDireccionPlantilla = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tRepostajesPorVehiculo"), columnas, "VEHICULO ASC,FECHA ASC", "VEHICULO", "(C)FECHA,(4)IMPORTE", texto);

            // Closes the waiting form before the modal report window opens.
            Utilidades.CerrarWaitingForm();

            Frm_Report popup = new Frm_Report(sDireccionPlantilla);
            popup.ShowDialog();
        }

        /// <summary>
        /// Opens the professional diesel dialog modally without reloading the grid.
        /// </summary>
        public void GasoleoProfesional()
        {
            Frm_VehiculoRepostaje_GasoleoProfesional repostajesGasoilProf = new Frm_VehiculoRepostaje_GasoleoProfesional();
            repostajesGasoilProf.ShowDialog();
        }

        /// <summary>
        /// Unlike the other utilities, opens the purchase orders grid without blocking, as a child
        /// of this form's MDI parent.
        /// </summary>
        public void OrdenDeCompra()
        {
            Frm_VehiculoRepostajeOrdenCompra_Grid popupFrm = new Frm_VehiculoRepostajeOrdenCompra_Grid();
            popupFrm.MdiParent = this.MdiParent;
            popupFrm.Show();
            
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container and hooks the Load and KeyDown handlers that start
        /// loading and provide the F3 shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Vehiculo_Repostaje_Grid";
            this.Load += new System.EventHandler(this.Frm_VehiculoRepostaje_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_VehiculoRepostaje_Grid_KeyDown);
        }

    }
}
