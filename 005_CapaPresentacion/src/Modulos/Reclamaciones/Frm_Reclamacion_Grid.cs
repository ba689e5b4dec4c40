/*
 * Shows claims in a paged DevExpress grid whose rows come from ConsultaReclamacion. Each query
 * uses the filters held by a Frm_Reclamacion_Filtro dialog plus the current sort field, direction,
 * offset and block size. The dialog is created on Load and holds the shared filter state.
 * MostrarFiltro (also reached with F3) edits it through the dialog, Base_AsignarFiltros edits it
 * from the grid's auto-filter row, and Base_RecuperarFiltros copies it back into that row so both
 * stay in step. New, open and delete actions use Frm_Reclamacion or Reclamacion.Delete and then
 * refresh, while Listado prints every matching row.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Base;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Created in the Load handler, so anything reading Filtros or its text boxes needs Load to
        /// have run first.
        /// </summary>
        private Frm_Reclamacion_Filtro FrmFiltro;

        public Frm_Reclamacion_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // COD_RECLAMACION is the column Base_AbrirFicha and Base_Eliminar read to get the
            // selected record's ID.
            _columnaID = "COD_RECLAMACION";
            sCodAyuda = "reclamaciones";
            // The sort field and direction are passed to ConsultaGrid, so rows start newest date
            // first.
            campoOrden = "FECHA";
            dirOrden = "DESC";
            camposExportacion = string.Empty;
            camposOrden.Add("FECHA");

            // These are the same columns Base_AsignarFiltros maps onto the filter dialog's fields.
            ColumnasFiltrables = new List<string> { "COD_RECLAMACION", "FECHA", "RECLAMANTE_NOMBRE", "LIBRO" };

            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument matches the public Listado method below.
            AnadirUtilidad("UTILIDADES", "Listado", "tImprimir", 0, "Listado");

            gvConsulta.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            this.Load += new EventHandler(Frm_Reclamacion_Grid_Load);
            this.KeyDown += Frm_Reclamacion_Grid_KeyDown;
        }

        private void Frm_Reclamacion_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }

        private void Frm_Reclamacion_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // The dialog must exist before CargarDatos, which reads FrmFiltro.Filtros.
            FrmFiltro = new Frm_Reclamacion_Filtro();
            FrmFiltro.ContarRegistros();
            CargarDatos();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Going back to offset 0 restarts paging from the first block. After the filters are
            // reset and the data reloaded, the now empty values are written back into the
            // auto-filter row.
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // ESTADO is added with zero width and false as its last argument. Its value feeds the
            // IMG_ESTADO image column below.
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION", Utilidades.Traducir("tCodigo"), 10, 80);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 20, 80);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tEstado"), 30, 20);
            Utilidades.AnadirColumna(gvConsulta, "RECLAMANTE_NOMBRE", Utilidades.Traducir("tNombre"), 40, 120);
            Utilidades.AnadirColumna(gvConsulta, "MOTIVO", Utilidades.Traducir("tMotivo"), 50, 120);
            Utilidades.AnadirColumna(gvConsulta, "LIBRO", Utilidades.Traducir("tLibro"), 60, 80);
            Utilidades.AnadirColumna(gvConsulta, "HOJA", Utilidades.Traducir("tHoja"), 70, 80);

            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // IMG_ESTADO has no data of its own, so its cell is built from the row's ESTADO value.
            // For example, "C" gives image 8, while an empty or any other value gives image 10.
            if (e.Column.Name == "colIMG_ESTADO")
            {
                object oValue = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (oValue.ToString().Length > 0 && Convert.ToString(oValue) == "C")
                {
                    e.Value = ImgEstados.Images[8];
                }
                else
                {
                    e.Value = ImgEstados.Images[10];
                }
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaReclamacion cReclamacion = new ConsultaReclamacion();
                // The total count and the data block use the same Filters object. The block is the
                // iBloqueRegistros rows from iOffset, in campoOrden/dirOrden order.
                iNumTotalRegistros = cReclamacion.Contar(FrmFiltro.Filtros);
                gridControlConsulta.DataSource = cReclamacion.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
            }
            catch (Exception)
            {
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Reclamacion FrmNew = new Frm_Reclamacion();
            FrmNew.ShowDialog();
            // After the dialog closes, the code of the claim it handled becomes the current record
            // before the grid refreshes.
            _RegistroActual = FrmNew.CodReclamacion;
            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] SelectedRowHandles = gridConsulta.GetSelectedRows();

                // The auto-filter row holds filter text, not a claim, so opening it is skipped.
                if (SelectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

                _RegistroActual = Convert.ToInt32(gridConsulta.GetRowCellValue(SelectedRowHandles[0], _columnaID));

                Frm_Reclamacion Frm = new Frm_Reclamacion(Convert.ToInt32(_RegistroActual));
                Frm.ShowDialog();
                Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iRes;
                int[] SelectedRowHandles = gridConsulta.GetSelectedRows();
                Int32 iID = Convert.ToInt32(gridConsulta.GetRowCellValue(SelectedRowHandles[0], _columnaID));
                _RegistroActual = iID;
                Reclamacion ObjetoReclamacion = new Reclamacion();
                ObjetoReclamacion.COD_RECLAMACION = iID;
                iRes = ObjetoReclamacion.Delete();

                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes. Any other value shows nothing.
                if (iRes == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iRes == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            // Data reloads from the first block only when estadoCierre is 1.
            if (FrmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        protected override void Base_RecuperarFiltros()
        {
            int iRowHandle = GridControl.AutoFilterRowHandle;

            // A single filter cell can show only one date, so FECHA is filled only when the start
            // and end dates are equal.
            if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(iRowHandle, "FECHA", FrmFiltro.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(iRowHandle, "COD_RECLAMACION", FrmFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "RECLAMANTE_NOMBRE", FrmFiltro.TxtNombre.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "LIBRO", FrmFiltro.TxtLibro.Text);
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int iRowHandle = GridControl.AutoFilterRowHandle;
            DateTime dTemp;
            string sValor = Convert.ToString(Valor);

            if (Columna == "FECHA")
            {
                // An empty or parseable value sets both start and end to it, making a one-day
                // range (or clearing the range). Text that does not parse raises an alert and
                // blanks the FECHA filter cell.
                if ((sValor.Length == 0) || (DateTime.TryParse(sValor, out dTemp)))
                {
                    FrmFiltro.TxtFechaIni.Text = sValor;
                    FrmFiltro.TxtFechaFin.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iRowHandle, "FECHA", string.Empty);
                }
            }
            else if (Columna == "COD_RECLAMACION")
                FrmFiltro.TxtCodigo.Text = sValor;
            else if (Columna == "RECLAMANTE_NOMBRE")
                FrmFiltro.TxtNombre.Text = sValor;
            else if (Columna == "LIBRO")
                FrmFiltro.TxtLibro.Text = sValor;

            // The dialog recounts after each edit, whichever column changed.
            FrmFiltro.ContarRegistros();
        }

        public void Listado()
        {
            // Offset 0 with Int32.MaxValue as the block size asks for every matching row, not just
            // the current page.
            DataTable t = new ConsultaReclamacion().ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            foreach (DataRow dr in t.Rows)
            {
                if (dr["MOTIVO"] != DBNull.Value)
                {
                    string sMOTIVO = Convert.ToString(dr["MOTIVO"]);
                    // For example, a 200-character reason becomes its first 150 characters plus
                    // "...", which is 153 characters.
                    if (sMOTIVO.Length > 150)
                    {
                        sMOTIVO = sMOTIVO.Substring(0, 150) + "...";
                        dr["MOTIVO"] = sMOTIVO;
                    }
                }
            }
            // Commits the truncations so the table holds them as unchanged rows.
            t.AcceptChanges();

            Frm_AnotacionesImpDatatables FrmAnotaciones = new Frm_AnotacionesImpDatatables();
            FrmAnotaciones.ShowDialog();
            // Cancelling the notes dialog stops before any report is built.
            if (FrmAnotaciones.cancelado) return;
            string strAnotaciones = FrmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();
            Impresion ObjImpresion = new Impresion();
            // Comma-separated pairs of data column and translation key, passed on to
            // ImpresionDataTable.
            string strListado = "COD_RECLAMACION:tCodigo,FECHA:tFecha,ESTADO:tEstado,RECLAMACION_TIPO:tTipo,RECLAMANTE_NOMBRE:tNombre,MOTIVO:tMotivo,LIBRO:tLibro,HOJA:tHoja";
            string FiltroVisual = ObjImpresion.ImpresionDataTable(t, Utilidades.Traducir("tListadoDeReclamaciones"), strListado, String.Empty, String.Empty, String.Empty, strAnotaciones);
            Utilidades.CerrarWaitingForm();

            Frm_Report frmReport = new Frm_Report(FiltroVisual);
            frmReport.ShowDialog();
        }
    }
}
