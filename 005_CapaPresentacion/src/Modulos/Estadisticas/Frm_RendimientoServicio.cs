/*
 * Lets the user pick a date range, loads a table of services for that range from the business
 * layer, and shows it in a grid whose columns are rebuilt on every load; it can also export the
 * visible columns to a CSV file. LoadDatos is the single load path, reached from the accept
 * button, the Return key in either date editor, and the export button. The grid fills an unbound
 * image column from each row's TIPO value. Export reloads the data, hides the image column, writes
 * the file, opens it, and reloads again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.Utils;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_RendimientoServicio : DevExpress.XtraEditors.XtraForm
    {

        public Frm_RendimientoServicio()
        {
            // InitializeComponent must run first, because the later utility calls act on the
            // controls it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);            

            // With auto width off, each column keeps the width passed to it in LoadDatos, so the
            // many columns scroll sideways instead of being squeezed.
            this.gvDatos.OptionsView.ColumnAutoWidth = false;

            // Subscribed once here; it keeps working after LoadDatos clears and re-adds the
            // columns, because it matches the image column by name.
            gvDatos.CustomUnboundColumnData += gvDatos_CustomUnboundColumnData;
        }

        private void gvDatos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Reads TIPO from the bound data row, not from a grid column. DISCRE shows image 0 and
            // REITERACION shows image 1; any other value leaves the cell without an image.
            if (e.Column.Name == "colIMG_TIPO")
            {
                object tipo = gvDatos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (tipo.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[0];
                }
                else if (tipo.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[1];
                }
            }
        }

        private void TxtFechaIni_DateTimeChanged(object sender, EventArgs e)
        {
            // An empty editor reports DateTime.MinValue and empty text, so both checks stop work
            // on a cleared start date.
            if (TxtFechaIni.DateTime == DateTime.MinValue) return;
            if (TxtFechaIni.Text.Length == 0) return;

            // An end date the user already entered is never overwritten.
            if (TxtFechaFin.DateTime != DateTime.MinValue && TxtFechaFin.Text.Length > 0) return;

            DateTime fecha = TxtFechaIni.DateTime;
            // Sets the end to the last day of the start month; a February start in a leap year
            // gives the 29th, because DaysInMonth accounts for leap years.
            TxtFechaFin.DateTime = new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month));
        }

        private void TxtFechaFin_DateTimeChanged(object sender, EventArgs e)
        {
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
        }

        private void TxtFechaIni_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to both date editors, so Return in either one runs the load.
            if (e.KeyCode == Keys.Return) LoadDatos();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            List<string> campos = new List<string>();
            campos.Add(TxtFechaIni.Name.ToString());
            campos.Add(TxtFechaFin.Name.ToString());
             
            
            // The two editors are checked by control name. If validation fails, the grid and its
            // previous data source stay unchanged.
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            // The grid stays hidden while its columns are cleared and rebuilt, and is shown again
            // only after the new table is bound.
            GridDatos.Visible = false;

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            DataTable dt = objEstadisticas.RentabilidadDeServicios(TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            int col= 0;
            gvDatos.Columns.Clear();

            // These two fields take no part in the col counter, which starts at the image column.
            Utilidades.AnadirColumna(gvDatos, "TIPO", "", 0, 90, false);
            Utilidades.AnadirColumna(gvDatos, "COD_SERV_REITERACION", "", 00, 00, false);
            Utilidades.AnadirColumnaImagen(gvDatos, "IMG_TIPO", Utilidades.Traducir("tTipo"), col++, 20);
            Utilidades.AnadirColumna(gvDatos, "CODIGO", Utilidades.Traducir("tCodigo"), col++, 70);
            Utilidades.AnadirColumna(gvDatos, "NUM_EXPEDIENTE", Utilidades.Traducir("tExpediente"), col++, 70);
            Utilidades.AnadirColumnaFecha (gvDatos, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), col++, 80);
            Utilidades.AnadirColumnaHora(gvDatos, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), col++, 80);
            Utilidades.AnadirColumnaHora(gvDatos, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), col++, 80);
            Utilidades.AnadirColumnaFecha(gvDatos, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), col++, 80);
            Utilidades.AnadirColumnaHora(gvDatos, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), col++, 80);
            Utilidades.AnadirColumna(gvDatos, "DURACION_PREVISTA_MINUTOS", Utilidades.Traducir("tDuracionPrevista"), col++, 60);
            Utilidades.AnadirColumna(gvDatos, "DURACION_REAL_MINUTOS", Utilidades.Traducir("tDuracionReal"), col++, 60);

            Utilidades.AnadirColumna(gvDatos, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), col++, 90);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 200);
            Utilidades.AnadirColumna(gvDatos, "KMS_PREVISTOS", Utilidades.Traducir("tKmsPrevistos"), col++, 60);
            Utilidades.AnadirColumna(gvDatos, "KMS_REALES", Utilidades.Traducir("tKmsReales"), col++, 60);

            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE", Utilidades.Traducir("tCodCliente"), col++, 70);
            Utilidades.AnadirColumna(gvDatos, "CLIENTE", Utilidades.Traducir("tCliente"), col++, 100);
            Utilidades.AnadirColumna(gvDatos, "CLIENTE_GRUPO", Utilidades.Traducir("tGrupoClientes"), col++, 80);

            // Conductores y colaboradores
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), col++, 70);
            Utilidades.AnadirColumna(gvDatos, "CONDUCTOR", Utilidades.Traducir("tConductor"), col++, 100);
            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), col++, 70);
            Utilidades.AnadirColumna(gvDatos, "MATRICULA", Utilidades.Traducir("tMatricula"), col++, 100);
            Utilidades.AnadirColumna(gvDatos, "COLABORADOR", Utilidades.Traducir("tColaborador"), col++, 100);

            // Totales
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_IMPORTE_COLABORADOR", Utilidades.Traducir("tImporteColaborador"), col++, 80);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_IMPORTE", Utilidades.Traducir("tTotal"), col++, 80);
            Utilidades.AnadirColumnaImporte(gvDatos, "DIFERENCIA_IMPORTE", Utilidades.Traducir("tDiferencia"), col++, 80);

            // After the 25 fixed columns, col is 25. Table columns from index 25 onward become
            // extra amount columns captioned by their own names, with positions starting at 26 and
            // stepping by 5.
            int x = col++;
            int c;
            for (c = x; c < dt.Columns.Count; c++)
            {
                Utilidades.AnadirColumnaImporte(gvDatos, dt.Columns[c].ColumnName, dt.Columns[c].ColumnName, col, 80);
                col += 5;
            }

            // The data is bound only after every column exists, so each field lands in a defined
            // column.
            GridDatos.DataSource = dt;           
            GridDatos.Visible = true;
        }


        private void BtExportar_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // Reloading first makes the export match the current dates. If validation fails, the
            // previous data source, possibly null, is what gets checked below.
            LoadDatos();


            DataTable dt = GridDatos.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                // The waiting form is closed on both exit paths before any message or file
                // appears.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The image column holds pictures rather than text, so hiding it drops it from the
            // header list built next.
            gvDatos.Columns["IMG_TIPO"].Visible = false;

            List<string> cabecera = new List<string>();
            for (int i = 0; i < gvDatos.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = gvDatos.Columns[i];

                if (col.Visible)
                {
                    // Each header entry pairs the field name and its caption with ":::"; hidden
                    // columns are left out.
                    cabecera.Add(col.FieldName + ":::" + col.Caption);
                }
            }

            string SnombreFichero = Utilidades.DataTableToCSV(dt, cabecera, true, this.Text, ';', true, true);

            Utilidades.CerrarWaitingForm();

            // Opens the file returned by DataTableToCSV with the shell's default program.
            Process.Start(SnombreFichero);

            // Rebuilding the columns brings the image column back into view after the export hid
            // it.
            LoadDatos();
        }
    }
}
