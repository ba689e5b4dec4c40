/*
 * Lists the reiteration services for one day and writes new presentation, departure and arrival
 * times onto the rows the user ticks. Changing the date reloads the grid from
 * ConsultaServReiteracion and adds a local SELECCIONADO flag column, which the grid shows as a
 * checkbox. On accept, only the times whose checkbox is ticked are copied onto each selected
 * service, and the grid is then reloaded. Typing into a time editor ticks its checkbox, so the
 * checkboxes control which of the three times are overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Reiteracion_CambioHorasMasivo : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Reiteracion_CambioHorasMasivo()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);

            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 0, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), 1, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTA", Utilidades.Traducir("tHPresentacion"), 3, 65);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 3, 65);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), 4, 65);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION_RUTA", Utilidades.Traducir("tRuta"), 5, 200);
            Utilidades.AnadirColumna(gvRutas, "CLIENTE", Utilidades.Traducir("tCliente"), 6, 200);
            Utilidades.AnadirColumna(gvRutas, "MATRICULA", Utilidades.Traducir("tMatricula"), 7, 150);
            Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utilidades.Traducir("tConductor"), 8, 200);
            Utilidades.ColumnasEditables(gvRutas, new List<string> { "SELECCIONADO" });
            Utilidades.SetContainsFilter(gvRutas);
        }

        private void Frm_Reiteracion_CambioHorasMasivo_Load(object sender, EventArgs e)
        {
            // The editor starts empty, so setting today raises DateTimeChanged and performs the
            // first load.
            TxtFecha.DateTime = DateTime.Today;
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        private void TxtFecha_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
            // Reloaded rows all start unticked, so the mark-all box is cleared to match.
            ChkMarcarTodos.Checked = false;
        }

        private void CargarDatos()
        {
            Dictionary<string, object> filtros = new Dictionary<string, object>();
            // Start and end are the same date, so the query covers just that one day.
            filtros.Add("FECHA_SALIDA_INI", TxtFecha.DateTime);
            filtros.Add("FECHA_SALIDA_FIN", TxtFecha.DateTime);
            DataTable dt = new ConsultaServReiteracion().ConsultaGrid(filtros, "HORA_SALIDA", "ASC", 0, int.MaxValue);
            // SELECCIONADO is not part of the query result. Seeding it with false keeps
            // Convert.ToBoolean in BtAceptar_Click from receiving DBNull, which it cannot convert.
            dt.Columns.Add("SELECCIONADO", typeof(bool));
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = false;
            GridRutas.DataSource = dt;
        }

        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // RowCount counts only rows shown by the view, so rows hidden by the auto filter row
            // keep their current mark.
            for (int i = 0; i < gvRutas.RowCount; i++)
            {
                gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkMarcarTodos.Checked);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<int> servsEditar = new List<int>();
            DataTable dt = GridRutas.DataSource as DataTable;
            // Reads the DataTable, not the view, so ticked rows hidden by the filter are still
            // included.
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToBoolean(dr["SELECCIONADO"]))
                {
                    servsEditar.Add(Convert.ToInt32(dr["COD_SERV_REITERACION"]));
                }
            }

            if (servsEditar.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayNingunElementoSeleccionado", Uc_MessageBox.Tipo.Error); return;
            }

            if (!Uc_MessageBox.Confirm("tAtencion", "MMensajeCambioDeHorasMasivo")) return;

            Utilidades.MostrarWaitingForm();

            foreach (int idServ in servsEditar)
            {
                // Each service is loaded fresh and only the ticked times are changed before
                // Update, so its other fields keep their stored values.
                ServReiteracion rei = new ConsultaServReiteracion().CargarFicha(idServ);
                if (ChkPresentacion.Checked) rei.HORA_PRESENTA = TxtHoraPresentacion.Time;
                if (ChkSalida.Checked) rei.HORA_SALIDA = TxtHoraSalida.Time;
                if (ChkLlegada.Checked) rei.HORA_LLEGADA = TxtHoraLlegada.Time;
                rei.Update();
            }
            // The reload also resets every SELECCIONADO flag to false.
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtHoraPresentacion_EditValueChanged(object sender, EventArgs e)
        {
            // Unchecking afterwards still leaves this time out of the update.
            ChkPresentacion.Checked = true;
        }

        private void TxtHoraSalida_EditValueChanged(object sender, EventArgs e)
        {
            ChkSalida.Checked = true;
        }

        private void TxtHoraLlegada_EditValueChanged(object sender, EventArgs e)
        {
            ChkLlegada.Checked = true;
        }
    }
}
