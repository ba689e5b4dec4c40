/*
 * Lists tariffs filtered on ESTADO = 0 in a read-only grid and lets the user pick one by
 * double-click or Enter. It then opens the tariff detail form in selection-only mode, copies back
 * the four codes from it and closes. A caller can preset CodTarifa so that Load focuses that row
 * and opens the detail form straight away. Callers read the public codes after this form closes;
 * they stay -1 unless a detail form was opened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Drawing;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_Seleccion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filters passed to ConsultaGrid; filled once in Load.
        /// </summary>
        private Dictionary<string, object> v_filtros = new Dictionary<string, object>();
        /// <summary>
        /// A caller may preset this code to preselect a row; all four codes are overwritten from
        /// the detail form after a pick.
        /// </summary>
        public int CodTarifa = -1;
        public int CodTarifaTipoServicio = -1;
        public int CodTarifaServicio = -1;
        public int CodVehiculoTipo = -1;

        public Frm_Tarifa_Seleccion()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.gvTarifa.OptionsView.ShowAutoFilterRow = true;
            this.gvTarifa.OptionsView.ColumnAutoWidth = true;

            // The field names must match the columns ConsultaGrid returns, because LocateByValue
            // and GetRowCellValue read COD_TARIFA by name.
            Utilidades.AnadirColumna(gvTarifa, "COD_TARIFA", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvTarifa, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 10);
        }

        private void Frm_Tarifa_Seleccion_Load(object sender, EventArgs e)
        {
            Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", 0);

            GridTarifa.DataSource = new ConsultaTarifa().ConsultaGrid(v_filtros);
            // LocateByValue returns int.MinValue when no row holds the code, so an unknown preset
            // code just leaves the list open for a manual pick.
            if (CodTarifa != -1)
            {
                int rowHandle = gvTarifa.LocateByValue("COD_TARIFA", CodTarifa);
                if (rowHandle != int.MinValue)
                {
                    gvTarifa.FocusedRowHandle = rowHandle;
                    gvTarifa.Focus();
                    SeleccionarTarifa();
                }
            }
        }

        private void GridTarifa_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarTarifa();
        }

        private void GridTarifa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SeleccionarTarifa();
            }
        }

        private void SeleccionarTarifa()
        {
            int[] gridSelection = gvTarifa.GetSelectedRows();

            // Nothing happens unless exactly one row is selected.
            if (gridSelection.Length != 1) return;

            // The auto-filter row enabled in the constructor can be focused, but it holds no
            // tariff code to read.
            if (gridSelection[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //Recoger Fila Seleccionada

            int codigoTarifa = Convert.ToInt32(gvTarifa.GetRowCellValue(gridSelection[0], "COD_TARIFA"));
            var frmDocumento = new Frm_Tarifa(codigoTarifa);
            frmDocumento.ModoSoloSeleccion = true;
            frmDocumento.ShowDialog();

            // The codes are copied back however the detail form was closed, and this form closes
            // either way.
            CodTarifa = frmDocumento.CodTarifa;
            CodTarifaTipoServicio = frmDocumento.CodTarifaTipoServicio;
            CodTarifaServicio = frmDocumento.CodTarifaServicio;
            CodVehiculoTipo = frmDocumento.CodVehiculoTipo;
            this.Close();
        }
    }
}
