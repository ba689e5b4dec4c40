using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Storage.V1;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : DevExpress.XtraEditors.XtraForm
    {
        private void AnadirColumnasCierrePeriodoLog()
        {
            // Clearing the repository items and columns first lets this method run again without
            // duplicating columns or the open button's repository item and its Click handler.
            GridCierrePeriodoLog.RepositoryItems.Clear();
            gvCierrePeriodoLog.Columns.Clear();

            // pos++ keeps the column order as added, hidden columns included.
            int pos = 0;

            Utilidades.AnadirColumna(gvCierrePeriodoLog, "COD_EMPRESA_CIERRE_PERIODO_LOG", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "NOMBRE_MES", Utilidades.Traducir("tMes"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "MES", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumnaFechaYHora(gvCierrePeriodoLog, "LOG_FECHA_HORA", Utilidades.Traducir("tFechaHora"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "ESTADO_DISPLAY", Utilidades.Traducir("tEstado"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "ESTADO", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumnaBoton(GridCierrePeriodoLog, gvCierrePeriodoLog, "BTN_ABRIR_LOG", Utilidades.Traducir("tAbrir"), pos++, 20, ImgListTotal.Images["opened_folder_16px.png"]);
            GridCierrePeriodoLog.RepositoryItems["BTN_ABRIR_LOG"].Click += Btn_Abrir_Log;

            // White text relies on RowCellStyle painting a coloured background from ESTADO.
            gvCierrePeriodoLog.Columns["ESTADO_DISPLAY"].AppearanceCell.ForeColor = Color.White;

            List<string> editables = new List<string>();
            editables.Add("BTN_ABRIR_LOG");
            Utilidades.ColumnasEditables(gvCierrePeriodoLog, editables);
        }

        private void GvCierrePeriodoLog_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ESTADO_DISPLAY" && !(e.RowHandle == GridControl.InvalidRowHandle))
            {
                // Convert.ToString turns null or DBNull into an empty string, so a missing state,
                // like any value other than A or C, keeps the white background.
                string col_estado = Convert.ToString(gvCierrePeriodoLog.GetRowCellValue(e.RowHandle, "ESTADO"));
                Color color = Color.White;

                if (col_estado == "A")
                    color = Color.FromArgb(148, 187, 29);
                else if (col_estado == "C")
                    color = Color.FromArgb(231, 76, 60);

                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void Btn_Abrir_Log(object sender, EventArgs e)
        {
            AbrirLogCierrePeriodo();
        }

        private void gvCierrePeriodoLog_DoubleClick(object sender, EventArgs e)
        {
           AbrirLogCierrePeriodo();
        }

        private void AbrirLogCierrePeriodo()
        {
            int[] filas = gvCierrePeriodoLog.GetSelectedRows();

            // Act only when exactly one row is selected; no selection or multiple selection does
            // nothing.
            if (filas.Length != 1) return;
            if (filas[0] == GridControl.InvalidRowHandle) return;

            // The year comes from the year selector, not the row; month and log code come from the
            // hidden MES and COD_EMPRESA_CIERRE_PERIODO_LOG columns.
            int ejercicio = Convert.ToInt32(CboEjercicio_CierrePeriodo.EditValue);
            int mes = Convert.ToInt32(gvCierrePeriodoLog.GetRowCellValue(filas[0], "MES"));
            int cod = Convert.ToInt32(gvCierrePeriodoLog.GetRowCellValue(filas[0], "COD_EMPRESA_CIERRE_PERIODO_LOG"));

            EmpresaCierrePeriodoLog empresa_log = new ConsultaEmpresaCierrePeriodoLog().CargarFicha(_codEmpresa, ejercicio, mes, cod);

            Frm_Empresa_CierrePeriodo_Historial frm = new Frm_Empresa_CierrePeriodo_Historial(empresa_log);
            frm.ShowDialog();
        }

        private void BtAfiliado_Click(object sender, EventArgs e)
        {
            Frm_EmpresaAfiliado frm_Afiliado = new Frm_EmpresaAfiliado(_codEmpresa);
            frm_Afiliado.ShowDialog();
            // Reload once the modal affiliate window closes so its changes appear here.
            CargarDatos();
        }

        #region ALARMAS
        private void Frm_Empresa_Shown(object sender, EventArgs e)
        {
            // Runs only when an existing record was opened to show an alarm. The alarms must be
            // loaded before positioning on id_alarma, and positioned before AbrirAlarma opens it.
            if (sEstado == "UPDATE" && alarma)
            {
                TabAlarmas.Show();
                CargarAlarmas();
                PosicionarAlarma(id_alarma);
                AbrirAlarma();
            }
        }
        #endregion ALARMAS

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
