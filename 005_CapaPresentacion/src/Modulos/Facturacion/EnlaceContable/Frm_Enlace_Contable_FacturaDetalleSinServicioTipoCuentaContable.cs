/*
 * Shows, in a read-only grid, the invoice detail lines that ConsultasEnlaceContable returns for
 * the given filter dictionary, optionally narrowed to one invoice code, and lets the user correct
 * a line by double-clicking it. Both constructors store their arguments before the form's Load
 * event calls CargarDatos. An unbound image column picks an icon from the row's TIPO value. A
 * double-click either opens the service-type editor or asks for a type and writes it back through
 * the business classes, then reloads the grid.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed unchanged to the query on every reload.
        /// </summary>
        private Dictionary<string, object> Filtros;
        /// <summary>
        /// Empty means no column filter is applied; only the second constructor sets it.
        /// </summary>
        private string CodFacturaFiltro = string.Empty;

        public Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable(Dictionary<string, object> Filtros)
        {
            InitForm();
            this.Filtros = Filtros;
        }

        public Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable(Dictionary<string, object> Filtros, string CodFactura)
        {
            InitForm();
            this.Filtros = Filtros;
            CodFacturaFiltro = CodFactura;
        }

        /// <summary>
        /// Columns are added in order, with i as the running position. COD_EMPRESA, SERIE and TIPO
        /// get width 0 and a false flag, yet their values are still read back on double-click. The
        /// handler for the unbound IMG_TIPO column is attached here.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            int i = 0;
            Utilidades.AnadirColumna(gvFacturas, "COD_EMPRESA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "SERIE", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "TIPO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("tCodFactura"), i++, 150, true, true);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_TIPO", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumna(gvFacturas, "COD_SERVICIO", Utilidades.Traducir("tServicio"), i++, 100);
            Utilidades.AnadirColumna(gvFacturas, "SERVICIO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 100);
            Utilidades.AnadirColumna(gvFacturas, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), i++, 100);
            Utilidades.AnadirColumna(gvFacturas, "DESCRIPCION", Utilidades.Traducir("tTipoServicio"), i++, 100);

            gvFacturas.CustomUnboundColumnData += GvFacturas_CustomUnboundColumnData;
        }

        private void GvFacturas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // TIPO "D" maps to image 0 and "R" to image 14. Any other value, including "O" or a
            // null that Convert.ToString turns into an empty string, maps to image 7.
            if (e.Column.FieldName == "IMG_TIPO")
            {
                string tipo = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                switch (tipo)
                {
                    case "D": e.Value = ImgListTotal.Images[0]; break;
                    case "R": e.Value = ImgListTotal.Images[14]; break;
                    default: e.Value = ImgListTotal.Images[7]; break;
                }
            }
        }

        private void Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Replaces the data source with a fresh query result and clears any filter the user typed.
        /// Because this also runs after every double-click, the invoice-code filter from the
        /// constructor is reapplied each time.
        /// </summary>
        private void CargarDatos()
        {
            GridFacturas.DataSource = new ConsultasEnlaceContable().ObtenerFacturaDetalleSinTipoDeServicioOConTipoDeServicioSinCuentaContable(Filtros);
            gvFacturas.ActiveFilterCriteria = null;
            if (!string.IsNullOrEmpty(CodFacturaFiltro))
            {
                gvFacturas.Columns["COD_FACTURA"].FilterInfo = new ColumnFilterInfo(string.Format("[COD_FACTURA] LIKE '{0}'", CodFacturaFiltro));
            }
        }

        private void gvFacturas_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless exactly one row is selected and that row is not the
            // auto-filter row.
            int[] filas = gvFacturas.GetSelectedRows();
            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle) return;

            string tipo = Convert.ToString(gvFacturas.GetRowCellValue(filas[0], "TIPO"));
            int codServicio = Convert.ToInt32(gvFacturas.GetRowCellValue(filas[0], "COD_SERVICIO"));
            string serie = Convert.ToString(gvFacturas.GetRowCellValue(filas[0], "SERIE"));
            string codFactura = Convert.ToString(gvFacturas.GetRowCellValue(filas[0], "COD_FACTURA"));
            int codEmpresa = Convert.ToInt32(gvFacturas.GetRowCellValue(filas[0], "COD_EMPRESA"));
            string servicioTipo = Convert.ToString(gvFacturas.GetRowCellValue(filas[0], "COD_SERVICIO_TIPO"));
            string cuentaContable = Convert.ToString(gvFacturas.GetRowCellValue(filas[0], "CUENTA_CONTABLE"));

            // For a "D" line, the existing service type is opened for editing.
            if (tipo == "D")
            {
                Frm_ServicioTipo frm = new Frm_ServicioTipo(servicioTipo);
                frm.ShowDialog();
            }
            else if (tipo == "O")
            {
                // An "O" line with no service type asks the user for one. If the dialog returns no
                // code, an error is shown and the method returns before the reload.
                if (string.IsNullOrEmpty(servicioTipo))
                {
                    Frm_Enlace_Contable_IndicarServicioTipo frmEnlace = new Frm_Enlace_Contable_IndicarServicioTipo();
                    frmEnlace.ShowDialog();

                    if (string.IsNullOrEmpty(frmEnlace.CodServicioTipo))
                    {
                        Uc_MessageBox.Alert("tError", "MDebeIndicarElTipoDeServicio", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    // The chosen type is stored on the other-concept record keyed by service and
                    // series, and on the invoice detail line with a final flag of false.
                    OtrosConceptosFactura OC = new OtrosConceptosFactura();
                    OC.EnlaceContable_ActualizarServicioTipo(codServicio, serie, frmEnlace.CodServicioTipo);

                    FacturaDetalle FD = new FacturaDetalle();
                    FD.EnlaceContable_ActualizarTipoServicio(codFactura, codEmpresa, serie, codServicio, tipo, frmEnlace.CodServicioTipo, false);
                }
                else
                {
                    Frm_ServicioTipo frm = new Frm_ServicioTipo(servicioTipo);
                    frm.ShowDialog();
                }
            }
            else if (tipo == "R")
            {
                // An "R" line follows the same prompt, but only the invoice detail line is
                // updated, with a final flag of true.
                if (string.IsNullOrEmpty(servicioTipo))
                {
                    Frm_Enlace_Contable_IndicarServicioTipo frmEnlace = new Frm_Enlace_Contable_IndicarServicioTipo();
                    frmEnlace.ShowDialog();

                    if (string.IsNullOrEmpty(frmEnlace.CodServicioTipo))
                    {
                        Uc_MessageBox.Alert("tError", "MDebeIndicarElTipoDeServicio", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    FacturaDetalle FD = new FacturaDetalle();
                    FD.EnlaceContable_ActualizarTipoServicio(codFactura, codEmpresa, serie, codServicio, tipo, frmEnlace.CodServicioTipo, true);
                }
                else
                {
                    Frm_ServicioTipo frm = new Frm_ServicioTipo(servicioTipo);
                    frm.ShowDialog();
                }
            }

            // Reloads after any dialog, so edits made there show in the grid; any other TIPO value
            // also just reloads.
            CargarDatos();
        }
    }
}
