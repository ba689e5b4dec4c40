/*
 * Shows document links for COD_EMPRESA records in a grid built on Frm_Grid_MantGenerales. It has a
 * simpler column set than the conductor grid: there are no flag columns, and both icon columns
 * show a fixed image. CargarDatos calls ConsultaEmpresaDocumento with no filter, binds the result
 * and hides creation. Opening and deleting both act on one selected row, keyed by COD_DOCUMENTO
 * plus COD_EMPRESA.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Web;
using DevExpress.XtraEditors;
using DevExpress.Pdf;
using Capa_Presentacion.Base;
using Newtonsoft.Json;
using static Capa_Presentacion.Utiles.Utilidades;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Comunes;
using DevExpress.XtraSpreadsheet;
using DevExpress.Data;
using DevExpress.UserSkins;

namespace Capa_Presentacion.Modulos.GestorDocumental
{
    public partial class Frm_EmpresaDocumento_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region Constructores
        public Frm_EmpresaDocumento_Grid() : base()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            //Eventos
            this.Load += Frm_EmpresaDocumento_Grid_Load;

            //Titol del formulari
            this.Text = Utilidades.Traducir("tEmpresa");

            // The ID column and the ascending default sort handed to the base form are
            // COD_EMPRESA.
            _columnaID = "COD_EMPRESA";
            campoOrden = "COD_EMPRESA";
            dirOrden = "ASC";

            // Hides Panel1 so that only the grid's panel is visible.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        #endregion

        #region Inicialitzacions

        protected override void Base_Inicializar_gvConsulta()
        {
            // Successive columns receive 0, 1, 2 in written order, so COD_DOCUMENTO is 0 and AUTOR
            // is 7.
            int orden = 0;

            //Aquestes dos columnes són del document (documentglobal)
            Utilidades.AnadirColumna(gvConsulta, "COD_DOCUMENTO", " ", orden++, 1, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), orden++, 1);

            // IMG_CATEGORIA and IMG_EMPRESA have no data behind them;
            // GvConsulta_CustomUnboundColumnData fills them.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 1);

            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_EMPRESA", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", Utilidades.Traducir("tCodEmpresa"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), orden++, 1);
            gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Attaches the handler that supplies both icon columns.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;

        }

        /// <summary>
        /// Neither branch reads row data, so every row shows the folder and condo icons. Other
        /// columns are left untouched.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CATEGORIA")
            {
                e.Value = imgGestorDocumental.Images["opened_folder_16px.png"];
            }

            if (e.Column.FieldName == "IMG_EMPRESA")
            {
                e.Value = imgGestorDocumental.Images["condo_16px.png"];
            }
        }

        #endregion

        #region Carrega de dades

        private void Frm_EmpresaDocumento_Grid_Load(object sender, EventArgs e)
        {
            // Binding happens before CerrarWaitingForm, so the waiting form closes only once rows
            // are shown.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaEmpresaDocumento cons = new ConsultaEmpresaDocumento();

            // Unlike the conductor and personal grids, this query takes no filter dictionary.
            gridControlConsulta.DataSource = cons.ConsultaGridGestorDocumental();
            // Hidden so that no new link can be created from here.
            panel.BtCrear.Visible = false;
        }
        #endregion

        #region Operacions del grid

        protected override void Base_AbrirFicha()
        {
            Frm_Documento documento;

            var seleccionados = gridConsulta.GetSelectedRows();
            // Returns unless exactly one row is selected.
            if (seleccionados.Length != 1) return;
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_EMPRESA = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_EMPRESA"));
            // Uses the EMPRESA kind and the EMP_ prefix. COD_EMPRESA is passed as iCod1 and
            // COD_DOCUMENTO as iCod2.
            documento = new Frm_Documento("EMPRESA", COD_DOCUMENTO, "EMP_");
            documento.iCod1 = COD_EMPRESA;
            documento.iCod2 = COD_DOCUMENTO;

            documento.ShowDialog();

            // Runs once the modal form closes, whatever was done there. It reloads the grid and
            // refocuses the same handle position.
            Refrescar();
            gvConsulta.FocusedRowHandle = seleccionados[0];
            gvConsulta.Focus();
        }

        protected override void Base_Eliminar()
        {
            // The count is checked first, so GetSelectedRows is read only when one row is
            // selected.
            if (gridConsulta.SelectedRowsCount != 1) return;

            var seleccionados = gridConsulta.GetSelectedRows();
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_EMPRESA = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_EMPRESA"));

            EmpresaDocumento oDocumento = new EmpresaDocumento();
            oDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
            oDocumento.COD_EMPRESA = COD_EMPRESA;

            // Returns -1 on refusal, which shows the cannot-delete message, and 1 on success,
            // which shows the deleted message and reloads. Other values are ignored.
            int resultado = oDocumento.Delete();
            if (resultado == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (resultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();

                // The reload happens only after a successful delete. Focus returns to the old
                // handle, now the following record if there is one.
                Refrescar();
                gvConsulta.FocusedRowHandle = seleccionados[0];
                gvConsulta.Focus();
            }
        }
        #endregion
    }
}
