/*
 * Lists audit records in a grid and opens a printable report for the selected one. The constructor
 * sets the default ordering (FECHA_HORA descending). On Load, CargarDatos fetches the rows through
 * ConsultaAuditoria, turns each row's JSON DATOS payload into a one-line summary column and binds
 * the table. The image column and Base_AbrirFicha both branch on whether TIPO contains "DISCRE" or
 * "FACTURA". The delete-button column is removed once the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Sistema
{
    public class Frm_Auditor_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        public Frm_Auditor_Grid()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // Hides the first panel of the split container, leaving Panel2 as the visible area.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.Load += Frm_Auditor_Grid_Load;
            gridConsulta.CustomUnboundColumnData += gridConsulta_CustomUnboundColumnData;

            this.Text = Utilidades.Traducir("tAuditoria");
            this.Shown += Frm_Auditor_Grid_Shown;

            // CargarDatos passes these values to ConsultaGrid, so by default the newest records
            // come first.
            campoOrden = "FECHA_HORA ";
            dirOrden = "DESC";
            camposOrden.Add("FECHA_HORA");
            camposOrden.Add("NOMBRE_USUARIO");
            // Grid header sorting is turned off, so the displayed order is the one produced by the
            // query.
            Capa_Presentacion.Utiles.Utilidades.DeshabilitarOrdenacion(gvConsulta);

        }

        private void Frm_Auditor_Grid_Shown(object sender, EventArgs e)
        {
            // Drops the delete-button column from the view, so no delete action is offered for
            // audit records.
            gvConsulta.Columns.Remove(gvConsulta.Columns["BTN_ELIMINAR"]);
        }

        private void Frm_Auditor_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // These zero-width, hidden columns keep TIPO and DATOS in the view, where the image
            // handler and Base_AbrirFicha read them for each row.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", "", 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "TIPO", "", 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "DATOS", "", 0, 0, false);
            // IMG_TIPO has no backing data column; its cells are supplied by
            // gridConsulta_CustomUnboundColumnData.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_TIPO", Utilidades.Traducir("tTipo"), 10, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), 20, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "MAQUINA", Utilidades.Traducir("tMaquina"), 30, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), 40, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "DATOS_VIEW", Utilidades.Traducir("tDatos"), 50, 500);
        }

        private void gridConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // "DISCRE" is tested first, so a TIPO containing both substrings gets image 0. Any
            // other TIPO leaves e.Value unset, and the cell stays empty.
            if (e.Column.Name == "colIMG_TIPO")
            {
                // Reads by data-source row index, which works even though TIPO is a hidden column.
                string tipo = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                if (tipo.Contains("DISCRE"))
                {
                    e.Value = ImgAuditoria.Images[0];
                }
                else if (tipo.Contains("FACTURA")){
                    e.Value = ImgAuditoria.Images[1];
                }
            }
        }
        protected override void CargarDatos()
        {

            ConsultaAuditoria consulta = new ConsultaAuditoria();
            DataTable dt = consulta.ConsultaGrid(null, campoOrden, dirOrden, 0, Int32.MaxValue);
            // Adds the summary column that the DATOS_VIEW grid column binds to; rows that match
            // neither type keep it empty.
            dt.Columns.Add("DATOS_VIEW", typeof(System.String));

            foreach (DataRow dr in dt.Rows)
            {
                string tipo = Convert.ToString(dr["TIPO"]);
                string datos = Convert.ToString(dr["DATOS"]);
                string datosView = string.Empty;
                // An empty DATOS gives null, and both branches skip such rows. Non-empty text must
                // be a JSON object, or JObject.Parse throws and loading stops. The dynamic type
                // lets fields be read by name below.
                dynamic jsonData = datos.Length > 0 ? JObject.Parse(datos) : null;

                if (tipo.Contains("DISCRE"))
                {
                    if (datos.Length > 0)
                    {
                        string fecha = (Convert.ToString(jsonData.FECHA_SALIDA));
                        string codServicio = (Convert.ToString(jsonData.COD_SERV_DISCRE));
                        string descripcion = (Convert.ToString(jsonData.DESCRIPCION));
                        string cliente = (Convert.ToString(jsonData.CLIENTE_NOMBRE));
                        // FECHA_SALIDA must convert to a date. For example, code S1, description
                        // Repair and client Ana give "<formatted date> - S1 - Repair - Ana".
                        datosView = Utilidades.FechaToString(Convert.ToDateTime(fecha)) + " - " + codServicio + " - " + descripcion + " - " + cliente;
                        dr["DATOS_VIEW"] = datosView;
                    }
                }
                else if (tipo.Contains("FACTURA"))
                {
                    if (datos.Length > 0)
                    {
                        string codFactura = (Convert.ToString(jsonData.COD_FACTURA));
                        string fecha = (Convert.ToString(jsonData.FECHA));
                        string cliente = (Convert.ToString(jsonData.CLI_NOMBRE));
                        // The invoice summary has the same shape with one fewer field: "<formatted
                        // date> - code - client".
                        datosView = Utilidades.FechaToString (Convert.ToDateTime(fecha)) + " - " + codFactura + " - " + cliente;
                        dr["DATOS_VIEW"] = datosView;
                    }
                }
            }
            // Marks the filled-in DATOS_VIEW values as unchanged, so the bound table starts with
            // no pending modifications.
            dt.AcceptChanges();
            this.gridControlConsulta.DataSource = dt;
        }
        protected override void Base_AbrirFicha()
        {
            int[] arrFilAbrir = gridConsulta.GetSelectedRows();

            // A report opens only for exactly one selected data row; no selection or several
            // selected rows do nothing.
            if (arrFilAbrir.Length != 1) return;
            if (arrFilAbrir[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string tipo = Convert.ToString(gvConsulta.GetRowCellValue(arrFilAbrir[0], "TIPO"));
            string json = Convert.ToString(gvConsulta.GetRowCellValue(arrFilAbrir[0], "DATOS"));
            DateTime fecha = Convert.ToDateTime(gvConsulta.GetRowCellValue(arrFilAbrir[0], "FECHA_HORA"));
            string usuario = Convert.ToString(gvConsulta.GetRowCellValue(arrFilAbrir[0], "NOMBRE_USUARIO"));
            string maquina = Convert.ToString(gvConsulta.GetRowCellValue(arrFilAbrir[0], "MAQUINA"));

            if (tipo.Contains("DISCRE"))
            {
                // The Impresion helper builds the report from the raw JSON plus the row's header
                // fields and returns a path, which Frm_Report displays modally. A TIPO matching
                // neither branch opens nothing.
                string iRtpPath = new Reports.Impresion().AuditorServDiscre(json, fecha, usuario, maquina);
                Reports.Frm_Report reportDialog = new Reports.Frm_Report(iRtpPath);
                reportDialog.ShowDialog();
            }
            else if (tipo.Contains("FACTURA"))
            {
                string iRtpPath = new Reports.Impresion().AuditorFactura(json, fecha, usuario, maquina);
                Reports.Frm_Report reportDialog = new Reports.Frm_Report(iRtpPath);
                reportDialog.ShowDialog();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Auditor_Grid";
        }
        #endregion
    }
}
