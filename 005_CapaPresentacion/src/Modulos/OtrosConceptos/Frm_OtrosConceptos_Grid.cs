/*
 * Lists "otros conceptos" records in a paged DevExpress grid, reading each page through
 * ConsultaOtrosConceptosFactura with the criteria held by one shared Frm_OtrosConceptos_Filtro
 * instance. The constructor sets the sort fields, filterable columns, export mapping and utility
 * buttons, and Load creates the filter form before the first CargarDatos, which depends on it.
 * Opening, creating, duplicating and deleting go through the record dialog Frm_OtrosConceptos or
 * an OtrosConceptosFactura loaded by code and series, and each ends with Refrescar. Filter values
 * flow both ways: auto-filter row entries reach the filter form through Base_AsignarFiltros, and
 * Base_RecuperarFiltros writes the form's text back into that row. Export and both print options
 * query every matching row (offset 0, int.MaxValue) rather than the current page.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using Capa_Presentacion.Reports;
using DevExpress.XtraRichEdit.Utils;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public class Frm_OtrosConceptos_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Filter dialog kept for the life of the grid, so its field values persist between
        /// openings; CargarDatos, export and printing all read its Filtros, and DuplicarMasivo
        /// hands the same instance to the mass-duplication form.
        /// </summary>
        public Frm_OtrosConceptos_Filtro formFiltro;

        private System.ComponentModel.IContainer components = null;

        public Frm_OtrosConceptos_Grid()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            // sOrigenError prefixes error text in Base_Exportar; campoOrden and dirOrden are
            // passed to every ConsultaGrid call, so by default the newest dates come first.
            sOrigenError = GetType().ToString();
            _columnaID = "COD_OTROS_CONCEPTOS";
            sCodAyuda = "otros_conceptos";
            campoOrden = "FECHA";
            dirOrden = "DESC";

            //A침adir aqu칤 los campos por los que se podr치 ordenar. IMPORTANTE formato "NombreCampoBD". La propiedad Tag del control debe ser v치lida.
            camposOrden.Add("COD_OTROS_CONCEPTOS");
            camposOrden.Add("FECHA");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("DESCRIPCION");
            camposOrden.Add("COD_FACTURA");

            // The four names here match the four branches of Base_AsignarFiltros, so adding a
            // filterable column needs a matching branch there.
            ColumnasFiltrables = new List<string>()
            {
                "COD_OTROS_CONCEPTOS",
                "NOMBRE",
                "DESCRIPCION",
                "COD_FACTURA"
            };

            //EXPORTACIONES: Omitir las columnas que no quiera que aparezcan en el excel del usuario, indicar que campo representar치 y el titulo de la columna
            camposExportacion = "COD_OTROS_CONCEPTOS:tCodigo,SERIE_FACT:tSerie,FECHA:tFecha,NOMBRE:tCliente,DESCRIPCION:tDescripcion,TOTAL_IMPORTE:tImporte,COD_FACTURA:tFactura";

            //Todas estas opciones estar치n dentro de la opci칩n UTILIDADES, si necesitara incluir mas opciones diferrentes meter치 grupo y si quiere llegar a quitar la opci칩n Utilidades es con el buleano para quitar grupo
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            //Parametros de A침adir:      (Grupo, Nombre boton, Literal boton, posici칩n (1 abajo, 2 arriba titulo del grupo),
            AnadirUtilidad("UTILIDADES", "DUPLICAR", "tDuplicar", 2, "DuplicarRegistro");
            // Each last argument matches the name of a public method defined below; keep the
            // string and the method name in step when renaming either.
            AnadirUtilidad("UTILIDADES", "DUPLICAR_MASIVO", "tDuplicarMasivo", 2, "DuplicarMasivo");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 2, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 2, "Imprimir");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoPorCliente", "tImprimirPorCliente", 2, "ImprimirAgrupadoPorCliente");
            // The two extra utilities are added only when Globals.ID_COMPANY equals 101, and their
            // captions are plain text rather than translation keys.
            if (Globals.ID_COMPANY == 101)
            {
                AnadirUtilidad("UTILIDADES", "CuotasDriver", "Cuotas Extras", 2, "CuotasDriver");
                AnadirUtilidad("UTILIDADES", "CuotasWelvatia", "Cobros Welvatia", 2, "CuotasWelvatia");
            }

            // Base_Exportar already builds its column titles with Utilidades.Traducir.
            ExportacionTraducirColumnas = false;

            // Supplies the values of the unbound FACTURADOIMG image column added in
            // Base_Inicializar_gvConsulta.
            this.gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        #region Carga y limpieza de filtros
        private void Frm_OtrosConceptos_Grid_Load(object sender, EventArgs e)
        {
            base.panel.BtAnterior.Visible = true;
            base.panel.BtSiguiente.Visible = true;
            base.panel.BtFiltro.Visible = true;
            base.panel.BtLimpiarFiltro.Visible = true;
            base.panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            base.panel.LblNumRegistros.Visible = true;

            // Created before CargarDatos because that method reads formFiltro.Filtros.
            formFiltro = new Frm_OtrosConceptos_Filtro();
            CargarDatos();
        }
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Returns to the first page, clears and recounts the filter, reloads, then copies the
            // now empty filter text back into the auto-filter row so the grid shows no stale
            // criteria.
            iOffset = 0;

            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        #endregion

        #region Duplicar (Individual y Masivo)
        public void DuplicarRegistro()
        {
            //lee la actualmente seleccionada
            int[] selectedRow = gridConsulta.GetSelectedRows();
            // Without a selection, or with a negative handle such as a group or auto-filter row,
            // nothing happens.
            if (selectedRow.Length == 0 || selectedRow[0] < 0)
                return;

            if (!Uc_MessageBox.Confirm("tAtencion", "MSeguroDuplicar"))
                return;
            // Code and series together identify the record; both are read from the row and passed
            // to CargarFicha.
            int ex = (int)gridConsulta.GetRowCellValue(selectedRow[0], "COD_OTROS_CONCEPTOS");
            string sr = (string)gridConsulta.GetRowCellValue(selectedRow[0], "SERIE_FACT");

            Utilidades.MostrarWaitingForm("MDuplicandoConcepto");
            ConsultaOtrosConceptosFactura cons = new ConsultaOtrosConceptosFactura();
            OtrosConceptosFactura oc = cons.CargarFicha(ex, sr);

            // Duplicar returns -1 on failure; otherwise the returned value is used as the new
            // record's code, opened in the edit dialog with the same series and kept as
            // _RegistroActual for the refresh.
            int rtdo = oc.Duplicar();
            Utilidades.CerrarWaitingForm();
            if (rtdo == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorDuplicarRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MRegistroDuplicadoCorrectamente", Uc_MessageBox.Tipo.Info);
                _RegistroActual = rtdo;
                Frm_OtrosConceptos form = new Frm_OtrosConceptos(rtdo, sr);
                form.ShowDialog();
                Refrescar();
            }
        }
        public void DuplicarMasivo()
        {
            Frm_OtrosConceptos_DuplicarMasivo form = new Frm_OtrosConceptos_DuplicarMasivo();
            form.formFiltro = this.formFiltro;
            form.ShowDialog();
            //Si se ha realizado el duplicado, actualizamos filtros
            if (form.ProcesoDuplicarRealizado)
            {
                // After a successful run the filter range is narrowed to the single target date,
                // e.g. a form date of 1 March sets both start and end to 1 March, so the list
                // shows the generated records from the first page.
                formFiltro.TxtFechaIni.DateTime = form.TxtFecha.DateTime;
                formFiltro.TxtFechaFin.DateTime = form.TxtFecha.DateTime;
                iOffset = 0;
                formFiltro.ContarRegistros();
                CargarDatos();
            }
        }

        #endregion

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            // Positions run from 0 to 7; SERIE_FACT gets an empty caption but must stay in the
            // view because duplicating, opening and deleting read it from the selected row.
            Utilidades.AnadirColumnaImagen(gvConsulta, "FACTURADOIMG", Utilidades.Traducir("tFacturado"), 0, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_OTROS_CONCEPTOS", Utilidades.Traducir("tCodigo"), 1, 10);
            Utilidades.AnadirColumna(gvConsulta, "SERIE_FACT", "", 2, 10, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 3, 10);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tCliente"), 4, 60);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 143);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 6, 100);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), 7, 150, true, true);

            // Sorting is instead done by the query through campoOrden and dirOrden.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Any row with a non-empty COD_FACTURA shows image 3 of ImgEstados; Convert.ToString
            // turns null or DBNull into an empty string, so those rows show no image.
            if (e.Column.Name == "colFACTURADOIMG")
            {
                string FacturadoImg = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA"));
                if (FacturadoImg.Length > 0)
                    e.Value = ImgEstados.Images[3];

            }
        }
        protected override void Base_Nuevo()
        {
            Frm_OtrosConceptos otrosconceptosFront = new Frm_OtrosConceptos();
            otrosconceptosFront.ShowDialog();
            // The id reported by the dialog becomes the current record before reloading.
            _RegistroActual = otrosconceptosFront.iUltimoIdInsertado;
            Refrescar();
        }
        protected override void Base_AbrirFicha()
        {
            // Acts only when exactly one row is selected and its handle is not negative.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRow = gridConsulta.GetSelectedRows();
                if (selectedRow[0] > -1)
                {
                    int cod = (int)gridConsulta.GetRowCellValue(selectedRow[0], "COD_OTROS_CONCEPTOS");
                    string serie = (string)gridConsulta.GetRowCellValue(selectedRow[0], "SERIE_FACT");
                    _RegistroActual = cod;

                    Frm_OtrosConceptos otrosconceptosFront = new Frm_OtrosConceptos(cod, serie);
                    otrosconceptosFront.ShowDialog();

                    Refrescar();
                }
            }
        }

        protected override void CargarDatos()
        {
            ConsultaOtrosConceptosFactura conOtrConc = new ConsultaOtrosConceptosFactura();

            // The total count drives the paging label, and ConsultaGrid returns only
            // iBloqueRegistros rows starting at iOffset, e.g. an offset of 0 with a block of 50
            // returns the first 50 rows.
            iNumTotalRegistros = conOtrConc.Contar(formFiltro.Filtros);
            gridControlConsulta.DataSource = conOtrConc.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int rtdo;
                int[] selectedRow = gridConsulta.GetSelectedRows();
                if (selectedRow[0] > -1)
                {
                    int cod = (int)gridConsulta.GetRowCellValue(selectedRow[0], "COD_OTROS_CONCEPTOS");
                    string serie = (string)gridConsulta.GetRowCellValue(selectedRow[0], "SERIE_FACT");
                    _RegistroActual = cod;

                    ConsultaOtrosConceptosFactura cons = new ConsultaOtrosConceptosFactura();
                    OtrosConceptosFactura rec = cons.CargarFicha(cod, serie);

                    // A record with an invoice code other than empty is treated as invoiced and is
                    // not deleted.
                    if (rec.COD_FACTURA != string.Empty)
                    {
                        Uc_MessageBox.Alert("tError", "MConceptoFacturacionNoPosibleElimnarPorqueFacturado", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    // -1 shows the cannot-delete message, 1 confirms and refreshes, and any other
                    // result shows nothing.
                    rtdo = rec.Delete();
                    if (rtdo == -1)
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    else if (rtdo == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }
        #region Exportar y Filtros

        protected override void Base_Exportar()
        {
            try
            {
                // Same columns as the on-screen grid minus the image column, filled with every
                // matching row rather than the current page.
                Utilidades.AnadirColumna(gridViewExport, "COD_OTROS_CONCEPTOS", Utilidades.Traducir("tCodigo"), 1, 10);
                Utilidades.AnadirColumna(gridViewExport, "SERIE_FACT", "", 2, 10, false);
                Utilidades.AnadirColumnaFecha(gridViewExport, "FECHA", Utilidades.Traducir("tFecha"), 3, 10);
                Utilidades.AnadirColumna(gridViewExport, "NOMBRE", Utilidades.Traducir("tCliente"), 4, 60);
                Utilidades.AnadirColumna(gridViewExport, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 143);
                Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 6, 100);
                Utilidades.AnadirColumna(gridViewExport, "COD_FACTURA", Utilidades.Traducir("tFactura"), 7, 100);

                ConsultaOtrosConceptosFactura conOtrConc = new ConsultaOtrosConceptosFactura();
                DataTable dtDatosExport = conOtrConc.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
                gridControlExport.DataSource = dtDatosExport;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the message is stored in sErrorAlCargar prefixed with
                // sOrigenError.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Only a close state of 1 reloads from the first page and mirrors the filter text into
            // the auto-filter row; any other close leaves the grid as it was.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        private void Frm_OtrosConceptos_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the filter button.
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // Copies a value typed in the grid's auto-filter row into the matching text box; other
            // columns are ignored, but the count is recalculated in every case.
            if (Columna == "COD_OTROS_CONCEPTOS")
                formFiltro.TxtCodigo.Text = Convert.ToString(Valor);
            else if (Columna == "NOMBRE")
                formFiltro.TxtNombreCliente.Text = Convert.ToString(Valor);
            else if (Columna == "DESCRIPCION")
                formFiltro.TxtDescripcion.Text = Convert.ToString(Valor);
            else if (Columna == "COD_FACTURA")
                formFiltro.TxtCodFactura.Text = Convert.ToString(Valor);
            formFiltro.ContarRegistros();
        }

        protected override void Base_RecuperarFiltros()
        {
            // Writing to this special handle fills the auto-filter row instead of a data row;
            // COD_FACTURA is not written back.
            int i = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(i, "COD_OTROS_CONCEPTOS", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(i, "NOMBRE", formFiltro.TxtNombreCliente.Text);
            gvConsulta.SetRowCellValue(i, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
        }
        #endregion

        public void ImprimirAgrupadoPorCliente()
        {
            // IMPRIMIR
            Frm_AnotacionesImpDatatables frmanot = new Frm_AnotacionesImpDatatables();
            frmanot.ShowDialog();
            // Cancelling the annotation dialog returns before any query or waiting form.
            if (frmanot.cancelado) return;
            var anotaciones = frmanot.texto;
            Utilidades.MostrarWaitingForm();
            Impresion imp = new Impresion();

            ConsultaOtrosConceptosFactura conOtrConc = new ConsultaOtrosConceptosFactura();
            DataTable dtDatos = conOtrConc.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            string listacampos = "COD_OTROS_CONCEPTOS:tCodigo,FECHA:tFecha,NOMBRE:tCliente,DESCRIPCION:tDescripcion,COD_FACTURA:tFactura,TOTAL_IMPORTE:tImporte";

            // Differs from Imprimir only in the sort expression NOMBRE ASC, FECHA ASC and in
            // passing NOMBRE where Imprimir passes an empty string.
            string filePath = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tListadoDeOtrosConceptos"), listacampos, "NOMBRE ASC, FECHA ASC", "NOMBRE", "TOTAL_IMPORTE", anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(filePath);
            report.ShowDialog();
        }

        public void Imprimir()
        {
            // IMPRIMIR
            Frm_AnotacionesImpDatatables frmanot = new Frm_AnotacionesImpDatatables();
            frmanot.ShowDialog();
            if (frmanot.cancelado) return;
            var anotaciones = frmanot.texto;
            Utilidades.MostrarWaitingForm();
            Impresion imp = new Impresion();

            ConsultaOtrosConceptosFactura conOtrConc = new ConsultaOtrosConceptosFactura();
            DataTable dtDatos = conOtrConc.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            string listacampos = "COD_OTROS_CONCEPTOS:tCodigo,FECHA:tFecha,NOMBRE:tCliente,DESCRIPCION:tDescripcion,COD_FACTURA:tFactura,TOTAL_IMPORTE:tImporte";

            // Rows are requested in the grid's sort order, then printed with FECHA ASC.
            string filePath = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tListadoDeOtrosConceptos"), listacampos, "FECHA ASC", "", "TOTAL_IMPORTE", anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(filePath);
            report.ShowDialog();
        }

        //Botones para a침adir cuotas extras y cobros en id_company=101.
        //Es una especie de duplicar registro masivo pero en vez de duplicar crea cuotas o cobros deseados
        public void CuotasDriver()
        {
            Frm_CuotasDriver formCuotasDriver = new Frm_CuotasDriver();
            formCuotasDriver.ShowDialog();
            // Reloads after the dialog closes whatever its outcome, since the dialog reports no
            // result here.
            Refrescar();
        }

        public void CuotasWelvatia()
        {
            Frm_CuotasVolcano formCuotasWelvatia = new Frm_CuotasVolcano();
            formCuotasWelvatia.ShowDialog();
            // Same pattern as CuotasDriver: show the dialog, then reload the current page.
            Refrescar();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region C칩digo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// M칠todo necesario para admitir el Dise침ador. No se puede modificar
        /// el contenido del m칠todo con el editor de c칩digo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OtrosConceptos_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "house.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(970, 449);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // Frm_OtrosConceptos_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 449);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_OtrosConceptos_Grid";
            this.Tag = "tOtrosConceptosDeFacturacion";
            this.Text = "tOtrosConceptosDeFacturacion";
            this.Load += new System.EventHandler(this.Frm_OtrosConceptos_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_OtrosConceptos_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
