/*
 * Lists driver advances filtered by a date range, an optional driver code and a settlement state,
 * and lets the user open, print or export them. The constructor builds the grid columns and the
 * state combo, and Load then sets the period to the current month and selects the first state;
 * that index change raises SelectedIndexChanged and so runs the first query. Almost every filter
 * change (leaving a date or driver field, changing the combo, F3, the search buttons) calls
 * CargarDatos. CargarDatos validates the inputs, builds a parameter dictionary and rebinds the
 * grid to the returned DataTable. Double-clicking a row opens that advance in a dialog, then
 * reloads the grid and refocuses the same row position.
 */
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    
    public partial class Frm_Conductor_AnticiposPendientes : DevExpress.XtraEditors.XtraForm
    {
        #region "Constructor"
        public Frm_Conductor_AnticiposPendientes()
        {
            InitializeComponent();

            // Idioma y Estilo
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Grid Conductor Anticipos
            Utilidades.AnadirColumna(gvAnticipos, "LIQUIDADO", string.Empty, 10, 50, false);
            // LIQUIDADO and COD_ANTICIPO get an empty caption but are still added because later
            // code reads them: the image column reads LIQUIDADO and the double-click handler reads
            // COD_ANTICIPO.
            Utilidades.AnadirColumna(gvAnticipos, "COD_ANTICIPO", string.Empty, 10, 50, false);
            Utilidades.AnadirColumna(gvAnticipos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvAnticipos, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 150);
            Utilidades.AnadirColumnaFecha(gvAnticipos, "FECHA", Utilidades.Traducir("tFecha"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvAnticipos, "IMPORTE", Utilidades.Traducir("tImporte"), 40, 80);
            // IMG_LIQUIDADO has its cell value supplied row by row by
            // GvAnticipos_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvAnticipos, "IMG_LIQUIDADO", Utilidades.Traducir("tLiquidado"), 41, 20);
            Utilidades.AnadirColumna(gvAnticipos, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 50, 300);
            gvAnticipos.CustomUnboundColumnData += GvAnticipos_CustomUnboundColumnData;
            gvAnticipos.DoubleClick += GvAnticipos_DoubleClick;

            // Combo
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tPendienteDeLiquidar"), "N");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tLiquidado"), "S");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tTodo"), "T");

            // Mascaras de los campos
            Utilidades.AplicarMascaraFecha(TxtPeriodoIni);
            Utilidades.AplicarMascaraFecha(TxtPeriodoFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
        }
        #endregion

        #region "Eventos Formulario"
        private void GvAnticipos_DoubleClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvAnticipos.GetSelectedRows();
            // Acts only when exactly one valid row is selected; with no selection or several
            // selected rows the double click does nothing.
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvAnticipos.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));
            int codAnticipo = Convert.ToInt32(gvAnticipos.GetRowCellValue(filasSeleccionadas[0], "COD_ANTICIPO"));

            Frm_ConductorAnticipo frm = new Frm_ConductorAnticipo(codConductor, codAnticipo);
            frm.ShowDialog();
            // Reloading replaces the grid's data source so that any edit made in the dialog shows
            // up.
            CargarDatos();

            // Nos posicionamos en la misma fila
            if (filasSeleccionadas[0] <= gvAnticipos.RowCount)
            {
                gvAnticipos.FocusedRowHandle = filasSeleccionadas[0];
                gvAnticipos.Focus();
            }
        }

        private void GvAnticipos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_LIQUIDADO")
            {
                // ListSourceRowIndex indexes the data source rather than the visible row, so this
                // stays correct while the auto filter row is hiding or reordering rows.
                object tipoAnticipo = gvAnticipos.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO");
                // LIQUIDADO equal to S shows image 0 (keyed check.png); any other value shows
                // image 1 (delete.png).
                if (tipoAnticipo.ToString() == "S") e.Value = ImgColumnas.Images[0];
                else e.Value = ImgColumnas.Images[1];
            }
        }

        private void Frm_Conductor_AnticiposPendientes_Load(object sender, EventArgs e)
        {
            // Sets the period to the whole current month: in a 30-day month this gives day 1 to
            // day 30. DaysInMonth also covers a leap-year February.
            TxtPeriodoIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtPeriodoFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            CboEstado.SelectedIndex = 0;
        }
        #endregion

        #region "Metodos privados"

        /// <summary>
        /// Both date fields are required; if ValidarForm rejects them the method returns and the
        /// grid keeps its previous data.
        /// </summary>
        private void CargarDatos()
        {
            // Validamos datos
            List<string> campos = new List<string>();
            campos.Add(TxtPeriodoIni.Name.ToString());
            campos.Add(TxtPeriodoFin.Name.ToString());

            // Comprobamos que los campos obligatorios estan rellenados
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            // Parametros
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("PERIODO_INI", TxtPeriodoIni.DateTime);
            parametros.Add("PERIODO_FIN", TxtPeriodoFin.DateTime);
            // With an empty driver field the COD_CONDUCTOR key is left out of the parameters
            // entirely; non-numeric text shows an error and stops the query.
            if (TxtCodConductor.Text.Length > 0)
            {
                int codConductor;
                if (!int.TryParse(TxtCodConductor.Text, out codConductor))
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                parametros.Add("COD_CONDUCTOR", codConductor);
            }
            // EditValue holds the combo item's value (N, S or T), not its translated text.
            parametros.Add("ESTADO", CboEstado.EditValue);

            // Consulta
            DataTable datos = new ConsultaConductorAnticipo().ConsultaAnticiposPendientes(parametros);
            GridAnticipos.DataSource = datos;
        }
        #endregion

        private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtPeriodoIni_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtPeriodoFin_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Resolves the typed code to a driver name. A non-numeric or unknown code raises an alert,
        /// clears both fields and returns focus, and the grid is still reloaded afterwards, now
        /// with no driver filter.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                int codConductor;

                ConsultaConductor consulta = new ConsultaConductor();
                if (int.TryParse(txt.Text, out codConductor) && consulta.Existe(codConductor))
                {
                    Capa_Negocio.Conductor conductor = consulta.CargarFicha(codConductor);
                    TxtDesConductor.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = "";

            CargarDatos();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver lookup as the search button, then refreshes the grid.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                CargarDatos();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Asks for optional annotation text first; cancelling that dialog aborts before the
        /// waiting form is shown.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Comprobamos si queremos que aparezcan las observaciones en el listado
            Frm_AnotacionesImpDatatables frmTexto = new Frm_AnotacionesImpDatatables();
            frmTexto.ShowDialog();
            if (frmTexto.cancelado) return;
            string textoImpresion = frmTexto.texto;

            Utilidades.MostrarWaitingForm();


            Impresion impPdf = new Impresion();
            DataTable dtTipos = GridAnticipos.DataSource as DataTable;
            // Works on a copy so that the added print column does not change the table bound to
            // the grid.
            dtTipos = dtTipos.Copy();
            dtTipos.Columns.Add("LIQUIDADO_IMPRIMIR", typeof(string));
            foreach (DataRow row in dtTipos.Rows)
            {
                // Turns the S/N flag into translated yes/no text for the printout.
                row["LIQUIDADO_IMPRIMIR"] = Convert.ToString(row["LIQUIDADO"]) == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
            }
            // Each entry pairs a column name with the translation key used for its heading, in
            // print order.
            string orden = "NOMBRE:tNombre,FECHA:tFecha,IMPORTE:tImporte,LIQUIDADO_IMPRIMIR:tLiquidado,OBSERVACIONES:tObservaciones";
            string nombreFich = impPdf.ImpresionDataTable(dtTipos, Utilidades.Traducir("tAnticipos"), orden, "NOMBRE", "NOMBRE", "IMPORTE", textoImpresion);
            Utilidades.CerrarWaitingForm();
            Frm_Report vistaPDF = new Frm_Report(nombreFich);
            vistaPDF.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The exporter receives the grid control itself and the form's current title.
            Frm_Exportar frmExportar = new Frm_Exportar(GridAnticipos, Text);
            frmExportar.ShowDialog();
        }
    }
}
