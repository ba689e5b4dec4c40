/*
 * Lists one company's services for a chosen day, flags those lacking the data a VTC communication
 * needs, and lets the user pick rows to send. One access check, made again in each place that
 * needs it, splits the form into two modes. With REGISTRO_COMUNICACION_VTC_REQUERIR access, each
 * selected service is sent through API calls on a BackgroundWorker and its returned RVTC_ID is
 * written back into the grid. Without it, the selected rows are written to a text file through
 * CsvHelper. CargarDatos is the central reload: it rebuilds the grid's DataTable and the
 * RowSinAlgunDato list, which row colouring, bulk marking and the pre-send check all read
 * afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using CsvHelper;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HiQPdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Integraciones.Fomento
{
    public partial class Frm_RegistroComunicacionVTC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the grid and sets which controls are visible for the current access mode; the
        /// first data load waits for the Shown event.
        /// </summary>
        public Frm_RegistroComunicacionVTC()
        {
            // Must run first, because every later line uses controls created by the designer code.
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);

            Inicializar_gvConsulta();

            // In the REQUERIR mode the file-export tools and the intermediary NIF box are hidden,
            // and the direct communication button and the no-presented marker are shown. Without
            // access it is the other way round, so at any time only one of the two send paths can
            // be reached.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                btExport.Visible = false;
                ChkTodos.Visible = false;
                BtDocumentoFomento.Visible = false;
                LbNIFIntermediario.Visible = false;
                TxtNIFIntermediario.Visible = false;
                BtComunicarFomento.Visible = true;
                ChkMarcarNoPresentados.Visible = true;
            }
            else
            {
                btExport.Visible = true;
                ChkTodos.Visible = true;
                BtDocumentoFomento.Visible = true;
                LbNIFIntermediario.Visible = true;
                TxtNIFIntermediario.Visible = true;
                BtComunicarFomento.Visible = false;
                ChkMarcarNoPresentados.Visible = false;
            }
        }

        /// <summary>
        /// Defines the grid columns in display order; indexColumn++ gives each added column the
        /// next visible index. The RVTC columns and the two API buttons exist only in the REQUERIR
        /// mode, so in that mode every column after CODIGO moves three places to the right.
        /// </summary>
        private void Inicializar_gvConsulta()
        {
            int indexColumn = 0;
            // Hidden column (visible flag false) that is still bound, because
            // GvServicios_CustomUnboundColumnData reads it to draw VEHICULO_IMG.
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", string.Empty, indexColumn++, 0, false);

            // Values 1 and 0 stand for checked and unchecked, matching the int column that
            // CargarDatos adds and the "SELECCIONADO = 1" filters used later.
            Utiles.Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionar"), 1, 0, indexColumn++, 20);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "VEHICULO_IMG", Utiles.Utilidades.Traducir("tTieneVehiculoAsignado"), indexColumn++, 20);
            Utiles.Utilidades.AnadirColumna(gvServicios, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), indexColumn++, 45);
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                Utiles.Utilidades.AnadirColumna(gvServicios, "RVTC_ID", Utiles.Utilidades.Traducir("tCodigo") + " RVTC", indexColumn++, 80);
                // Hidden source column for RVTC_INICIADO_IMG. RVTC_ID is tinted below so the id
                // written back by the worker stands out.
                Utiles.Utilidades.AnadirColumna(gvServicios, "RVTC_INICIADO", string.Empty, indexColumn++, 20, false);
                Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "RVTC_INICIADO_IMG", "RVTC " + Utiles.Utilidades.Traducir("tIniciado"), indexColumn++, 20);
                gvServicios.Columns["RVTC_ID"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            }
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), indexColumn++, 250);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), indexColumn++, 65, true);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_INICIO", Utiles.Utilidades.Traducir("tFechaInicio"), indexColumn++, 65, true);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), indexColumn++, 65, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NIF_TITULAR", Utiles.Utilidades.Traducir("tNifTitular"), indexColumn++, 80);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NOMBRE_ARRENDATARIO", Utiles.Utilidades.Traducir("tNombre"), indexColumn++, 200);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_CONTRATO", Utiles.Utilidades.Traducir("tFechaContrato"), indexColumn++, 65, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_CONTRATO_DESC", Utiles.Utilidades.Traducir("tMunicipioContrato"), indexColumn++, 120);
            Utiles.Utilidades.AnadirColumna(gvServicios, "LUGAR_ORIGEN", Utiles.Utilidades.Traducir("tDireccionOrigen"), indexColumn++, 200);
            Utiles.Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN_DESC", Utiles.Utilidades.Traducir("tMunicipioOrigen"), indexColumn++, 120);
            Utiles.Utilidades.AnadirColumna(gvServicios, "LUGAR_DESTINO", Utiles.Utilidades.Traducir("tDireccionDestino"), indexColumn++, 200);
            Utiles.Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO_DESC", Utiles.Utilidades.Traducir("tMunicipioDestino"), indexColumn++, 120);
            Utiles.Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_LEJANO_DESC", Utiles.Utilidades.Traducir("tMunicipioLejano"), indexColumn++, 120);

            // Button columns are listed as editable, because the view as a whole has Editable set
            // to false and a click on these cells would otherwise not reach the repository item.
            Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utiles.Utilidades.Traducir("tAbrir"), indexColumn++, 20, ImgListTotal.Images["opened_folder_16px.png"]);
            List<string> columnasEditables = new List<string> { "SELECCIONADO", "BTN_ABRIR_SERVICIO" };

            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ALTA_SERVICIO", Utiles.Utilidades.Traducir("tAltaServicio"), indexColumn++, 20, ImgListTotal.Images["geography_16px.png"]);
                Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_INICIAR_SERVICIO", Utiles.Utilidades.Traducir("tIniciarServicio"), indexColumn++, 20, ImgListTotal.Images["next_16px.png"]);
                columnasEditables.Add("BTN_ALTA_SERVICIO");
                columnasEditables.Add("BTN_INICIAR_SERVICIO");
            }
            Utiles.Utilidades.ColumnasEditables(gvServicios, columnasEditables);

            // Looks up each repository item by its field name, which only works if
            // AnadirColumnaBoton registered it under that name. The two API buttons are looked up
            // only in the mode that created them.
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += Btn_Abrir_Servicio_Click;
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                GridServicios.RepositoryItems["BTN_ALTA_SERVICIO"].Click += Btn_Alta_Servicio_Click;
                GridServicios.RepositoryItems["BTN_INICIAR_SERVICIO"].Click += Btn_Iniciar_Servicio_Click;
            }
            gvServicios.RowStyle += GvServicios_RowStyle;
            // The image columns have no data in the DataTable, so the grid asks this handler for
            // every cell it draws in them.
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Computes the two unbound image columns from hidden columns of the same list-source row.
        /// A missing vehicle code gives the cancel icon and any other value gives the ok icon.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "VEHICULO_IMG")
            {
                var codVehiculo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_VEHICULO");
                if (codVehiculo != DBNull.Value)
                    e.Value = ImgListTotal.Images["ok_16px.png"];
                else
                    e.Value = ImgListTotal.Images["cancel_16px.png"];
            }
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                if (e.Column.FieldName == "RVTC_INICIADO_IMG")
                {
                    var rVTCIniciado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RVTC_INICIADO");
                    // A DBNull or false RVTC_INICIADO shows the cancel icon. The DBNull test comes
                    // first because Convert.ToBoolean cannot convert DBNull.
                    if (rVTCIniciado != DBNull.Value && Convert.ToBoolean(rVTCIniciado))
                        e.Value = ImgListTotal.Images["ok_16px.png"];
                    else
                        e.Value = ImgListTotal.Images["cancel_16px.png"];
                }
            }
        }

        /// <summary>
        /// RowSinAlgunDato holds the CODIGO of each row that failed a check in CargarDatos. It is
        /// rebuilt on every load and read by the row styling, the no-presented marker and the
        /// pre-send check. ruta is the output path that IndicarRuta sets for the export methods.
        /// </summary>
        public List<string> ColumnasEditables = new List<string>();
        public List<int> RowSinAlgunDato = new List<int>();
        public string ruta = string.Empty;

        /// <summary>
        /// Paints rows found in RowSinAlgunDato red, with a text colour chosen against that
        /// background. HighPriority keeps this appearance over the grid's other row appearances,
        /// such as selection.
        /// </summary>
        private void GvServicios_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            DataRow row = view.GetDataRow(e.RowHandle);
            // Handles that map to no DataRow, such as the auto-filter row, get no styling.
            if (row == null) return;
            int codigo = Convert.ToInt32(row["CODIGO"]);
            if (RowSinAlgunDato.Contains(codigo))
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// ServicioSinVehiculoAsignado is set during a load when any row has no vehicle, and it
        /// drives the warning shown after the load. cargar_datos is true while CargarDatos runs, so
        /// that ChkMarcarNoPresentados_CheckedChanged ignores the reset it causes.
        /// </summary>
        bool ServicioSinVehiculoAsignado = false;
        bool cargar_datos = false;
        /// <summary>
        /// Sizes the window to 90% by 95% of the screen, pins the selection and button columns, and
        /// sets the default date and company. The actual load is left to the Shown handler.
        /// </summary>
        private void Frm_RegistroComunicacionVTC_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.PermitirMaximizarPantalla(this);
            Utiles.Utilidades.AbrirFormAjustadoAPantalla(this,0.9, 0.95);
            CenterToScreen();

            List<string> columnasEditables = new List<string>();
            columnasEditables.Add("SELECCIONADO");
            columnasEditables.Add("BTN_ABRIR_SERVICIO");
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                columnasEditables.Add("BTN_ALTA_SERVICIO");
                columnasEditables.Add("BTN_INICIAR_SERVICIO");
            }
            Utiles.Utilidades.ColumnasEditables(gvServicios, columnasEditables);
            // The checkbox stays fixed on the left and the action buttons on the right, so they
            // stay in view while the wide columns scroll horizontally.
            gvServicios.Columns["SELECCIONADO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvServicios.Columns["BTN_ABRIR_SERVICIO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REGISTRO_COMUNICACION_VTC_REQUERIR, Globals.ID_COMPANY))
            {
                gvServicios.Columns["BTN_INICIAR_SERVICIO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                gvServicios.Columns["BTN_ALTA_SERVICIO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }
            
            // TxtFecha has no change handler in the designer code, so this assignment on its own
            // does not reload the grid.
            TxtFecha.EditValue = DateTime.Now;

            Utiles.Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 3, 0);

            // Pre-fills the intermediary NIF from the value saved by the last export or
            // communication with a non-empty NIF.
            if (Inicio.LogIn.Default.VEHICULO_TIPO_VTC != string.Empty)
                TxtNIFIntermediario.EditValue = Convert.ToString(Inicio.LogIn.Default.VEHICULO_TIPO_VTC);
        }

        /// <summary>
        /// Reloads the grid for the current date, company and VTC filter, and recomputes which rows
        /// lack required data. The DataTable is replaced on each call, so marks, written-back RVTC
        /// ids and focus are lost; callers that need focus call PosicionaRegistro afterwards.
        /// </summary>
        private void CargarDatos() { 
            Utiles.Utilidades.MostrarWaitingForm();
            RowSinAlgunDato.Clear();
            ServicioSinVehiculoAsignado = false;

            List<string> ControlesNoValidados = new List<string>();
            // ValidarForm receives the form and an array holding TxtFecha's name. On a false
            // result the wait form is closed and the grid keeps its previous data.
            ControlesNoValidados.Add(Convert.ToString(TxtFecha.Name).ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, ControlesNoValidados.ToArray()))
            {
                Utiles.Utilidades.CerrarWaitingForm();
                return;
            }

            cargar_datos = true;
            // A missing company gives 0 through Convert.ToInt32 on a null EditValue, and that 0 is
            // passed to the query unchanged.
            DataTable dt = new ConsultaServicioDiscrecional().ConsultaRegistroComunicacionVTC(TxtFecha.DateTime, Convert.ToInt32(CboEmpresa.EditValue), ChkVehiculoTipoVTC.Checked);

            // SELECCIONADO is not in the query result, so it is added here as an int column and
            // reset to 0 for each row; a reload therefore clears all marks.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                row["SELECCIONADO"] = 0;
                bool lesFaltaAlgunDato = false;
                int codigo = Convert.ToInt32(row["CODIGO"]);

                // A service with no vehicle is not added to RowSinAlgunDato. It only raises the
                // form-wide warning, because the red flag lists just the fields the communication
                // needs.
                if (String.IsNullOrEmpty(Convert.ToString(row["COD_VEHICULO"]))) ServicioSinVehiculoAsignado = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["MATRICULA"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["NIF_TITULAR"]))) lesFaltaAlgunDato = true;
                // Each check converts the value with Convert.ToString, so DBNull and empty text
                // both count as missing.
                if (String.IsNullOrEmpty(Convert.ToString(row["FECHA_CONTRATO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["PROVINCIA_CONTRATO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["MUNICIPIO_CONTRATO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["PROVINCIA_ORIGEN"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["MUNICIPIO_ORIGEN"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["LUGAR_ORIGEN"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["FECHA_INICIO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["HORA_SALIDA"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["MUNICIPIO_DESTINO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["LUGAR_DESTINO"]))) lesFaltaAlgunDato = true;
                if (String.IsNullOrEmpty(Convert.ToString(row["FECHA_FIN"]))) lesFaltaAlgunDato = true;

                // A trip whose trimmed origin and destination addresses are the same text also
                // needs a far municipality and a far place. With either of them blank the row is
                // flagged, even when every other field is filled.
                if(Convert.ToString(row["LUGAR_ORIGEN"]).Trim() == Convert.ToString(row["LUGAR_DESTINO"]).Trim() && (Convert.ToString(row["MUNICIPIO_LEJANO"]).Trim() == string.Empty || Convert.ToString(row["LUGAR_LEJANO"]).Trim() == string.Empty))
                     lesFaltaAlgunDato = true;

                if (lesFaltaAlgunDato)
                {
                    RowSinAlgunDato.Add(codigo);
                }
            }

            // Binding the new table raises the row styling again, so the red rows match the
            // RowSinAlgunDato list just built.
            GridServicios.DataSource = dt;
            // Unchecking raises CheckedChanged. Because cargar_datos is still true, the handler
            // returns without changing the freshly reset marks.
            ChkMarcarNoPresentados.Checked = false;
            cargar_datos = false;
            Utiles.Utilidades.CerrarWaitingForm();

            // The warning is shown only after the wait form is closed, so that it is not hidden
            // behind it.
            if (ServicioSinVehiculoAsignado)
                Uc_MessageBox.Alert("tAlert", "tServiciosSinVehiculoAsignado", Uc_MessageBox.Tipo.Warning);
        }

        /// <summary>
        /// Moves the date back one day and reloads right away; the arrow next to the date box uses
        /// AddDays(+1) the same way. For example, the 15th becomes the 14th.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
            CargarDatos();
        }

        private void BtManana_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(+1);
            CargarDatos();
        }

        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void ChkVehiculoTipoVTC_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Writes 1 or 0 into every visible row. RowCount counts view rows, so rows that a filter
        /// hides keep their value. CloseEditor and UpdateCurrentRow push any open checkbox edit
        /// into the DataTable, so the DataTable filters used later see the same marks.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            }
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
        }

        /// <summary>
        /// Selects the rows not yet communicated, meaning those with an empty RVTC_ID, and clears
        /// all other marks. Rows in RowSinAlgunDato are cleared afterwards in any case. For
        /// example, a row with no RVTC_ID and complete data gets 1, a row with an id gets 0, and a
        /// row with no id but missing data gets 1 and then 0.
        /// </summary>
        private void ChkMarcarNoPresentados_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the reset made during CargarDatos, where the grid has just been rebuilt and
            // all marks are already 0.
            if (cargar_datos) return;
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                var rVTCIniciado = Convert.ToString(gvServicios.GetRowCellValue(i, "RVTC_ID"));
                
                if (string.IsNullOrEmpty(rVTCIniciado)) 
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 1);
                else
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 0);

                var codigo = Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO"));
                if (RowSinAlgunDato.Contains(codigo))
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 0);
            }
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the population-assignment dialog with the current filters. Its fecha field is read
        /// back after it closes, so the date it ends on becomes this form's date before the reload.
        /// </summary>
        private void BtnAsignarPoblacion_Click(object sender, EventArgs e)
        {
            DateTime fecha = TxtFecha.DateTime;
            int empresa = Convert.ToInt32(CboEmpresa.EditValue);
            bool vehiculoTipoVTC = ChkVehiculoTipoVTC.Checked;
            Frm_RegistroComunicacionVTC_AsignarPoblacion frm = new Frm_RegistroComunicacionVTC_AsignarPoblacion(fecha, empresa, vehiculoTipoVTC);
            frm.ShowDialog();
            TxtFecha.DateTime = frm.fecha;
            CargarDatos();
        }

        private void Btn_Abrir_Servicio_Click(object sender, EventArgs e)
        {
            AbrirDiscre();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscre();
        }

        /// <summary>
        /// Acts only when exactly one real row is selected. Multi-selection or the auto-filter row
        /// does nothing.
        /// </summary>
        private void AbrirDiscre()
        {
            var s = gvServicios.GetSelectedRows();
            if (s.Length != 1) return;
            if (s[0] == GridControl.AutoFilterRowHandle) return;
            var codigoDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(s[0], "CODIGO"));
            Modulos.Trafico.Discrecional.Frm_Discrecional frmDiscre = new Trafico.Discrecional.Frm_Discrecional(codigoDiscre, Globals.SerieFact_Activa);
            frmDiscre.StartPosition = FormStartPosition.CenterScreen;
            // The dialog is modal, so the reload runs only after it closes and then shows any
            // changes made there. The focus is then moved back to the same service, because the
            // reload rebuilds the grid.
            frmDiscre.ShowDialog();
            CargarDatos();
            PosicionaRegistro(codigoDiscre);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when the code is no longer in the reloaded data,
        /// for example when the edit moved the service to another day. In that case the focus is
        /// left as it is.
        /// </summary>
        private void PosicionaRegistro(int CODIGO)
        {
            var rowHandle = gvServicios.LocateByValue("CODIGO", CODIGO);
            if (rowHandle != GridControl.InvalidRowHandle)
            {
                gvServicios.FocusedRowHandle = rowHandle;
                gvServicios.Focus();
            }
        }

        /// <summary>
        /// Runs in order: check that marked rows are complete, ask for a file path, write the file,
        /// then save the intermediary NIF for the next session. A failed check or a cancelled
        /// dialog stops the process before any file is touched.
        /// </summary>
        private void BtExport_Click(object sender, EventArgs e)
        {
            //Comprobrar que no hay ningun registro sin datos necesarios seleccioando
            bool ok_export = ComprobarRowsLesFaltaInformacion();
            if (!ok_export) return;

            //Pedir directorio para guardar
            bool seleccionado = IndicarRuta();
            // A cancelled save dialog also returns false, so that case shows the directory error
            // message as well.
            if (!seleccionado)
            {
                Uc_MessageBox.Alert("tError", "MDirectorioNoExiste", Uc_MessageBox.Tipo.Error);
                return;
            }

            //Exportar
            ExportarDocumento();
            if (Convert.ToString(TxtNIFIntermediario.EditValue) != string.Empty)
                Inicio.LogIn.Default.VEHICULO_TIPO_VTC = Convert.ToString(TxtNIFIntermediario.EditValue);
        }

        /// <summary>
        /// The data check is the same as for the export. Only after it passes is the background
        /// send started, and the method returns at once without waiting for the worker. In this
        /// mode the NIF box is hidden, so the value saved back is the one Load pre-filled.
        /// </summary>
        private void BtComunicarFomento_Click(object sender, EventArgs e)
        {
            //Comprobrar que no hay ningun registro sin datos necesarios seleccioando
            bool ok_export = ComprobarRowsLesFaltaInformacion();
            if (!ok_export) return;

            ComunicarFomento();
            if (Convert.ToString(TxtNIFIntermediario.EditValue) != string.Empty)
                Inicio.LogIn.Default.VEHICULO_TIPO_VTC = Convert.ToString(TxtNIFIntermediario.EditValue);
        }

        private void BtDocumentoFomento_Click(object sender, EventArgs e)
        {
            // The address comes from the dynamic variable url_manual_comunicacion_vtc and is
            // opened with Process.Start, which hands it to the shell.
            string linkDocuFomento = Utiles.Utilidades.GetDynVar("url_manual_comunicacion_vtc");
            Process.Start(linkDocuFomento);
        }

        /// <summary>
        /// Returns false when no row is marked, or when any marked row is in RowSinAlgunDato; in
        /// that second case one warning lists every such service. Marked rows with complete data do
        /// not block the others. Only the marked rows are checked, so red rows that are not marked
        /// do not matter.
        /// </summary>
        private bool ComprobarRowsLesFaltaInformacion()
        {
            if (!HayRowsSeleccionadas()) return false;
            var dt = GridServicios.DataSource as DataTable;
            bool existenDatosPorIncluir = false;
            string txtMensaje = Utiles.Utilidades.Traducir("MFaltanDatosPorIntroducir") + ": " + Environment.NewLine;
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt32(row["SELECCIONADO"]) != 1) continue;
                var codigoServicio = Convert.ToInt32(row["CODIGO"]);
                if (!RowSinAlgunDato.Contains(codigoServicio)) continue;
                txtMensaje += Environment.NewLine + Utiles.Utilidades.Traducir("tServicio") + " " + codigoServicio.ToString() + ": ";

                // Looks at every column of the row, but only the names in this chain add text.
                // Other empty columns add nothing, so a row flagged for another reason, such as
                // the same origin and destination, can be listed with its code alone.
                foreach (DataColumn col in dt.Columns)
                {
                    if (!String.IsNullOrEmpty(Convert.ToString(row[col.ColumnName]))) continue;

                    string columnaFaltaDato = string.Empty;
                    if (col.ColumnName == "COD_VEHICULO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tVehiculo") + ",";
                    else if (col.ColumnName == "NIF_TITULAR")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tNifTitular") + ",";
                    else if (col.ColumnName == "NIF_ARRENDADOR")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tNifArrendador") + ",";
                    else if (col.ColumnName == "FECHA_CONTRATO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tFechaContrato") + ",";
                    else if (col.ColumnName == "PROVINCIA_CONTRATO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tProvinciaContrato") + ",";
                    else if (col.ColumnName == "MUNICIPIO_ORIGEN")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tMunicipioOrigen") + ",";
                    else if (col.ColumnName == "LUGAR_ORIGEN")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tLugarOrigen") + ",";
                    else if (col.ColumnName == "LUGAR_DESTINO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tLugarDestino") + ",";
                    else if (col.ColumnName == "MUNICIPIO_DESTINO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tMunicipioDestino") + ",";
                    else if (col.ColumnName == "PROVINCIA_DESTINO")
                        columnaFaltaDato = Utiles.Utilidades.Traducir("tProvinciaDestino") + ",";
                    
                    txtMensaje += columnaFaltaDato;
                }
                // Each name ends in a comma. Trimming the message after each service removes the
                // trailing comma from that service's list, for example "Servicio 12: Vehiculo,NIF
                // titular," becomes "Servicio 12: Vehiculo,NIF titular".
                txtMensaje = txtMensaje.TrimEnd(',');
                existenDatosPorIncluir = true;

            }
            if (existenDatosPorIncluir)
            {
                Uc_MessageBox.Alert("tAlert", txtMensaje, Uc_MessageBox.Tipo.Warning);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Counts the marked rows in the DataTable itself, so rows that a view filter hides still
        /// count, and shows an info message when there are none.
        /// </summary>
        private bool HayRowsSeleccionadas()
        {
            var dt = GridServicios.DataSource as DataTable;
            DataRow[] rowSelected = dt.Select("SELECCIONADO = 1");
            if (rowSelected.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
                return false;
            }
            else
                return true;
        }

        private bool IndicarRuta()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The default file name includes the chosen day formatted dd-MM-yyyy. With
            // AddExtension set, .txt is added when the user leaves it out.
            saveFileDialog.FileName = "RegistroComunicacionVTC_" + TxtFecha.DateTime.ToString("dd-MM-yyyy");
            saveFileDialog.DefaultExt = "txt";
            saveFileDialog.Filter = "(*.txt)|*.txt";
            saveFileDialog.AddExtension = true;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                var path = saveFileDialog.FileName;
                ruta = path;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one line per marked DataTable row, each built as a ServicioMinisterioTransporte
        /// so its setters shorten and clean every field first. The method depends on IndicarRuta
        /// having set ruta, and it returns at once when the grid has no rows.
        /// </summary>
        private void ExportarDocumento()
        {
            if (gvServicios.RowCount == 0) return;
            // Any existing file at ruta is removed and an empty one is created and closed, so the
            // StreamWriter below starts from an empty file.
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }

            //Save
            FileStream fs1 = File.Create(ruta);
            fs1.Close();


            // Reads from the DataTable rather than the view, so the order follows the table and
            // filtered-out marked rows are still written.
            DataRow[] rowSelected = (GridServicios.DataSource as DataTable).Select("SELECCIONADO = 1");

            using (var writer = new StreamWriter(ruta))
            using (var csv = new CsvWriter(writer, false))
            {
                foreach (DataRow row in rowSelected)
                {
                    ServicioMinisterioTransporte servicio = new ServicioMinisterioTransporte();
                    servicio.Codigo = Convert.ToString(row["CODIGO"]);
                    servicio.Matricula = Convert.ToString(row["MATRICULA"]);
                    servicio.NifTitular = Convert.ToString(row["NIF_TITULAR"]);
                    servicio.NifIntermediario = Convert.ToString(TxtNIFIntermediario.EditValue);
                    // Convert.ToDateTime throws on DBNull. The earlier check stops marked rows
                    // with an empty contract date, but FECHA_INICIO, HORA_SALIDA and FECHA_FIN
                    // also rely on that check.
                    servicio.FechaHoraContratoDateTime = Convert.ToDateTime(row["FECHA_CONTRATO"]);
                    servicio.ProvinciaContrato = Convert.ToString(row["PROVINCIA_CONTRATO"]);
                    servicio.MunicipioContrato = Convert.ToString(row["MUNICIPIO_CONTRATO"]);
                    servicio.ProvinciaOrigen = Convert.ToString(row["PROVINCIA_ORIGEN"]);
                    servicio.MunicipioOrigen = Convert.ToString(row["MUNICIPIO_ORIGEN"]);
                    servicio.DireccionOrigen = Regex.Replace(Convert.ToString(row["LUGAR_ORIGEN"]), @"\r\n?|\n|\r", " ").Replace('\r', ' ');

                    DateTime fecha = Convert.ToDateTime(row["FECHA_INICIO"]);
                    DateTime hora = Convert.ToDateTime(row["HORA_SALIDA"]);
                    // Joins the service's day with the departure time. For example, a FECHA_INICIO
                    // at midnight and a HORA_SALIDA of 08:30:15 give that day at 08:30:15; the
                    // setter then formats it without seconds.
                    servicio.FechaHoraInicioDateTime = new DateTime(fecha.Year, fecha.Month, fecha.Day, hora.Hour, hora.Minute, hora.Second);
                    servicio.ProvinciaDestino = Convert.ToString(row["PROVINCIA_DESTINO"]);
                    servicio.MunicipioDestino = Convert.ToString(row["MUNICIPIO_DESTINO"]);
                    servicio.DireccionDestino = Regex.Replace(Convert.ToString(row["LUGAR_DESTINO"]), @"\r\n?|\n|\r", " ").Replace('\r', ' ');
                    servicio.FechaFinDateTime = Convert.ToDateTime(row["FECHA_FIN"]);
                    // The farthest-place fields are filled from the destination columns, so all
                    // three repeat the destination values.
                    servicio.ProvinciaMasLejana = Convert.ToString(row["PROVINCIA_DESTINO"]);
                    servicio.MunicipioMasLejano = Convert.ToString(row["MUNICIPIO_DESTINO"]);
                    servicio.DireccionMasLejana = Convert.ToString(row["LUGAR_DESTINO"]);
                    servicio.Veracidad = "S";
                    // WriteRecord writes the fields of one record and NextRecord ends the line. No
                    // header row is written here.
                    csv.WriteRecord(servicio);
                    csv.NextRecord();
                }
            }


            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
                Process.Start(Path.GetDirectoryName(ruta));
        }

        /// <summary>
        /// Holds the latest worker. A new one is created on each call, and the button is disabled
        /// until RunWorkerCompleted enables it again, so only one worker started from the button
        /// runs at a time.
        /// </summary>
        BackgroundWorker bwComunicarFomento;
        private void ComunicarFomento()
        {
            // Collects the codes of marked rows on the UI thread before the worker starts, because
            // the worker must not read the grid. Only rows visible in the view are collected,
            // since the loop uses view indexes.
            if (gvServicios.RowCount == 0) return;
            BtComunicarFomento.Enabled = false;
            bwComunicarFomento = new BackgroundWorker();
            bwComunicarFomento.WorkerReportsProgress = true;
            bwComunicarFomento.WorkerSupportsCancellation = true;
            bwComunicarFomento.ProgressChanged += BwComunicarFomento_ProgressChanged;
            bwComunicarFomento.RunWorkerCompleted += BwComunicarFomento_RunWorkerCompleted;
            bwComunicarFomento.DoWork += BwComunicarFomento_DoWork;
            List<int> codigos = new List<int>();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SELECCIONADO")) == 1)
                    codigos.Add(Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO")));
            }
            bwComunicarFomento.RunWorkerAsync(codigos);
        }

        /// <summary>
        /// Holds one service as the fixed-width text the export writes. Each string setter shortens
        /// the value with TrimYMaxLength to the width of its field, passes it through
        /// QuitarCaracteresEspeciales and turns line breaks into spaces. Every getter calls Trim on
        /// its field, so each property must be assigned before it is read.
        /// </summary>
        private class ServicioMinisterioTransporte
        {
            private string codigo;
            public string Codigo
            {
                get => codigo.Trim();
                set => codigo = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 12)).Replace(Environment.NewLine, " ");
            }
            private string matricula;
            public string Matricula
            {
                get => matricula.Trim();
                set => matricula = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 11)).Replace(Environment.NewLine, " ");
            }
            private string nifTitular;
            public string NifTitular
            {
                get => nifTitular.Trim();
                set => nifTitular = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 9)).Replace(Environment.NewLine, " ");
            }
            private string nifIntermediario;
            public string NifIntermediario
            {
                get => nifIntermediario.Trim();
                set => nifIntermediario = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 9)).Replace(Environment.NewLine, " ");
            }
            private string fechaHoraContrato;
            public string FechaHoraContrato
            {
                get => fechaHoraContrato.Trim();
                set => fechaHoraContrato = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 19)).Replace(Environment.NewLine, " ");
            }
            /// <summary>
            /// Stores the formatted text directly in the same field as FechaHoraContrato, without
            /// going through that property's cleaning setter. dd/MM/yyyy HH:mm gives 16 characters,
            /// which fits within the 19 the string setter allows. In a .NET custom format, "/" is
            /// replaced by the current culture's date separator.
            /// </summary>
            public DateTime FechaHoraContratoDateTime { set => this.fechaHoraContrato = value.ToString("dd/MM/yyyy HH:mm"); }

            private string provinciaContrato;
            public string ProvinciaContrato
            {
                get => provinciaContrato.Trim();
                // Province fields are shortened to 2 characters and then passed to
                // RellenarConCaracteres with 2 and '0'. Municipality fields use the same two calls
                // with a width of 3.
                set => provinciaContrato = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(2, '0', Utiles.Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " ");
            }

            private string municipioContrato;
            public string MunicipioContrato
            {
                get => municipioContrato.Trim();
                set => municipioContrato = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(3, '0', Utiles.Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " ");
            }

            private string provinciaOrigen;
            public string ProvinciaOrigen
            {
                get => provinciaOrigen.Trim();
                set => provinciaOrigen = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(2, '0', Utiles.Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " ");
            }
            private string municipioOrigen;
            public string MunicipioOrigen
            {
                get => municipioOrigen.Trim();
                set => municipioOrigen = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(3, '0', Utiles.Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " ");
            }
            private string direccionOrigen;
            public string DireccionOrigen
            {
                get => direccionOrigen.Trim();
                set => direccionOrigen = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " ");
            }
            private string fechaHoraInicio;
            public string FechaHoraInicio
            {
                get => fechaHoraInicio.Trim();
                set => fechaHoraInicio = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 19)).Replace(Environment.NewLine, " ");
            }
            public DateTime FechaHoraInicioDateTime { set => this.fechaHoraInicio = value.ToString("dd/MM/yyyy HH:mm"); }

            private string provinciaDestino;
            public string ProvinciaDestino
            {
                get => provinciaDestino.Trim();
                set => provinciaDestino = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(2, '0', Utiles.Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " ");
            }

            private string municipioDestino;
            public string MunicipioDestino
            {
                get => municipioDestino.Trim();
                set => municipioDestino = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(3, '0', Utiles.Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " ");
            }
            private string direccionDestino;
            public string DireccionDestino
            {
                get => direccionDestino.Trim();
                set => direccionDestino = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " ");
            }
            private string fechaFin;
            public string FechaFin
            {
                get => fechaFin.Trim();
                set => fechaFin = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 10)).Replace(Environment.NewLine, " ");
            }
            /// <summary>
            /// The end date is stored without a time, 10 characters in dd/MM/yyyy, matching the
            /// width of the FechaFin setter.
            /// </summary>
            public DateTime FechaFinDateTime { set => this.fechaFin = value.ToString("dd/MM/yyyy"); }

            private string provinciaMasLejana;
            public string ProvinciaMasLejana
            {
                get => provinciaMasLejana.Trim();
                set => provinciaMasLejana = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(2, '0', Utiles.Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " ");
            }

            private string municipioMasLejano;
            public string MunicipioMasLejano
            {
                get => municipioMasLejano.Trim();
                set => municipioMasLejano = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.RellenarConCaracteres(3, '0', Utiles.Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " ");
            }
            private string direccionMasLejana;
            public string DireccionMasLejana
            {
                get => direccionMasLejana.Trim();
                set => direccionMasLejana = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " ");
            }
            private string veracidad;
            public string Veracidad
            {
                get => veracidad.Trim();
                // Capped at a single character; ExportarDocumento always assigns "S".
                set => veracidad = Utiles.Utilidades.QuitarCaracteresEspeciales(Utiles.Utilidades.TrimYMaxLength(value, 1)).Replace(Environment.NewLine, " ");
            }

        }
        /// <summary>
        /// Runs on the worker thread and sends one service per iteration, in the order the codes
        /// were collected. The cancellation flag is checked before each call, so a cancellation
        /// stops the loop before the next service.
        /// </summary>
        private void BwComunicarFomento_DoWork(object sender, DoWorkEventArgs e)
        {
            var codigos = (List<int>)e.Argument;
            foreach (int codigoServicio in codigos)
            {
                var s = (BackgroundWorker)sender;
                if (s.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Only selected rows were collected, and each is sent in its own API call.
                JObject oRespuesta = new API().RVTC_AltaServicio(codigoServicio, Globals.SerieFact_Activa);

                string rvtcId = string.Empty;
                // On success the id is read from the first element of resultados. Any estado other
                // than "ok" is treated as an error and shows the API's mensaje.
                if (Convert.ToString(oRespuesta["estado"]) == "ok")
                {
                    rvtcId = Convert.ToString(oRespuesta["resultados"][0]["RVTC_ID"]);
                }
                else
                {
                    var msjError = Convert.ToString(oRespuesta["mensaje"]);
                    // Message boxes must run on the UI thread, so both the alert and the continue
                    // question go through Invoke. The worker waits until the user answers, and a
                    // "no" requests cancellation and leaves the loop.
                    this.Invoke((Action)(() => Uc_MessageBox.Alert("tError", msjError, Uc_MessageBox.Tipo.Error)));
                    if (!(bool)this.Invoke((Func<bool>)(() => Uc_MessageBox.Confirm("tAtencion", "MDeseaContinuarConElProceso"))))
                    {
                        bwComunicarFomento.CancelAsync();
                        return;
                    }
                }
                // The percent is always 0, and UserState carries the service code and the id. A
                // failed row reports an empty id, which blanks its RVTC_ID cell until the reload.
                bwComunicarFomento.ReportProgress(0, new List<object>() { codigoServicio, rvtcId });
            }
        }

        private void BwComunicarFomento_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. It writes the id into the row of the reported service and
            // moves focus there so progress is visible.
            var p = e.UserState as List<object>;
            int row = gvServicios.LocateByValue("CODIGO", Convert.ToInt32(p[0]));
            string rvtcId = Convert.ToString(p[1]);
            if (row == GridControl.InvalidRowHandle) return;
            gvServicios.SetRowCellValue(row, "RVTC_ID", rvtcId);
            gvServicios.FocusedRowHandle = row;
        }

        /// <summary>
        /// Runs on the UI thread once the worker stops. It enables the button again and reloads,
        /// which replaces the written-back ids with those stored on the server side and clears the
        /// marks.
        /// </summary>
        private void BwComunicarFomento_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtComunicarFomento.Enabled = true;
            if (e.Cancelled)
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", "MElProcesoHaSidoCancelado", Uc_MessageBox.Tipo.Warning);
            CargarDatos();
        }

        /// <summary>
        /// Sends the one selected service synchronously on the UI thread while the wait form is
        /// shown. Only an estado of "ko" counts as failure here; any other answer reloads the grid
        /// and refocuses the service.
        /// </summary>
        private void Btn_Alta_Servicio_Click(object sender, EventArgs e)
        {
            var s = gvServicios.GetSelectedRows();
            if (s.Length != 1) return;
            if (s[0] == GridControl.AutoFilterRowHandle) return;
            Utiles.Utilidades.MostrarWaitingForm();
            var codigoServicio = Convert.ToInt32(gvServicios.GetRowCellValue(s[0], "CODIGO"));
            JObject oRespuesta = new API().RVTC_AltaServicio(codigoServicio, Globals.SerieFact_Activa);
            // The wait form is closed before any message box so that the box is not hidden behind
            // it.
            Utiles.Utilidades.CerrarWaitingForm();
            if (Convert.ToString(oRespuesta["estado"]) == "ko")
            {
                var msjError = Convert.ToString(oRespuesta["mensaje"]);
                Uc_MessageBox.Alert("tError", msjError, Uc_MessageBox.Tipo.Error);
            }
            else
            {
                CargarDatos();
                PosicionaRegistro(codigoServicio);
            }
        }

        /// <summary>
        /// Same flow as Btn_Alta_Servicio_Click, but it calls RVTC_IniciaServicio. After a
        /// successful answer the reload refreshes RVTC_INICIADO and its icon for this row.
        /// </summary>
        private void Btn_Iniciar_Servicio_Click(object sender, EventArgs e)
        {
            var s = gvServicios.GetSelectedRows();
            if (s.Length != 1) return;
            if (s[0] == GridControl.AutoFilterRowHandle) return;
            Utiles.Utilidades.MostrarWaitingForm();
            var codigoServicio = Convert.ToInt32(gvServicios.GetRowCellValue(s[0], "CODIGO"));
            JObject oRespuesta = new API().RVTC_IniciaServicio(codigoServicio, Globals.SerieFact_Activa);
            Utiles.Utilidades.CerrarWaitingForm();
            if (Convert.ToString(oRespuesta["estado"]) == "ko")
            {
                var msjError = Convert.ToString(oRespuesta["mensaje"]);
                Uc_MessageBox.Alert("tError", msjError, Uc_MessageBox.Tipo.Error);
            }
            else
            {
                CargarDatos();
                PosicionaRegistro(codigoServicio);
            }
        }

        /// <summary>
        /// Writes marked rows as semicolon-joined text lines built by hand, using Subcadena caps
        /// and PadLeft zero-padding in place of the setters of ServicioMinisterioTransporte. Lines
        /// are joined with NewLine, so the file ends without a trailing line break.
        /// </summary>
        private void ExportarOld()
        {
            if (gvServicios.RowCount == 0) return;
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }

            //Save
            FileStream fs1 = File.Create(ruta);
            fs1.Close();

            DataTable dt = GridServicios.DataSource as DataTable;
            bool firstRowCodigo = true;
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt32(row["SELECCIONADO"]) == 0) continue;

                string valCol = "";
                //CODIGO
                valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["CODIGO"]), 12);
                valCol += ";";
                //MATRICULA
                valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["MATRICULA"]), 11);
                valCol += ";";
                // The titular NIF is cut to 12 characters, then cleaned and cut again to 9 by
                // LimpiarNIF, and written twice in a row as two consecutive fields.
                string nifTitularValue = Utiles.Utilidades.Subcadena(Convert.ToString(row["NIF_TITULAR"]), 12);
                nifTitularValue = LimpiarNIF(nifTitularValue);
                valCol += nifTitularValue;
                valCol += ";";
                valCol += nifTitularValue;
                valCol += ";";
                string codigoArrendatarioValue = Utiles.Utilidades.Subcadena(Convert.ToString(row["CODIGO_ARRENDATARIO"]), 20);
                valCol += codigoArrendatarioValue;
                valCol += ";";
                valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["NOMBRE_ARRENDATARIO"]), 70);
                valCol += ";";

                DateTime fechaContrato = Convert.ToDateTime(row["FECHA_CONTRATO"]);
                valCol += fechaContrato.ToString("dd/MM/yyyy");
                valCol += ";";

                // PadLeft only adds characters and never shortens. For example, province "8"
                // becomes "08" and municipality "19" becomes "019", while longer values pass
                // through unchanged.
                valCol += Convert.ToString(row["PROVINCIA_CONTRATO"]).PadLeft(2,'0');
                valCol += ";";
                valCol += Convert.ToString(row["MUNICIPIO_CONTRATO"]).PadLeft(3, '0');
                valCol += ";";
                valCol += Convert.ToString(row["PROVINCIA_ORIGEN"]).PadLeft(2, '0');
                valCol += ";";
                valCol += Convert.ToString(row["MUNICIPIO_ORIGEN"]).PadLeft(3, '0');
                valCol += ";";
                valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["LUGAR_ORIGEN"]), 100);
                valCol += ";";

                DateTime fechaInicio = Convert.ToDateTime(row["FECHA_INICIO"]);
                string fechaInicioStr = fechaInicio.ToString("dd/MM/yyyy");
                DateTime horaSalida = Convert.ToDateTime(row["HORA_SALIDA"]);
                string horaSalidaStr = horaSalida.ToString("HH:mm");

                // Joins the start date and the departure time into one field without seconds, in
                // the same shape the DateTime setter of the newer export produces.
                valCol += fechaInicioStr + " " + horaSalidaStr;
                valCol += ";";

                valCol += Convert.ToString(row["PROVINCIA_DESTINO"]).PadLeft(2, '0');
                valCol += ";";
                valCol += Convert.ToString(row["MUNICIPIO_DESTINO"]).PadLeft(3, '0');
                valCol += ";";
                valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["LUGAR_DESTINO"]), 100);
                valCol += ";";

                DateTime fechaFin = Convert.ToDateTime(row["FECHA_FIN"]);
                string fechaFinStr = fechaFin.ToString("dd/MM/yyyy");
                valCol += fechaFinStr;

                string provOrigen = Convert.ToString(row["PROVINCIA_ORIGEN"]);
                string provDestino = Convert.ToString(row["PROVINCIA_DESTINO"]);
                string munOrigen = Convert.ToString(row["MUNICIPIO_ORIGEN"]);
                string munDestino = Convert.ToString(row["MUNICIPIO_DESTINO"]);

                bool excursionMasLejana = true;
                // The flag is set to true just above, so the destination province, municipality
                // and place are written again as the farthest place.
                if (excursionMasLejana)
                {
                    valCol += ";";
                    valCol += Convert.ToString(row["PROVINCIA_DESTINO"]).PadLeft(2, '0');
                    valCol += ";";
                    valCol += Convert.ToString(row["MUNICIPIO_DESTINO"]).PadLeft(3, '0');
                    valCol += ";";
                    valCol += Utiles.Utilidades.Subcadena(Convert.ToString(row["LUGAR_DESTINO"]), 100);
                }
                else
                    valCol += ";;;";

                // Cleaning runs on the whole joined line, semicolons included, after the fields
                // are assembled.
                valCol = Utiles.Utilidades.QuitarCaracteresEspeciales(valCol);

                valCol = valCol.Replace(Environment.NewLine, " ");

                // The first line is written without a leading NewLine and each later one with it,
                // so lines are separated without an empty first or last line.
                if (!firstRowCodigo) File.AppendAllText(ruta, Environment.NewLine + valCol); else { firstRowCodigo = false; File.AppendAllText(ruta, valCol); };
            }
            
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
                Process.Start(Path.GetDirectoryName(ruta));
        }
        /// <summary>
        /// Removes surrounding whitespace, inner spaces, hyphens and dots, then cuts the result to
        /// 9 characters. For example, "A-1.2 3" becomes "A123".
        /// </summary>
        private string LimpiarNIF(string nif)
        {
            nif = nif.Trim();
            nif = nif.Replace(" ", "");
            nif = nif.Replace("-", "");
            nif = nif.Replace(".", "");
            nif = Utiles.Utilidades.Subcadena(nif, 9);
            return nif;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first load runs here rather than in Load, so the wait form and any missing-vehicle
        /// warning appear over a form that is already visible.
        /// </summary>
        private void Frm_RegistroComunicacionVTC_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtnAbrirWebFomento_Click(object sender, EventArgs e)
        {
            // The address comes from the dynamic variable url_web_fomento and is opened with
            // Process.Start, just as the manual link is.
            string url = Utiles.Utilidades.GetDynVar("url_web_fomento");
            Process.Start(url);
        }
    }
}
