/*
 * Lets the user pick a date, select routes and lines that run on that day, and mark them all as
 * working day, holiday or forced on that date. Changing the date reloads both grids from
 * ConsultaServicioRuta, one call for routes and one for lines. The tag box and the select-all box
 * change only the SELECCIONADO column of the loaded tables. On accept, the checked ids are sent
 * first to ServRutaFestivo.ForzarDia and then, only if that succeeds, to
 * ServReiteracion.DeleteReiteracionRutasEnDia.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Calendario_ForzarDias : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Calendario_ForzarDias()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            //Añado la columna con el checkbox
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 5, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 15, 50);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 50);
            Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utilidades.Traducir("tCliente"), 30, 50);
            Utilidades.AnadirColumna(gvRutas, "TAG", Utilidades.Traducir("tTag"), 40, 20);
            Utilidades.ColumnasEditables(gvRutas, new List<string>() { "SELECCIONADO" });
            Utilidades.SetContainsFilter(gvRutas);
            gvRutas.Columns["TAG"].OptionsFilter.AllowAutoFilter = false;
            gvRutas.Columns["HORA_SALIDA"].OptionsFilter.AllowAutoFilter = false;
            //LINEAS
            Utilidades.AnadirColumnaCheckBox(GridLineas, gvLineas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 5, 20);
            Utilidades.AnadirColumna(gvLineas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumnaHora(gvLineas, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 15, 50);
            Utilidades.AnadirColumna(gvLineas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 50);
            Utilidades.AnadirColumna(gvLineas, "NOMBRE", Utilidades.Traducir("tCliente"), 30, 50);
            Utilidades.AnadirColumna(gvLineas, "TAG", Utilidades.Traducir("tTag"), 40, 20);
            Utilidades.ColumnasEditables(gvLineas, new List<string>() { "SELECCIONADO" });
            Utilidades.SetContainsFilter(gvLineas);
            gvLineas.Columns["TAG"].OptionsFilter.AllowAutoFilter = false;
            gvLineas.Columns["HORA_SALIDA"].OptionsFilter.AllowAutoFilter = false;
        }

        private void Frm_Calendario_ForzarDias_Load(object sender, EventArgs e)
        {
            // The handler is attached before the date is set, so setting it to today changes the
            // value from its initial null and triggers the first load.
            TxtFecha.DateTimeChanged += TxtFecha_DateTimeChanged;
            TxtFecha.DateTime = DateTime.Today;
        }

        private void TxtFecha_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Clears both grids before the date check, so an empty or invalid date leaves them empty
        /// instead of showing data for an earlier date.
        /// </summary>
        private void CargarDatos()
        {
            GridRutas.DataSource = null;
            GridLineas.DataSource = null;
            if (TxtFecha.DateTime == DateTime.MinValue || TxtFecha.Text.Length == 0)
                return;
            Dictionary<string, object> filtros = new Dictionary<string, object>();
            // Start and end are the same date, so the query covers a single day. The same
            // dictionary is reused for the lines query, with only ES_LINEA changed.
            filtros.Add("FECHA_INI", TxtFecha.DateTime);
            filtros.Add("FECHA_FIN", TxtFecha.DateTime);
            filtros.Add("ES_LINEA", false);
            // Rows are sorted by departure time, and the range 0 to Int32.MaxValue loads every row
            // in one page.
            DataTable dtRutas = new ConsultaServicioRuta().ConsultaGrid(filtros, "HORA_SALIDA", "ASC", 0, Int32.MaxValue);
            dtRutas.Columns.Add("SELECCIONADO", typeof(bool));
            // Every row starts as false rather than DBNull, because Convert.ToBoolean in
            // BtAceptar_Click would throw on DBNull. AcceptChanges then marks the rows as
            // unchanged.
            foreach (DataRow row in dtRutas.Rows) row["SELECCIONADO"] = false;
            dtRutas.AcceptChanges();
            GridRutas.DataSource = dtRutas;

            filtros["ES_LINEA"] = true;
            DataTable dtLineas = new ConsultaServicioRuta().ConsultaGrid(filtros, "HORA_SALIDA", "ASC", 0, Int32.MaxValue);
            dtLineas.Columns.Add("SELECCIONADO", typeof(bool));
            foreach (DataRow row in dtLineas.Rows) row["SELECCIONADO"] = false;
            dtLineas.AcceptChanges();
            GridLineas.DataSource = dtLineas;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validamos los campos
            List<string> controls = new List<string>();
            controls.Add(TxtFecha.Name);
            controls.Add(radioGroup1.Name);
            // If the required date or mark type is missing, ValidarForm returns false and nothing
            // more happens.
            if (!ValidarFormularios.ValidarForm(this, controls.ToArray()))
                return;
            //Comprobamos que haya algún elemento seleccionado
            bool hayRegistrosSeleccionados = false;
            DataTable lista = GridRutas.DataSource as DataTable;
            if (lista != null)
            {
                // This check looks at every row in the table, including rows hidden by a filter,
                // and is enough to continue if either grid has a checked row.
                DataRow[] seleccionados = lista.Select("SELECCIONADO = 1 OR SELECCIONADO = 'True'");
                if (seleccionados.Length > 0)
                    hayRegistrosSeleccionados = true;
            }
            lista = GridLineas.DataSource as DataTable;
            if (lista != null)
            {
                DataRow[] seleccionados = lista.Select("SELECCIONADO = 1 OR SELECCIONADO = 'True'");
                if (seleccionados.Length > 0)
                    hayRegistrosSeleccionados = true;
            }

            if (!hayRegistrosSeleccionados)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MNoHayNingunElementoSeleccionado", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            // The translated text holds two placeholders, {{DIA}} and {{FESTIVO_LABORAL_FORZADO}}.
            // They are replaced with the formatted date and with the label for the selected
            // option.
            string texto = Utilidades.Traducir("MVaAMarcarComoFLOLasRutasSeleccionadas");
            texto = texto.Replace("{{DIA}}", Utilidades.FechaToString(TxtFecha.DateTime));
            string textoF = string.Empty;
            // The radio values N, F and O map to the working-day, holiday and forced labels. Any
            // other value leaves that placeholder empty.
            switch (Convert.ToString(radioGroup1.EditValue))
            {
                case "F":
                    textoF = Utilidades.Traducir("tFestivo");
                    break;
                case "N":
                    textoF = Utilidades.Traducir("tLaborable");
                    break;
                case "O":
                    textoF = Utilidades.Traducir("tForzado");
                    break;
            }
            texto = texto.Replace("{{FESTIVO_LABORAL_FORZADO}}", textoF);
            if (Capa_Presentacion.UserControls.Uc_MessageBox.ConfirmMensajeNoTag(Utilidades.Traducir("tAtencion"), texto ))
            {
                List<int> rutas = new List<int>(); //Identificadores de las rutas/lineas que se han seleccionado
                // RowCount and row indexes follow the view, so only rows visible under the current
                // filters are gathered. A row checked but hidden by the tag filter is left out,
                // which is why the list can still be empty here after the check above passed.
                for (int i = 0; i < gvRutas.RowCount; i++)
                {
                    if (Convert.ToBoolean(gvRutas.GetRowCellValue(i, "SELECCIONADO")))
                        rutas.Add(Convert.ToInt32(gvRutas.GetRowCellValue(i, "COD_SERV_RUTA")));
                }
                for (int i = 0; i < gvLineas.RowCount; i++)
                {
                    if (Convert.ToBoolean(gvLineas.GetRowCellValue(i, "SELECCIONADO")))
                        rutas.Add(Convert.ToInt32(gvLineas.GetRowCellValue(i, "COD_SERV_RUTA")));
                }
                if (rutas.Count == 0)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MNoHayNingunElementoSeleccionado", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                ServRutaFestivo s = new ServRutaFestivo();
                // The option's code letter is passed as the mark type, with route and line ids
                // combined in one list.
                bool res = s.ForzarDia(TxtFecha.DateTime, rutas, radioGroup1.EditValue.ToString());
                if (res)
                {
                    ServReiteracion sr = new ServReiteracion();
                    // Existing reiterations for the same ids and day are deleted only after the
                    // calendar update succeeds. The form closes only when both steps return true.
                    bool resul = sr.DeleteReiteracionRutasEnDia(rutas, TxtFecha.DateTime);
                    if (resul)
                    {

                        this.Close();
                    }
                    else
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("Error", "Error al eliminar los servicios", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("Error", "Error al forzar el día en los calendarios", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
        }

        private void TxtBuscarTag_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the select-all box fires its CheckedChanged handler if it was checked,
            // which clears every selection before the new filter applies.
            ChkSeleccionarTodos.Checked = false;
            FiltrarRutas();
        }

        private void FiltrarRutas()
        {
            if (TxtBuscarTag.Text.Length == 0)
            {
                // Assigning an empty string removes the whole filter on each view, including
                // auto-filter row conditions on other columns, not just the tag condition.
                gvRutas.ActiveFilterString = String.Empty;
                gvLineas.ActiveFilterString = String.Empty;
            }
            else
            {
                // Single quotes are doubled so the text stays inside the literal. For example,
                // O'Neil becomes [TAG] LIKE '%O''Neil%', matching tags that contain it anywhere.
                string filtrado = "[TAG] LIKE '%" + TxtBuscarTag.Text.Replace("'", "''") + "%'";
                gvRutas.ActiveFilter.Add(gvRutas.Columns["TAG"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtrado, ""));
                gvLineas.ActiveFilter.Add(gvLineas.Columns["TAG"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtrado, ""));
            }
        }

        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // First resets every row in both tables, visible or not, then applies the checkbox
            // state only to rows the views show. For example, with 10 routes loaded and 3 visible,
            // checking the box selects exactly those 3.
            DataTable lista = GridRutas.DataSource as DataTable;
            if (lista != null)
            {
                for (int i = 0; i < lista.Rows.Count; i++)
                {
                    lista.Rows[i]["SELECCIONADO"] = false;
                }
            }
            lista = GridLineas.DataSource as DataTable;
            if (lista != null)
            {
                for (int i = 0; i < lista.Rows.Count; i++)
                {
                    lista.Rows[i]["SELECCIONADO"] = false;
                }
            }
            for (int i = 0; i < gvRutas.RowCount; i++)
            {
                gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkSeleccionarTodos.Checked);
            }
            for (int i = 0; i < gvLineas.RowCount; i++)
            {
                gvLineas.SetRowCellValue(i, "SELECCIONADO", ChkSeleccionarTodos.Checked);
            }
        }

        private void Frm_Calendario_ForzarDias_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the checked-row count into each tab caption, counting all table rows whatever the
        /// filter. For example, 2 checked routes gives the route tab caption plus " (2
        /// seleccionados)". A grid with no table shows 0.
        /// </summary>
        private void ContarSeleccionados()
        {
            DataTable lista = GridRutas.DataSource as DataTable;
            DataRow[] seleccionados;
            if (lista == null)
            {
                TabRutas.Text = Utilidades.Traducir("tRutas") + " (0 seleccionados)";
            }
            else
            {
                seleccionados = lista.Select("SELECCIONADO = 1 OR SELECCIONADO = 'True'");
                TabRutas.Text = Utilidades.Traducir("tRutas") + " (" + seleccionados.Length.ToString() + " seleccionados)";
            }
            lista = GridLineas.DataSource as DataTable;
            if (lista == null)
            {
                TabLineas.Text = Utilidades.Traducir("tLineas") + " (0 seleccionados)";
            }
            else
            {
                seleccionados = lista.Select("SELECCIONADO = 1 OR SELECCIONADO = 'True'");
                TabLineas.Text = Utilidades.Traducir("tLineas") + " (" + seleccionados.Length.ToString() + " seleccionados)";
            }
        }
    }
}
