/*
 * Loads the concepts that match the parent filter form into a grid, with an added 0/1 SELECCIONADO
 * column. The user ticks rows one by one, or ticks every row that passes the grid's auto-filter.
 * Each change recounts the selected rows into lblTotal. On confirmation, each selected row is
 * duplicated with the date from TxtFecha, and ProcesoDuplicarRealizado tells the caller whether
 * anything was duplicated. Changing a column filter clears the whole selection, so rows hidden by
 * the filter cannot be duplicated unseen.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public partial class Frm_OtrosConceptos_DuplicarMasivo : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Load passes its Filtros to the grid query, so the caller must assign it before the form
        /// is shown.
        /// </summary>
        public Frm_OtrosConceptos_Filtro formFiltro;
        /// <summary>
        /// Becomes true after the first Duplicar call and stays false if the user stops at any
        /// check. The caller can read it after the form closes.
        /// </summary>
        public bool ProcesoDuplicarRealizado = false;

        public Frm_OtrosConceptos_DuplicarMasivo()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            gvOtrosConceptos.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumnaCheckBox(GridOtrosConceptos, gvOtrosConceptos, "SELECCIONADO", Utilidades.Traducir("tDuplicar"), 1, 0, 0, 20);
            Utilidades.AnadirColumna(gvOtrosConceptos, "COD_OTROS_CONCEPTOS", Utilidades.Traducir("tCodigo"), 1, 10);
            Utilidades.AnadirColumna(gvOtrosConceptos, "SERIE_FACT", "", 2, 10, false);
            Utilidades.AnadirColumnaFecha(gvOtrosConceptos, "FECHA", Utilidades.Traducir("tFecha"), 3, 10);
            Utilidades.AnadirColumna(gvOtrosConceptos, "NOMBRE", Utilidades.Traducir("tCliente"), 4, 60);
            Utilidades.AnadirColumna(gvOtrosConceptos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 143);
            Utilidades.AnadirColumnaImporte(gvOtrosConceptos, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 6, 100);
            Utilidades.AnadirColumna(gvOtrosConceptos, "COD_FACTURA", Utilidades.Traducir("tFactura"), 7, 100);
            Utilidades.DeshabilitarOrdenacion(gvOtrosConceptos);

            List<string> columnasEditables = new List<string>();
            columnasEditables.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvOtrosConceptos, columnasEditables);
            // Each checkbox edit in the grid triggers a recount through this handler.
            GridOtrosConceptos.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_OtrosConceptos_DuplicarMasivo_EditValueChanged;


            // This wait form is closed at the end of Load, so the two calls must stay paired.
            Utilidades.MostrarWaitingForm();
           
        }

        private void Frm_OtrosConceptos_DuplicarMasivo_Load(object sender, EventArgs e)
        {
            ConsultaOtrosConceptosFactura ocf = new ConsultaOtrosConceptosFactura();
            DataTable dt = ocf.ConsultaGrid(formFiltro.Filtros);

            // The selection flag exists only in this DataTable, as an Int32 that is 0 or 1. Every
            // "SELECCIONADO = 1" filter in this class depends on that type.
            dt.Columns.Add("SELECCIONADO", typeof(System.Int32));

            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = 0;

            GridOtrosConceptos.DataSource = dt;
            ContarTotalAsignar();

            Utilidades.CerrarWaitingForm();
        }

        private void Frm_OtrosConceptos_DuplicarMasivo_EditValueChanged(object sender, EventArgs e)
        {
            // These two calls commit the clicked value into the DataRow before counting. Without
            // them, the count would still show the state before the click.
            gvOtrosConceptos.CloseEditor();
            gvOtrosConceptos.UpdateCurrentRow();
            ContarTotalAsignar();
        }

        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int seleccionado = 0;
            if (ChkSeleccionarTodos.Checked)
                seleccionado = 1;
            else
                seleccionado = 0;

            DataTable dt = GridOtrosConceptos.DataSource as DataTable;

            // Every row is cleared first, and then only the grid's visible rows are set, because
            // RowCount counts only rows that pass the auto-filter. For example, with 10 rows and a
            // filter that leaves 3, checking the box sets 3 rows and lblTotal shows 3.
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = 0;
            dt.AcceptChanges();

            GridOtrosConceptos.RefreshDataSource();

            for (int i = 0; i < gvOtrosConceptos.RowCount; ++i)
            {
                gvOtrosConceptos.SetRowCellValue(i, "SELECCIONADO", seleccionado);
            }

            ContarTotalAsignar();

        }

        private void BtDuplicar_Click(object sender, EventArgs e)
        {
            DataTable dt = GridOtrosConceptos.DataSource as DataTable;
            // The checks run in a fixed order: at least one row must be selected, the date must
            // pass validation, the user must confirm, and the captcha must pass. Any failure
            // returns with no duplicates made.
            dt.AcceptChanges();
            DataRow[] dr_seleccionados = dt.Select("SELECCIONADO = 1");
            if (dr_seleccionados.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
                return;
            }


            List<string> camposEditables = new List<string>();
            camposEditables.Add(TxtFecha.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, camposEditables.ToArray()))
                return;


            string texto = Utilidades.Traducir("MEstasSeguroQueQuieresDuplicarEstosConceptos");
            // lblTotal holds the selected count written by ContarTotalAsignar, so the message
            // shows how many concepts will be duplicated.
            texto = texto.Replace("%CONCEPTOS%", lblTotal.Text);

            bool confirmacion = Uc_MessageBox.ConfirmMensajeNoTag("tAlerta", texto);
            if (!confirmacion)
                return;

            if (!Utilidades.ValidarCaptcha())
                return;

            Utilidades.MostrarWaitingForm();
            // Each selected row is duplicated by its code and invoice series, and all of them get
            // the same TxtFecha date.
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["SELECCIONADO"]) == 1)
                {
                    int COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
                    string SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);

                    OtrosConceptosFactura guardarDatos = new OtrosConceptosFactura();
                    guardarDatos.COD_OTROS_CONCEPTOS = COD_OTROS_CONCEPTOS;
                    guardarDatos.SERIE_FACT = SERIE_FACT;
                    guardarDatos.Duplicar(TxtFecha.DateTime);
                    ProcesoDuplicarRealizado = true;
                }
 
            }
            Utilidades.CerrarWaitingForm();

            this.Close();
        }

        private void ContarTotalAsignar()
        {
            DataTable dt = GridOtrosConceptos.DataSource as DataTable;
            dt.AcceptChanges();
            DataRow[] dr_seleccionados = dt.Select("SELECCIONADO = 1");
            // The label holds only the number, and BtDuplicar reuses that text in its confirmation
            // message.
            lblTotal.Text = Convert.ToString(dr_seleccionados.Length);
        }

        private void GvOtrosConceptos_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Unchecking the select-all box and clearing every row means no row hidden by the new
            // filter stays selected.
            ChkSeleccionarTodos.Checked = false;
            DataTable dt = GridOtrosConceptos.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = 0;
            dt.AcceptChanges();

            GridOtrosConceptos.RefreshDataSource();

            for (int i = 0; i < gvOtrosConceptos.RowCount; ++i)
            {
                gvOtrosConceptos.SetRowCellValue(i, "SELECCIONADO", 0);
            }

            gvOtrosConceptos.RefreshData();
            ContarTotalAsignar();
        }
    }

}
