/*
 * Lists claims in a paged grid whose rows come from ConsultaSiniestro, filtered through a
 * Frm_Siniestro_Filtro dialog that is created when the form loads. Filter values travel both ways.
 * Text typed in the grid's auto-filter row is copied into the dialog's controls by
 * Base_AsignarFiltros, and Base_RecuperarFiltros writes the dialog's state back into that row
 * after each reload. Image columns are computed per row from hidden data columns. The print
 * utilities fetch every matching row, add a yes/no damage column, and hand the table to Impresion
 * for a report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Capa_Presentacion.Base;
using Capa_Presentacion.Modulos;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Siniestros;
using Capa_Presentacion.Modulos.Estadisticas;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public class Frm_Siniestro_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Holds the filter state shared by every query, print and filter-sync method here. It
        /// stays null until the Load handler creates it, so none of those methods can run before
        /// the form has loaded.
        /// </summary>
        public Frm_Siniestro_Filtro FrmFiltro; 
        /// <summary>
        /// Designer container; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public Frm_Siniestro_Grid()
        {
            InitializeComponent();
            Tag = "tSiniestros";
            Utilidades.AplicarIdiomaFormulario(this);
            // Key column used by the base grid to identify the current record, matching the
            // COD_SINIESTRO value that _RegistroActual is set to after editing or deleting.
            _columnaID = "COD_SINIESTRO";
            // Comma-separated "field:translationKey" pairs used for printing. DANYOS_DISPLAY is
            // not returned by the query; the three print methods add it to the table before
            // calling Impresion.
            camposExportacion = "COD_SINIESTRO:tCodigo,REFERENCIA:tReferencia,FECHA:tFecha,GRAVEDAD_DESC:tGravedad,DESC_SITUACION:tSituacion,DESC_IMPUTACION:tImputacion,DESCRIPCION:tDescripcion,DANYOS_DISPLAY:tDanos,MATRICULA:tMatricula,NOMBRE_CONDUCTOR:tConductor";
            // Each of these eight columns has a matching branch in Base_AsignarFiltros and
            // Base_RecuperarFiltros, so a column added here also needs branches there.
            ColumnasFiltrables = new List<string>()
            {
                "COD_SINIESTRO", "DESC_SITUACION", "REFERENCIA", "FECHA", "MATRICULA", "NOMBRE_CONDUCTOR", "DESC_IMPUTACION", "CAUSA_DESCRIPCION"
            };
            // The last argument of each AnadirUtilidad call is the name of a public method below,
            // so renaming one of those methods means changing the string here too.
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 1, "Imprimir");//Indicamos el nombre del método a ejecutar cuando haya un click
            AnadirUtilidad("Utilidades", "ImprimirConductor", "tImprimirPorConductor", 1, "ImprimirConductor");//Indicamos el nombre del método a ejecutar cuando haya un click
            AnadirUtilidad("Utilidades", "ImprimirVehiculo", "tImprimirPorVehiculo", 1, "ImprimirVehiculo");//Indicamos el nombre del método a ejecutar cuando haya un click            
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");//Indicamos el nombre del método a ejecutar cuando haya un click
            AnadirUtilidad("Utilidades", "VerDocumentacionRelacionada", "tVerDocumentacionRelacionada", 1, "VerDocumentacionRelacionada");
            AnadirUtilidad("Utilidades", "SiniestroCausa", "tCausas", 1, "SiniestroCausa");
            AnadirUtilidad("Utilidades", "Estadisticas", "tEstadisticas", 1, "Estadisticas");
            Load += Frm_Siniestro_Grid_Load;
            KeyDown += Frm_Siniestro_Grid_KeyDown;
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Supplies values for the unbound image columns. GetListSourceRowCellValue reads by
        /// data-source row index, so the lookups still work when the grid is sorted or grouped, and
        /// they can read SITUACION and IMPUTACION even though no grid column is added for them.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_GRAVEDAD")
            {
                String sGravedad = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "GRAVEDAD"));
                // Three GRAVEDAD codes each map to a fixed image index; any other value, including
                // null, yields no image.
                if (sGravedad == "MG") e.Value = ImgEstados.Images[10];
                else if (sGravedad == "L") e.Value = ImgEstados.Images[8];
                else if (sGravedad == "G") e.Value = ImgEstados.Images[9];
                else e.Value = null;
            }
            if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                String iNumDocs = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DOCUMENTOS"));
                // An empty count, or one of 0 or less, leaves the cell unset. For example, "3"
                // converts to 3 and shows the document image.
                if (!string.IsNullOrEmpty(iNumDocs) && Convert.ToInt32(iNumDocs) > 0)
                {
                    e.Value = ImgEstados.Images[24];
                }
            }
            // This branch and the next one match on the column's Name rather than its FieldName.
            // SITUACION "A" and "C" and IMPUTACION "P" and "C" pick different images from
            // ImgSiniestros; other values leave the cell empty.
            if (e.Column.Name == "colIMG_SITUACION")
            {
                var otemp = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "SITUACION");
                if (otemp != null && otemp != DBNull.Value && otemp.ToString().Length > 0 && otemp.ToString() == "A")
                {
                    e.Value = ImgSiniestros.Images[1];
                }
                else if (otemp != null && otemp != DBNull.Value && otemp.ToString().Length > 0 && otemp.ToString() == "C")
                {
                    e.Value = ImgSiniestros.Images[0];
                }
            }
            if (e.Column.Name == "colIMG_IMPUTACION")
            {
                var otemp = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMPUTACION");
                if (otemp != null && otemp != DBNull.Value && otemp.ToString().Length > 0 && otemp.ToString() == "P")
                {
                    e.Value = ImgSiniestros.Images[2];
                }
                else if (otemp != null && otemp != DBNull.Value && otemp.ToString().Length > 0 && otemp.ToString() == "C")
                {
                    e.Value = ImgSiniestros.Images[3];
                }
            }
            if (e.Column.FieldName == "IMG_DANOS")
            {
                var otemp = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "DANYOS");
                // DANYOS is converted with Convert.ToBoolean, so a stored true (or 1) shows the
                // damage image, while false, DBNull or an empty value shows nothing.
                if (otemp != null && otemp != DBNull.Value && otemp.ToString().Length > 0 && Convert.ToBoolean(otemp))
                {
                    e.Value = ImgSiniestros.Images[4];
                }
            }
        }

        /// <summary>
        /// Creates the filter dialog before CargarDatos, because CargarDatos reads
        /// FrmFiltro.Filtros. It then shows the paging and filter buttons and loads the first page.
        /// </summary>
        private void Frm_Siniestro_Grid_Load(object sender, EventArgs e)
        {
            FrmFiltro = new Frm_Siniestro_Filtro();

            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            CargarDatos();
        }
        /// <summary>
        /// Order matters here. The offset goes back to the first page, the filters are reset before
        /// the query so it runs unfiltered, and the auto-filter row is re-synced last so its cells
        /// are cleared to match.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// iPos++ gives the visible columns consecutive positions: IMG_GRAVEDAD gets 0,
        /// IMG_DOCUMENTO 1, COD_SINIESTRO 2, and so on.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Int32 iPos = 0;
            // DANYOS, GRAVEDAD and NUM_DOCUMENTOS are added with zero width and hidden, so their
            // values are in the view for the unbound image handler without being shown.
            Utilidades.AnadirColumna(gvConsulta, "DANYOS", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "GRAVEDAD", String.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "NUM_DOCUMENTOS", String.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_GRAVEDAD", Utilidades.Traducir("tGravedad"), iPos++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DOCUMENTO", Utilidades.Traducir("tDocumento"), iPos++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_SINIESTRO", Utilidades.Traducir("tCodigo"), iPos++, 65);
            Utilidades.AnadirColumna(gvConsulta, "DESC_SITUACION", Utilidades.Traducir("tSituacion"), iPos++, 80);
            Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), iPos++, 100);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), iPos++, 80);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_SITUACION", Utilidades.Traducir("tSituacion"), iPos++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_IMPUTACION", Utilidades.Traducir("tImputacion"), iPos++, 20);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iPos++, 150);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DANOS", Utilidades.Traducir("tDanos"), iPos++, 20);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), iPos++, 70);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), iPos++, 70);
            Utilidades.AnadirColumna(gvConsulta, "DESC_IMPUTACION", Utilidades.Traducir("tImputacion"), iPos++, 70);
            Utilidades.AnadirColumna(gvConsulta, "CAUSA_DESCRIPCION", Utilidades.Traducir("tCausas"), iPos++, 70);
        }

        /// <summary>
        /// Only a code above -1 from the new-claim dialog becomes the current record; otherwise the
        /// previous current record is kept for the refresh.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Siniestro oFrmSiniestro = new Frm_Siniestro();
            oFrmSiniestro.ShowDialog();
            if (oFrmSiniestro.CodSiniestro > -1)
            {
                _RegistroActual = oFrmSiniestro.CodSiniestro;
            }
            Refrescar();
        }
        /// <summary>
        /// Counts every row matching the filters for the record label and paging, then loads just
        /// one block of iBloqueRegistros rows starting at iOffset, newest code first. The waiting
        /// form is closed on both the success and the error path.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaSiniestro oConsultaSiniestro = new ConsultaSiniestro();
                iNumTotalRegistros = oConsultaSiniestro.ContarRegistros(FrmFiltro.Filtros);
                gridControlConsulta.DataSource = oConsultaSiniestro.ConsultaGrid(FrmFiltro.Filtros, "S.COD_SINIESTRO", "DESC", iOffset, iBloqueRegistros, false);
                Utilidades.CerrarWaitingForm();
            }
            catch (Exception)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "M0008", Uc_MessageBox.Tipo.Error);
            }
        }

        #region GRID

        /// <summary>
        /// Acts only when exactly one row is selected, and ignores the auto-filter row. After the
        /// dialog closes, the current record is taken from the dialog's CodSiniestro so the refresh
        /// can return to it.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = gridConsulta.GetSelectedRows();

                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;

                int iCodSiniestro = Convert.ToInt32(gvConsulta.GetRowCellValue(rows[0], "COD_SINIESTRO"));
                _RegistroActual = iCodSiniestro;
                Frm_Siniestro oFrmSiniestro = new Frm_Siniestro(iCodSiniestro);
                oFrmSiniestro.ShowDialog();
                _RegistroActual = oFrmSiniestro.CodSiniestro;
                Refrescar();
            }
        }
        /// <summary>
        /// Delete's result decides the outcome: -1 shows the cannot-delete message, and 1 shows the
        /// deleted message and refreshes. Any other value does nothing visible.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = gridConsulta.GetSelectedRows();

                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;

                int iCodSiniestro = Convert.ToInt32(gvConsulta.GetRowCellValue(rows[0], "COD_SINIESTRO"));
                _RegistroActual = iCodSiniestro;
                Capa_Negocio.Siniestro oRegistro = new Capa_Negocio.Siniestro();
                oRegistro.COD_SINIESTRO = iCodSiniestro;
                int resultado = oRegistro.Delete();
                if (resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Fills the export grid with every matching row (offset 0, Int32.MaxValue rows) instead of
        /// the current page. A failure is stored in sErrorAlCargar rather than shown here.
        /// </summary>
        protected override void Base_Exportar()
        {
            try
            {
                ConsultaSiniestro oConsulta = new ConsultaSiniestro();
                gridControlExport.DataSource = oConsulta.ConsultaGrid(FrmFiltro.Filtros, "S.COD_SINIESTRO", "DESC", 0, Int32.MaxValue, false);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Asks for optional annotation text first and stops if that dialog is cancelled. It then
        /// loads every matching row, not only the visible page, and prints them ordered by code
        /// descending.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado)
                return;
            string textoImp = frm.texto;

            Utilidades.MostrarWaitingForm();
            ConsultaSiniestro oConsultaSiniestro = new ConsultaSiniestro();

            DataTable dt = oConsultaSiniestro.ConsultaGrid(FrmFiltro.Filtros, "S.COD_SINIESTRO", "DESC", 0, Int32.MaxValue, false);

            dt.Columns.Add("DANYOS_DISPLAY", typeof(string));
            // DANYOS equal to 1 becomes the translated "yes". Any other value, including DBNull or
            // 0, becomes "no", so every row gets a display value for the print field list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["DANYOS"] != DBNull.Value && Convert.ToInt32(dt.Rows[i]["DANYOS"]) == 1)
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tSi");
                }
                else
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tNo");
                }
            }
            
            Impresion oImpresion = new Impresion();
            string sImpreso = oImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tSiniestros"), camposExportacion, "COD_SINIESTRO DESC", string.Empty, string.Empty, textoImp);

            Utilidades.CerrarWaitingForm();
            Frm_Report oReport = new Frm_Report(sImpreso);
            oReport.ShowDialog();
        }

        /// <summary>
        /// Same flow as Imprimir, except the report is ordered by driver name and then by code
        /// descending, with NOMBRE_CONDUCTOR passed as Impresion's extra column argument.
        /// </summary>
        public void ImprimirConductor()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado)
                return;
            string textoImp = frm.texto;

            Utilidades.MostrarWaitingForm();
            ConsultaSiniestro oConsultaSiniestro = new ConsultaSiniestro();

            DataTable dt = oConsultaSiniestro.ConsultaGrid(FrmFiltro.Filtros, "S.COD_SINIESTRO", "DESC", 0, Int32.MaxValue, false);

            dt.Columns.Add("DANYOS_DISPLAY", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["DANYOS"] != DBNull.Value && Convert.ToInt32(dt.Rows[i]["DANYOS"]) == 1)
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tSi");
                }
                else
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tNo");
                }
            }
            
            Impresion oImpresion = new Impresion();
            string sImpreso = oImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tSiniestros"), camposExportacion, "NOMBRE_CONDUCTOR ASC, COD_SINIESTRO DESC", "NOMBRE_CONDUCTOR", string.Empty, textoImp);

            Utilidades.CerrarWaitingForm();
            Frm_Report oReport = new Frm_Report(sImpreso);
            oReport.ShowDialog();
        }

        /// <summary>
        /// Same flow as Imprimir, except the report is ordered by plate and then by code
        /// descending, with MATRICULA passed as Impresion's extra column argument.
        /// </summary>
        public void ImprimirVehiculo()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado)
                return;
            string textoImp = frm.texto;

            Utilidades.MostrarWaitingForm();
            ConsultaSiniestro oConsultaSiniestro = new ConsultaSiniestro();

            DataTable dt = oConsultaSiniestro.ConsultaGrid(FrmFiltro.Filtros, "S.COD_SINIESTRO", "DESC", 0, Int32.MaxValue, false);

            dt.Columns.Add("DANYOS_DISPLAY", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["DANYOS"] != DBNull.Value && Convert.ToInt32(dt.Rows[i]["DANYOS"]) == 1)
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tSi");
                }
                else
                {
                    dt.Rows[i]["DANYOS_DISPLAY"] = Utilidades.Traducir("tNo");
                }
            }
            
            Impresion oImpresion = new Impresion();
            string sImpreso = oImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tSiniestros"), camposExportacion, "MATRICULA ASC, COD_SINIESTRO DESC", "MATRICULA", string.Empty, textoImp);

            Utilidades.CerrarWaitingForm();
            Frm_Report oReport = new Frm_Report(sImpreso);
            oReport.ShowDialog();
        }

        /// <summary>
        /// Copies one auto-filter cell into the matching control of the filter dialog. The dialog
        /// then recounts records, and this recount also happens for columns without a branch.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            Int32 iPosGrid = GridControl.AutoFilterRowHandle;
            Int32 iValorParseado;
            DateTime parsedValue;
            string temp = Convert.ToString(Valor);

            if (Columna == "COD_SINIESTRO")
            {
                // Empty text or a valid Int32 is accepted. For example, "12a" fails to parse, so
                // an error is shown and the auto-filter cell is cleared instead.
                if (temp.Length == 0 || Int32.TryParse(temp, out iValorParseado))
                {
                    FrmFiltro.TxtCodigo.Text = temp;
                }
                else if (temp.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iPosGrid, "COD_SINIESTRO", string.Empty);
                }
            }
            else if (Columna == "DESC_SITUACION")
            {
                Utilidades.SeleccionarItemComboPorDescripcion(FrmFiltro.CboSituacion, temp);
            }
            else if (Columna == "REFERENCIA")
                FrmFiltro.TxtReferencia.Text = temp;
            else if (Columna == "FECHA")
            {
                // A single typed date is written to both the start and end fields, so the filter
                // covers just that one date. Text that does not parse as a date is rejected and
                // the cell is cleared.
                if (temp.Length == 0 || DateTime.TryParse(temp, out parsedValue))
                {
                    FrmFiltro.TxtFechaIni.Text = temp;
                    FrmFiltro.TxtFechaFin.Text = temp;
                }
                else if (temp.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iPosGrid, "FECHA", string.Empty);
                }
            }
            else if (Columna == "MATRICULA")
                FrmFiltro.TxtMatricula.Text = temp;
            else if (Columna == "NOMBRE_CONDUCTOR")
                FrmFiltro.TxtNombre.Text = temp;
            else if (Columna == "DESC_IMPUTACION")
            {
                Utilidades.SeleccionarItemComboPorDescripcion(FrmFiltro.CboImputacion, temp);
            }
            else if (Columna == "CAUSA_DESCRIPCION")
            {
                Utilidades.SeleccionarItemComboPorDescripcion(FrmFiltro.CboCausa, temp);
            }
            FrmFiltro.ContarRegistros();
        }
        /// <summary>
        /// Mirrors the dialog's state into the auto-filter row after a reload. A combo with no
        /// selection (SelectedIndex -1) writes an empty string, so a stale description is not left
        /// in the row.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            Int32 iPosGrid = GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(iPosGrid, "COD_SINIESTRO", FrmFiltro.TxtCodigo.Text);

            if (FrmFiltro.CboSituacion.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iPosGrid, "DESC_SITUACION", FrmFiltro.CboSituacion.Text);
            }
            else
                gvConsulta.SetRowCellValue(iPosGrid, "DESC_SITUACION", string.Empty);

            gvConsulta.SetRowCellValue(iPosGrid, "REFERENCIA", FrmFiltro.TxtReferencia.Text);
            if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime && FrmFiltro.TxtFechaIni.Text == string.Empty)
            {
                gvConsulta.SetRowCellValue(iPosGrid, "FECHA", FrmFiltro.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(iPosGrid, "MATRICULA", FrmFiltro.TxtMatricula.Text);
            gvConsulta.SetRowCellValue(iPosGrid, "NOMBRE_CONDUCTOR", FrmFiltro.TxtNombre.Text);
            
            if (FrmFiltro.CboImputacion.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iPosGrid, "DESC_IMPUTACION", FrmFiltro.CboImputacion.Text);
            }
            else
                gvConsulta.SetRowCellValue(iPosGrid, "DESC_IMPUTACION", string.Empty);

            if (FrmFiltro.CboCausa.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iPosGrid, "CAUSA_DESCRIPCION", FrmFiltro.CboCausa.Text);
            }
            else
                gvConsulta.SetRowCellValue(iPosGrid, "CAUSA_DESCRIPCION", string.Empty);
        }
        /// <summary>
        /// Reloads only when the dialog closes with EstadoCierre 1. In that case paging restarts at
        /// the first block, because the old offset may be past the end of the new result set.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            if (FrmFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// F3 opens the filter dialog, the same path as the filter button, and Escape closes the
        /// form.
        /// </summary>
        private void Frm_Siniestro_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion
        public void VerDocumentacionRelacionada()
        {
            Frm_Sinietro_Pantalla_Documentos oFrm = new Frm_Sinietro_Pantalla_Documentos();
            oFrm.ShowDialog();
        }
        
        /// <summary>
        /// Keeps a single instance of the causes grid. It opens it as a child of this form's MDI
        /// parent, or brings the existing instance forward.
        /// </summary>
        public void SiniestroCausa()
        {
            if (!Utilidades.FormAbierto("Frm_Siniestro_Causa_Grid", this))
            {
                Frm_Siniestro_Causa_Grid oFrm = new Frm_Siniestro_Causa_Grid();
                oFrm.MdiParent = ParentForm;
                oFrm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Siniestro_Causa_Grid", this);
        }

        /// <summary>
        /// Keeps a single statistics window. A new one is limited to the "NodoSiniestro" node and
        /// is both owned by and an MDI child of this form's parent.
        /// </summary>
        public void Estadisticas()
        {
            if (!Utilidades.FormAbierto("Frm_Estadisticas", this))
            {
                Frm_Estadisticas oFrm = new Frm_Estadisticas();
                oFrm.UnicoNodoVisible = "NodoSiniestro";
                oFrm.Owner = ParentForm;
                oFrm.MdiParent = ParentForm;
                oFrm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Estadisticas", this);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only if it was created,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "Frm_Siniestro_Grid";
        }
    }
}
