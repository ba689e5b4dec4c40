/*
 * Shows visual vehicle inspections in a paged, filterable grid whose filter state lives in a
 * separate Frm_TallerRevisionVisual_Filtro dialog. The constructor sets the default order (FECHA
 * descending), the filterable columns and the export map. Load then creates the filter dialog and
 * loads the first page, so formFiltro must exist before CargarDatos, export, printing or any
 * filter handler runs. Values typed in the grid's auto-filter row are copied into the dialog by
 * Base_AsignarFiltros, and Base_RecuperarFiltros copies them back after each reload. Printing and
 * export query every matching record, not only the current page.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Taller;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_TallerRevisionVisual_Grid : Base.Frm_Grid_MantGenerales
    {

        /// <summary>
        /// Holds the filter values used by every query in this form; it stays null until Load runs.
        /// </summary>
        public Frm_TallerRevisionVisual_Filtro formFiltro;

        private System.ComponentModel.IContainer components = null;

        public Frm_TallerRevisionVisual_Grid()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            this.Tag = "tRevisionesVisuales";
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "ID_REV_VISUAL";
            sCodAyuda = string.Empty;

            // Default order for the queries: newest FECHA first.
            campoOrden = "FECHA";
            dirOrden = "DESC";
            camposOrden.Add("FECHA");
            camposOrden.Add("TIPO");
            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("COD_CONDUCTOR");
            camposOrden.Add("NOMBRE");

            // These are the same four columns that Base_AsignarFiltros copies into the filter
            // dialog and Base_RecuperarFiltros writes back.
            ColumnasFiltrables = new List<string>() { "COD_VEHICULO", "COD_CONDUCTOR", "FECHA", "NOTAS" };

            camposExportacion = "ID_REV_VISUAL:tCodigo,FECHA:tFecha,NOTAS:tNotas,COD_CONDUCTOR:tConductor,NOMBRE:tNombre,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,ESTADO:tEstado,URGENTE:tUrgente,ORIGEN_AVERIA:tOrigenAveria";

            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimirAgrupadoPorVehiculo", 1, "Imprimir");

            // This overrides the empty value assigned earlier, so the help code ends up as
            // "taller".
            sCodAyuda = "taller";
        }

        private void Frm_TallerRevisionVisual_Grid_Load(object sender, EventArgs e)
        {
            // The previous and next buttons page through the results in blocks of
            // iBloqueRegistros, starting at iOffset.
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            formFiltro = new Frm_TallerRevisionVisual_Filtro();
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Goes back to the first page, resets the dialog's filters and count, reloads the
            // data, and then pushes the cleared values back into the auto-filter row.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        public void Imprimir()
        {
            // The legend describes the dialog's date range. With both dates it reads "start - end"
            // followed by a newline. With only the start date, the end is replaced by the
            // translated "not set" text, and with only the end date the start is. With neither
            // date the legend stays empty.
            string Leyenda = "";
            if (formFiltro.TxtFechaIni.DateTime != DateTime.MinValue)
            {
                Leyenda = formFiltro.TxtFechaIni.DateTime.ToString("dd/MM/yyyy") + " - ";
                if (formFiltro.TxtFechaFin.DateTime != DateTime.MinValue)
                {
                    Leyenda = Leyenda + formFiltro.TxtFechaFin.DateTime.ToString("dd/MM/yyyy") + Environment.NewLine;
                }
                else
                {
                    Leyenda = Leyenda + Utilidades.Traducir("tFechaNoEstablecida");
                }
            }
            else
            {
                if (formFiltro.TxtFechaFin.DateTime != DateTime.MinValue)
                {
                    Leyenda = Leyenda + Utilidades.Traducir("tFechaNoEstablecida") + " - ";
                    Leyenda = Leyenda + formFiltro.TxtFechaFin.DateTime.ToString("dd/MM/yyyy") + Environment.NewLine;
                }

            }
            Frm_AnotacionesImpDatatables frmAnot = new Frm_AnotacionesImpDatatables();
            frmAnot.ShowDialog();
            if (frmAnot.cancelado)
                return;

            // A non-empty annotation is appended after a line break.
            if (frmAnot.texto != String.Empty)
                Leyenda = Leyenda + Environment.NewLine + frmAnot.texto;

            Utilidades.MostrarWaitingForm();
            ConsultaVehiculoRevisionVisual consulta = new ConsultaVehiculoRevisionVisual();
            Impresion impDatatable = new Impresion();
            // An offset of 0 and a count of int.MaxValue fetch every row matching the filters,
            // ignoring paging.
            DataTable dtDatos = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            // Adds an extra column joining code and plate for grouping; for example, code 12 and
            // plate ABC give "12 - ABC". A DBNull plate converts to an empty string, which gives
            // "12 - ".
            dtDatos.Columns.Add("_COD_VEHICULO", typeof(string));
            foreach (DataRow DR in dtDatos.Rows)

            {
                DR["_COD_VEHICULO"] = DR["COD_VEHICULO"]?.ToString() + " - " + DR["MATRICULA"]?.ToString();
            }

            string camposImp = @"FECHA:tFecha,COD_CONDUCTOR:tConductor,NOMBRE:tNombre,ORIGEN_AVERIA:tOrigenAveria,NOTAS:tNotas";

            // There is no sort expression, rows are grouped by _COD_VEHICULO, and the legend is
            // passed as the annotation text.
            string filePath = impDatatable.ImpresionDataTable(dtDatos, Utilidades.Traducir("tRevisionesVisuales"), camposImp, string.Empty, "_COD_VEHICULO", "NOTAS(C)", Leyenda);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmInforme = new Frm_Report(filePath);
            frmInforme.ShowDialog();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // iIndex++ gives each column the next position, so moving a line here changes the
            // column order.
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            int iIndex = 0;
            int iWidthDefecto = 143;
            Utilidades.AnadirColumna(gvConsulta, "URGENTE", string.Empty, iIndex++, 0, false);
            // The image columns have no data of their own; gvConsulta_CustomUnboundColumnData
            // fills them from the ESTADO, URGENTE and NUM_DOCUMENTOS values of the same source
            // row.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tEstado"), iIndex++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_URGENTE", Utilidades.Traducir("tUrgente"), iIndex++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_EXISTEN_DOCUMENTOS", Utilidades.Traducir("tExistenDocumentos"), iIndex++, 20);
            Utilidades.AnadirColumna(gvConsulta, "NUM_DOCUMENTOS", string.Empty, iIndex++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_REV_VISUAL", Utilidades.Traducir("tCodigo"), iIndex++, 5, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "ORIGEN_AVERIA", Utilidades.Traducir("tOrigenAveria"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), iIndex++, iWidthDefecto);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", string.Empty, iIndex++, 1, false);
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

        }
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            // An ESTADO of P, T or C maps to ImgOrdenTrabajo images 6, 9 and 10; any other value
            // leaves the cell empty.
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                // The value is read by data-source index, not by the row handle in the view.
                object oValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                String Estado = Convert.ToString(oValor);
                if (Estado == "P")
                    e.Value = ImgOrdenTrabajo.Images[6];
                else
                    if (Estado == "T")
                    e.Value = ImgOrdenTrabajo.Images[9];
                else
                    if (Estado == "C")
                    e.Value = ImgOrdenTrabajo.Images[10];
            }
            else
            if (e.Column.FieldName == "IMG_URGENTE")
            {
                object oValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "URGENTE");
                // DBNull is checked before the conversion, and a false flag leaves the cell
                // without an icon.
                if (oValor != DBNull.Value && Convert.ToBoolean(oValor))
                    e.Value = ImgColumnas.Images[7];
            }
            else
            if (e.Column.FieldName == "IMG_EXISTEN_DOCUMENTOS")
            {
                object oValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DOCUMENTOS");
                // The document icon appears only when the document count is above zero.
                if (oValor != DBNull.Value && Convert.ToInt32(oValor) > 0)
                    e.Value = ImgRevisionVisual.Images["image_file_16px.png"];
            }
        }

        protected override void Base_Nuevo()
        {
            Capa_Presentacion.Modulos.Taller.Frm_TallerRevisionVisual frm = new Modulos.Taller.Frm_TallerRevisionVisual();
            frm.ShowDialog();
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The direct cast needs the cell to hold an Int32, while the vehicle code goes
                // through Convert. Both values are set on the object before Delete is called.
                int iCodigo = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "ID_REV_VISUAL");
                _RegistroActual = iCodigo;
                Int32 COD_VEHICULO = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));
                VehiculoRevisionVisual Clase = new VehiculoRevisionVisual();
                Clase.ID_REV_VISUAL = iCodigo;
                Clase.COD_VEHICULO = COD_VEHICULO;

                // The result codes are handled the same way as in the other grids: -1 means it
                // cannot be deleted, 1 means deleted and refresh, and anything else is ignored.
                int iRes = Clase.Delete();
                if (iRes == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                {
                    if (iRes == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                _RegistroActual = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "ID_REV_VISUAL");
                Capa_Presentacion.Modulos.Taller.Frm_TallerRevisionVisual frm = new Modulos.Taller.Frm_TallerRevisionVisual(Convert.ToInt32(_RegistroActual));
                frm.ShowDialog();
                Refrescar();
            }

        }

        protected override void Base_Exportar()
        {
            ConsultaVehiculoRevisionVisual consulta = new ConsultaVehiculoRevisionVisual();
            // Exports all rows matching the filters, not only the page on screen.
            gridControlExport.DataSource = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

        }

        protected override void CargarDatos()
        {
            ConsultaVehiculoRevisionVisual consulta = new ConsultaVehiculoRevisionVisual();
            // The total count and the page both use the same filters. The page starts at iOffset
            // and holds iBloqueRegistros rows.
            iNumTotalRegistros = consulta.Contar(formFiltro.Filtros);
            gridControlConsulta.DataSource = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }
        private void Frm_TallerRevisionVisual_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Only a close state of 1 applies the filters: it resets to the first page, reloads,
            // and syncs the auto-filter row. Any other state leaves the grid as it was.
            if (formFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }

        }
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // This is the handle of the grid's auto-filter row, which is used to clear an invalid
            // date cell.
            int RowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            string sValor = Convert.ToString(Valor);
            if (Columna == "COD_VEHICULO")
            {
                if (Valor == null)
                    formFiltro.TxtCodVehiculo.Text = string.Empty;
                else
                {
                    int iResultado = 0;
                    // Only integer codes are accepted. A non-numeric value shows an error and
                    // leaves the text box unchanged, while null clears it.
                    if (Int32.TryParse(Valor.ToString(), out iResultado))
                        formFiltro.TxtCodVehiculo.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);

                }



            }

            else
            if (Columna == "COD_CONDUCTOR")
            {
                if (Valor == null)
                    formFiltro.TxtCodConductor.Text = string.Empty;
                else
                {
                    int iResultado = 0;
                    if (Int32.TryParse(Valor.ToString(), out iResultado))
                        formFiltro.TxtCodConductor.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }

            else
            if (Columna == "FECHA")
            {
                DateTime dtFecha;
                // An empty or parseable date sets both ends of the dialog's range to the same
                // value. Anything else shows an error and clears the FECHA cell in the filter row.
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out dtFecha))
                {
                    formFiltro.TxtFechaIni.Text = sValor;
                    formFiltro.TxtFechaFin.Text = sValor;
                }
                else
                {
                    if (sValor.Length > 0)

                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);

                        gvConsulta.SetRowCellValue(RowHandle, "FECHA", string.Empty);

                    }
                }
            }
            else
            if (Columna == "NOTAS")
                formFiltro.TxtNotas.Text = Convert.ToString(Valor);

            // The dialog's count is recalculated after every change coming from the filter row.
            formFiltro.ContarRegistros();
        }
        protected override void Base_RecuperarFiltros()
        {
            int RowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(RowHandle, "COD_VEHICULO", formFiltro.TxtCodVehiculo.Text);
            gvConsulta.SetRowCellValue(RowHandle, "COD_CONDUCTOR", formFiltro.TxtCodConductor.Text);
            // The FECHA cell is restored from the end date, which matches the start date whenever
            // it was set from the filter row.
            gvConsulta.SetRowCellValue(RowHandle, "FECHA", formFiltro.TxtFechaFin.Text);
            gvConsulta.SetRowCellValue(RowHandle, "NOTAS", formFiltro.TxtNotas.Text);
        }

        #region Código generado por el Diseñador

       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_TallerRevisionVisual_Grid";
            this.KeyDown += new KeyEventHandler(this.Frm_TallerRevisionVisual_Grid_KeyDown);
            this.Load += new System.EventHandler(this.Frm_TallerRevisionVisual_Grid_Load);
        }

        #endregion
    }
}
