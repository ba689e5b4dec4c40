/*
 * Shows two read-only grids for the commissioner code passed to the constructor: services on one
 * tab and budgets on the other. The constructor lays out the columns and wires the grid handlers,
 * but no data is read until the Load event calls LoadDatos, which binds both grids from
 * business-layer queries. Icon columns have no stored data; CustomUnboundColumnData fills each
 * cell from the ImgColumnas, ImgEstados and ImgSeguimiento collections based on other fields of
 * the same row. A double-click on either grid opens the selected service or budget in a modal
 * form.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Comercial;
using Capa_Presentacion.Modulos.Trafico.Discrecional;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Comisionista_VisionGlobal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read only by LoadDatos, where it becomes the single
        /// filter value for both queries.
        /// </summary>
        int CodComisionista;

        public Frm_Comisionista_VisionGlobal(int CodComisionista)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodComisionista = CodComisionista;


            // Overrides the designer, which turns the auto-filter row on for this view.
            gvServicios.OptionsView.ShowAutoFilterRow = false;
            // Cell images for V, C and F come from gvServicios_CustomUnboundColumnData, which
            // matches the columns by the names colV, colC and colF.
            Utilidades.AnadirColumnaImagen(gvServicios, "V", Utilidades.Traducir("tVColumna"), 0, 10);
            Utilidades.AnadirColumnaImagen(gvServicios, "C", Utilidades.Traducir("tCColumna"), 1, 10);
            Utilidades.AnadirColumnaImagen(gvServicios, "F", Utilidades.Traducir("tFColumna"), 3, 10);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 4, 45);
            // Hidden with width 1, yet AbrirServicio reads it and passes it to Frm_Discrecional
            // along with the service code.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tCodigo"), 5, 1, false);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 6, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 7, 50);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 8, 80);

            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 12, 300);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 13, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 14, 60);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tVehiculo"), 15, 55);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), 16, 65);
            Utilidades.AnadirColumna(gvServicios, "COD_FACTURA", Utilidades.Traducir("tNumFactura"), 17, 100);
            
            // Fields kept in the view as hidden columns with empty captions.
            Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", "", 18, 1, false);
            Utilidades.AnadirColumna(gvServicios, "ESTADO", "", 19, 1, false);
            Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", "", 20, 1, false);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", "", 21, 1, false);
            Utilidades.AnadirColumna(gvServicios, "COD_EXPEDIENTE", "", 1, 1, false);

            Utilidades.DeshabilitarOrdenacion(gvServicios);

            // The column definitions above must exist before these handlers run, because the
            // unbound handler selects its work by column name.
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

            gvServicios.MouseDown += gvServicios_MouseDown;



            //////// Tab Presupuestos

            gvPresupuestos.OptionsView.ShowAutoFilterRow = false;

            // Both are hidden, but gvPresupuestos_CustomUnboundColumnData reads them per row to
            // choose the IMGESTADO and IMGSEGUIMIENTO icons.
            Utilidades.AnadirColumna(gvPresupuestos, "ESTADO", Utilidades.Traducir("tVacio"), 2, 10, false);
            Utilidades.AnadirColumna(gvPresupuestos, "SEGUIMIENTO", Utilidades.Traducir("tVacio"), 2, 10, false);
            Utilidades.AnadirColumnaImagen(gvPresupuestos, "IMGSEGUIMIENTO", Utilidades.Traducir("tVacio"), 0, 20);

            // AbrirPresupuesto reads this field to build Frm_Presupuesto.
            Utilidades.AnadirColumna(gvPresupuestos, "COD_PRESUPUESTO", Utilidades.Traducir("tCodigo"), 0, 45);
            Utilidades.AnadirColumnaFecha(gvPresupuestos, "FECHA_ALTA", Utilidades.Traducir("tFechaAlta"), 0, 70);
            Utilidades.AnadirColumnaImagen(gvPresupuestos, "IMGESTADO", Utilidades.Traducir("tVacio"), 0, 20);
            Utilidades.AnadirColumna(gvPresupuestos, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 0, 300, true, true);
            Utilidades.AnadirColumna(gvPresupuestos, "CLI_TELEFONO_1", Utilidades.Traducir("tTelefono"), 0, 165, true, true);
            Utilidades.AnadirColumna(gvPresupuestos, "CLI_E_MAIL", Utilidades.Traducir("tMail"), 0, 260, true, true);
            Utilidades.AnadirColumna(gvPresupuestos, "ATENCION", Utilidades.Traducir("tAtencion"), 0, 250);

            gvPresupuestos.CustomUnboundColumnData += gvPresupuestos_CustomUnboundColumnData;
            gvPresupuestos.MouseDown += gvPresupuestos_MouseDown;
        }

        /// <summary>
        /// Only the click count is tested. The row that gets opened is whichever row is selected,
        /// not the row under the pointer.
        /// </summary>
        private void gvPresupuestos_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = view.CalcHitInfo(e.Location);
            if (e.Clicks == 2)
                AbrirPresupuesto();
        }

        private void gvPresupuestos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Maps the ESTADO code to an index in ImgEstados: N→0, V→1, E→2, A→3, R→4, AP→5. Any
            // other code leaves the cell empty. The indices follow the image order set in the
            // designer, so reordering that collection changes which icon each state shows.
            if (e.Column.Name == "colIMGESTADO")
            {
                var estado = (gvPresupuestos).GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (estado.ToString() == "N")
                {
                    e.Value = ImgEstados.Images[0];
                }
                else if (estado.ToString() == "V")
                {
                    e.Value = ImgEstados.Images[1];
                }
                else if (estado.ToString() == "E")
                {
                    e.Value = ImgEstados.Images[2];
                }
                else if (estado.ToString() == "A")
                {
                    e.Value = ImgEstados.Images[3];
                }
                else if (estado.ToString() == "R")
                {
                    e.Value = ImgEstados.Images[4];
                }
                else if (estado.ToString() == "AP")
                {
                    e.Value = ImgEstados.Images[5];
                }
            }
            else if (e.Column.Name == "colIMGSEGUIMIENTO")
            {
                // Only "S" shows the follow-up icon.
                if ((gvPresupuestos).GetListSourceRowCellValue(e.ListSourceRowIndex, "SEGUIMIENTO").ToString() == "S")
                {
                    e.Value = ImgSeguimiento.Images[0];
                }
            }
        }

        private void gvServicios_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = view.CalcHitInfo(e.Location);
            if (e.Clicks == 2)
                AbrirServicio();
        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            // Each of the three columns shows the same tick image (ImgColumnas index 0) when its
            // source field is non-empty. For example, a row with MATRICULA "" and CONDUCTOR filled
            // shows no icon under V and a tick under C. DBNull also converts to an empty string,
            // so a null field leaves the cell blank too.
            if (e.Column.Name == "colV")
            {
                var matricula = (gvServicios).GetListSourceRowCellValue(e.ListSourceRowIndex, "MATRICULA");

                if (matricula.ToString().Length > 0)
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }

            if (e.Column.Name == "colC")
            {
                var conductor = (gvServicios).GetListSourceRowCellValue(e.ListSourceRowIndex, "CONDUCTOR");

                if (conductor.ToString().Length > 0)
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }

            if (e.Column.Name == "colF")
            {
                var codFactura = (gvServicios).GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA");

                if (codFactura.ToString().Length > 0)
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }

        }


        /// <summary>
        /// Opens the selected service in Frm_Discrecional as a modal dialog, passing
        /// COD_SERV_DISCRE converted to int and SERIE_FACT as a string.
        /// </summary>
        private void AbrirServicio()
        {
            int[] selectedRows = gvServicios.GetSelectedRows();

            // Nothing opens when no row or several rows are selected.
            if (selectedRows.Length != 1) return;

            int sRow = selectedRows[0];

            // The auto-filter row has a row handle but no service data behind it, so it is
            // skipped.
            if (sRow == GridControl.AutoFilterRowHandle)
                return;

            var codDiscrecional = Convert.ToInt32(gvServicios.GetRowCellValue(sRow, "COD_SERV_DISCRE"));
            string numFactura = Convert.ToString(gvServicios.GetRowCellValue(sRow, "SERIE_FACT"));


            // The waiting form is shown before the modal form is created and opened.
            Utilidades.MostrarWaitingForm();

            Frm_Discrecional frm = new Frm_Discrecional(codDiscrecional, numFactura);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same flow as AbrirServicio, but for a budget. It does not check for the auto-filter row.
        /// </summary>
        private void AbrirPresupuesto()
        {
            int[] selectedRows = gvPresupuestos.GetSelectedRows();

            if (selectedRows.Length != 1) return;

            int sRow = selectedRows[0];

            var codPresupuesto = Convert.ToInt32(gvPresupuestos.GetRowCellValue(sRow, "COD_PRESUPUESTO"));
            
            Utilidades.MostrarWaitingForm();

            Frm_Presupuesto frm = new Frm_Presupuesto(codPresupuesto);
            frm.ShowDialog();
        }

        private void Frm_Comisionista_VisionGlobal_Load(object sender, EventArgs e)
        {
            // Running this on Load rather than in the constructor means every column and unbound
            // handler is already in place when the data arrives.
            LoadDatos();
        }

        private void LoadDatos()
        {
            // One dictionary with the single key CodComisionista serves as the filter for both
            // queries.
            var dicc = new Dictionary<string, object>();

            dicc.Add("CodComisionista", CodComisionista);

            Capa_Negocio.ConsultaCliente consulta = new Capa_Negocio.ConsultaCliente();
            // The field name and "DESC" arguments set the order of the returned services. The
            // final two arguments are 0 and int.MaxValue.
            GridServicios.DataSource = consulta.ServiciosVisionGlobal(dicc, "FECHA_LLEGADA", "DESC", 0, int.MaxValue);


            Capa_Negocio.ConsultaPresupuesto consultaPres = new Capa_Negocio.ConsultaPresupuesto();
            // Budgets are requested the same way, with FECHA_ALTA and "DESC" as the order
            // arguments.
            GridPresupuestos.DataSource = consultaPres.ConsultaGrid(dicc, "FECHA_ALTA", "DESC", 0, int.MaxValue);
        }
    }
}
