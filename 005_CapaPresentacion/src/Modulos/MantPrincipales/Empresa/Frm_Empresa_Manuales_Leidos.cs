/*
 * Lists manual records per personnel, with their read state, from
 * ConsultaEmpresaManual.ConsultaManuales. The list is filtered by company code, manual code and
 * the value of the type combo, and grouped by company name and then by description. The
 * constructor sets up the editors, the combo and the grid columns, and Load does the first fill.
 * Every filter change (manual search or clear, leaving or searching the company, changing the
 * combo) calls CargarDatos again. Two unbound image columns are derived from LEIDO. Clicking a
 * print cell prints that one record, a double-click opens the detail form, and the print button
 * builds a grouped report from a copy of the bound table.
 */
using Capa_Negocio;
using Capa_Presentacion.Properties;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa_Manuales_Leidos : XtraForm
    {
        public Frm_Empresa_Manuales_Leidos()
        {
            // The waiting form opened here is closed only in Load, after the first CargarDatos, so
            // it stays visible until the grid has been filled once.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Integer masks matter because CargarDatos and the lookup handlers call
            // Convert.ToInt32 on these boxes' Text.
            Utilidades.AplicarMascaraEntero(TxtCodManual);
            Utilidades.AplicarMascaraEntero(TxtCodEmpresa);

            // The manual code box is hidden and blocked, so its value only ever comes from the
            // FormBuscar search in BtBuscarManual_Click.
            Utilidades.BloquearTxt(TxtCodManual);
            Utilidades.BloquearTxt(TxtDesManual);
            Utilidades.BloquearTxt(TxtDescEmpresa);

            Utilidades.CargarComboConductorTipo(CboConductorTipo, ImgComboBox);
            AnadirColumnas();
        }
        /// <summary>
        /// Evento Form_Load del formulario
        /// </summary>
        private void Frm_Empresa_Manuales_Leidos_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Añade las diferentes columnas que tendrá el GridView
        /// </summary>
        private void AnadirColumnas()
        {
            // pos++ gives each column the next position in call order, from 0 for COD_MANUAL up to
            // 12 for BTN_IMPRIMIR.
            int pos = 0;
            Utilidades.AnadirColumna(gvManuales, "COD_MANUAL", string.Empty, pos++, 50, false);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_MANUAL", Utilidades.Traducir("tManual"), pos++, 100, false);
            
            Utilidades.AnadirColumna(gvManuales, "COD_CONDUCTOR_TIPO", Utilidades.Traducir("tConductorTipo"), pos++, 50, false);
            Utilidades.AnadirColumna(gvManuales, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), pos++, 50, false);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_EMPRESA", Utilidades.Traducir("tNombreEmpresa"), pos++, 100);
            Utilidades.AnadirColumna(gvManuales, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 100);
            Utilidades.AnadirColumnaFecha(gvManuales, "FECHA_LEIDO", Utilidades.Traducir("tFecha"), pos++, 80);
            
            Utilidades.AnadirColumna(gvManuales, "LEIDO", Utilidades.Traducir("tLeido"), pos++, 20, false);
            // IMG_LEIDO and BTN_IMPRIMIR have no data in the query result;
            // GvManuales_CustomUnboundColumnData supplies their values.
            Utilidades.AnadirColumnaImagen(gvManuales, "IMG_LEIDO", Utilidades.Traducir("tLeido"), pos++, 20);
            Utilidades.AnadirColumna(gvManuales, "COD_CONDUCTOR", Utilidades.Traducir("tCodPersonal"), pos++, 50);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_PERSONAL", Utilidades.Traducir("tPersonal"), pos++, 100);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_CONDUCTOR_TIPO", Utilidades.Traducir("tConductorTipo"), pos++, 100);

            Utilidades.AnadirColumnaImagen(gvManuales, "BTN_IMPRIMIR", Utilidades.Traducir("tImprimir"), pos++, 20);

            gvManuales.CustomUnboundColumnData += GvManuales_CustomUnboundColumnData;
            gvManuales.RowCellClick += GvManuales_RowCellClick;

            // Rows are grouped by company and then by description inside it; CargarDatos expands
            // all groups after each reload.
            gvManuales.Columns["NOMBRE_EMPRESA"].GroupIndex = 0;
            gvManuales.Columns["DESCRIPCION"].GroupIndex = 1;

            GridManuales.DoubleClick += GridManuales_DoubleClick;
        }

        private void GvManuales_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The event gives a list source index rather than a row handle, so LEIDO is read with
            // GetListSourceRowCellValue. A row with LEIDO true shows the ok image, and any other
            // value shows the close image.
            if (e.Column.FieldName == "IMG_LEIDO")
            {
                bool leido = Convert.ToBoolean(gvManuales.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));
                if (leido)
                    e.Value = ImgColumnas.Images["ok_16px.png"];
                else
                    e.Value = ImgColumnas.Images["close_16px.png"];
            }
            else if (e.Column.FieldName == "BTN_IMPRIMIR")
            {
                bool leido = Convert.ToBoolean(gvManuales.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));
                // Unread rows get no value here, so their print cell stays empty and
                // GvManuales_RowCellClick ignores clicks on it.
                if (leido)
                    e.Value = ImgColumnas.Images["print_16px.png"];
            }
        }

        private void GvManuales_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string NombreCol = e.Column.Name;
            // Printing fires only when the clicked print cell holds an image, which means the
            // row's LEIDO is true.
            if (NombreCol.Contains("BTN_IMPRIMIR"))
            {
                if (e.CellValue != null)
                    ImprimirUnManualLeido();
            }
        }

        private void ImprimirUnManualLeido()
        {
            // Prints only when exactly one valid row is selected. It reads the three codes from
            // that selected row, and the report returned by Impresion.ImprimirManualLeido is shown
            // in a modal Frm_Report.
            if (gvManuales.RowCount == 0) return;
            if (gvManuales.SelectedRowsCount != 1) return;
            int[] selRows = gvManuales.GetSelectedRows();
            if (selRows.Length != 1) return; //SOLO IMPRIME UN REGISTRO 1 A 1
            if (selRows[0] == GridControl.InvalidRowHandle) return;

            //CARGO EL REGISTRO
            int CodEmpresa = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_EMPRESA"));
            int CodConductor = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_CONDUCTOR"));
            int CodManual = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_MANUAL"));

            string report = new Impresion().ImprimirManualLeido(CodEmpresa, CodConductor, CodManual);
            Frm_Report r = new Frm_Report(report);
            r.ShowDialog();
        }
        private void GridManuales_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvManuales.GetSelectedRows();
            if (selRows.Length != 1) return;
            if (selRows[0] == GridControl.InvalidRowHandle) return;
            // Group rows have no record cells, so a double-click on a group header does nothing.
            if (gvManuales.IsGroupRow(selRows[0])) return;

            int CodManual = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_MANUAL"));
            int CodEmpresa = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_EMPRESA"));
            int CodConductor = Convert.ToInt32(gvManuales.GetRowCellValue(selRows[0], "COD_CONDUCTOR"));

            Frm_Empresa_ManualConductor frm = new Frm_Empresa_ManualConductor(CodEmpresa, CodManual, CodConductor);
            frm.ShowDialog();
            // Reloads after the modal detail form closes so that changes made there appear;
            // CargarDatos refocuses the same row handle.
            CargarDatos();
        }

        /// <summary>
        /// Metodo que carga los datos del resultado de la consulta
        /// </summary>
        private void CargarDatos()
        {
            ConsultaEmpresaManual consulta = new ConsultaEmpresaManual();

            // The focused row handle is saved before rebinding and restored afterwards. If the
            // grid is empty it stays 0. If the rows changed, the same handle may land on a
            // different record.
            int pos = 0;
            if (gvManuales.RowCount > 0)
                pos = gvManuales.FocusedRowHandle;

            //parametros de busqueda
            int CboConductorTipoValue = 0;
            // Any filter that is left empty is passed to ConsultaManuales as 0.
            int CodEmpresa = 0, CodManual = 0;
            if (CboConductorTipo.EditValue != null)
                CboConductorTipoValue = Convert.ToInt32(CboConductorTipo.EditValue);
            if (!string.IsNullOrEmpty(TxtCodEmpresa.Text)) CodEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);
            if (!string.IsNullOrEmpty(TxtCodManual.Text)) CodManual = Convert.ToInt32(TxtCodManual.Text);

            try
            {
                // If the query throws, the error message is shown and the grid keeps its previous
                // data source.
                DataTable dt = consulta.ConsultaManuales(CodEmpresa, CboConductorTipoValue, CodManual);
                GridManuales.DataSource = dt;
                gvManuales.ExpandAllGroups();
                GridManuales_PosicionarRegistro(pos);
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", ex.Message, Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Actualiza el dataset de las vistas y se reposiciona en donde viene por parametro
        /// </summary>
        /// <param name="id">Posición en la que volverá a posicionarse</param>
        private void GridManuales_PosicionarRegistro(int id)
        {
            gvManuales.FocusedRowHandle = id;
            this.gvManuales.Focus();
        }


        #region botones de busqueda
        private void BtBuscarManual_Click(object sender, EventArgs e)
        {
            // FormBuscar fills the hidden code and the description. If a code results and exists,
            // the company boxes are set to that manual's company, so the company filter matches
            // the chosen manual.
            Utilidades.FormBuscar(TxtCodManual, TxtDesManual, "EMPRESA_MANUAL");
            if (!string.IsNullOrEmpty(TxtCodManual.Text))
            {
                ConsultaEmpresaManual con_manual = new ConsultaEmpresaManual();

                if (con_manual.Existe(Convert.ToInt32(TxtCodManual.Text)))
                {
                    EmpresaManual manual = con_manual.CargarFichaEmpresa(Convert.ToInt32(TxtCodManual.Text), this.TxtDesManual.Text);

                    //AL SELECCINONAR MANUAL, SELECCIONO EMPRESA
                    Capa_Negocio.Empresa empresa = new ConsultaEmpresa().CargarFicha(manual.COD_EMPRESA);
                    TxtCodEmpresa.Text = Convert.ToString(empresa.COD_EMPRESA);
                    TxtDescEmpresa.Text = empresa.NOMBRE;
                }
            }
            // The reload runs even when the search left the code empty.
            CargarDatos();
        }
        private void BtBorrarManual_Click(object sender, EventArgs e)
        {
            this.TxtCodManual.Text = string.Empty;
            this.TxtDesManual.Text = string.Empty;
            CargarDatos();
        }

        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            // For a known code, the company name is loaded. For an unknown code, an alert is shown
            // and the name is cleared, but the code stays in the box and is still used as a
            // filter.
            if (!string.IsNullOrEmpty(this.TxtCodEmpresa.Text))
            {
                int CodEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);
                ConsultaEmpresa con = new ConsultaEmpresa();

                //Busco el registro introducido. En caso de existir el registro, lo cargo.
                if (con.Existe(CodEmpresa))
                {
                    Capa_Negocio.Empresa ficha = con.CargarFicha(CodEmpresa);
                    this.TxtDescEmpresa.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    this.TxtDescEmpresa.Text = string.Empty;
                }
            }
            else
            {
                // Clearing the company code also clears the manual filter, because
                // BtBuscarManual_Click ties the manual to its company.
                this.TxtDescEmpresa.Text = string.Empty;
                this.TxtCodManual.Text = string.Empty;
                this.TxtDesManual.Text = string.Empty;
            }
            CargarDatos();
        }

        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e) //BUSCAR
        {
            // F3 opens the same company search as the button.
            if (e.KeyCode == Keys.F3)
            {
                BuscarEmpresa();
            }

        }
        private void BtBuscarEmpresa_Click(object sender, EventArgs e) //BUSCAR
        {
            BuscarEmpresa();
        }
        private void BuscarEmpresa()
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
            CargarDatos();
        }
        private void CboConductorTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // If the annotation dialog is cancelled, no report is built.
            if (frm.cancelado)
                return;
            string anotacion = frm.texto;

            // The bound table is copied so that adding the TITULO column does not change the
            // DataTable behind the grid.
            DataTable dtManuales = (GridManuales.DataSource as DataTable).Copy(); //tabla para imprimir
            dtManuales.Columns.Add("TITULO", typeof(System.String));
            foreach (DataRow lector in dtManuales.Rows)
            {
                // The title joins description and company. For example, DESCRIPCION "A" and
                // NOMBRE_EMPRESA "B" give "A - B". A DBNull value adds an empty string.
                string titulo = lector["DESCRIPCION"]?.ToString() + " - " + lector["NOMBRE_EMPRESA"]?.ToString();
                lector["TITULO"] = Convert.ToString(titulo);
            }

            // Each comma-separated entry pairs a field of dtManuales with the translation key for
            // its report header.
            string cab_columnas = "COD_CONDUCTOR:tCodigo,NOMBRE_PERSONAL:tNombre,NOMBRE_CONDUCTOR_TIPO:tConductorTipo,FECHA_LEIDO:tFechaLeido";
            string ImpTestRealizado = new Impresion().ImpresionDataTable(dtManuales, Utilidades.Traducir("tManuales"), cab_columnas, "TITULO,COD_CONDUCTOR", "TITULO", "", anotacion);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmReport = new Frm_Report(ImpTestRealizado);
            frmReport.ShowDialog();
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
