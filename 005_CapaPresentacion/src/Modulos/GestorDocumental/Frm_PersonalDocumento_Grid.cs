/*
 * Shows document links for staff records in a grid built on Frm_Grid_MantGenerales. The data comes
 * from the same ConsultaConductorDocumento query as the conductor grid, filtered with PERSONAL
 * instead of CONDUCTOR. Rows are keyed by COD_CONDUCTOR, and opening or deleting goes through the
 * conductor path: Frm_Documento with CONDUCTOR and CON_, and ConductorDocumento.Delete. Compared
 * with the conductor grid, only the VISIBLE_DRIVER flag is shown, and the person icon is the team
 * image. The unbound handler computes the icons, and both grid operations need exactly one
 * selected row.
 */
using System;
using System.Collections.Generic;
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
    public partial class Frm_PersonalDocumento_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region Constructores

        /// <summary>
        /// Filter dictionary kept as a field, so each CargarDatos call reuses the same instance.
        /// </summary>
        Dictionary<string, object> v_filtros = new Dictionary<string, object>();

        public Frm_PersonalDocumento_Grid() : base()
        {
            InitializeComponent();
            // Applied after InitializeComponent; the title set below overrides the designer's
            // Text.
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            //Eventos
            this.Load += Frm_PersonalDocumento_Grid_Load;

            //Titol del formulari
            this.Text = Utilidades.Traducir("tPersonal");

            // Inherits COD_CONDUCTOR as the ID column and ascending sort field, the same as the
            // conductor grid.
            _columnaID = "COD_CONDUCTOR";
            campoOrden = "COD_CONDUCTOR";
            dirOrden = "ASC";

            // Panel1 of the split container is hidden and only Panel2 is shown.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        #endregion

        #region Inicialitzacions

        protected override void Base_Inicializar_gvConsulta()
        {
            // Each column receives the current orden and then increments it, giving 0 for
            // COD_DOCUMENTO up to 10 for AUTOR.
            int orden = 0;

            //Aquestes dos columnes són del document (documentglobal)
            Utilidades.AnadirColumna(gvConsulta, "COD_DOCUMENTO", " ", orden++, 1, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), orden++, 1);

            // The raw VISIBLE_DRIVER value is added next to its icon column; the handler reads it
            // by field name.
            Utilidades.AnadirColumna(gvConsulta, "VISIBLE_DRIVER", string.Empty, orden++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), orden++, 20);

            // These IMG_ columns take the same image on every row from the handler.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 1);

            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CONDUCTOR", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodPersonal"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), orden++, 1);
            // AUTOR cells are highlighted with a LemonChiffon background.
            gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Every IMG_ value in this grid comes from this handler.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;

        }

        /// <summary>
        /// Each IMG_ field name is checked in turn; cells of non-image columns are left alone.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CATEGORIA")
            {
                e.Value = imgGestorDocumental.Images["opened_folder_16px.png"];
            }

            if (e.Column.FieldName == "IMG_CONDUCTOR")
            {
                // The team icon sets this grid apart from the conductor grid, which uses a
                // single-person image for the same column.
                e.Value = imgGestorDocumental.Images["team_16px.png"];
            }

            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                // Reads VISIBLE_DRIVER through the list-source index. DBNull or false leaves the
                // cell blank; only true shows the notification icon.
                object oImagen = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");

                if (oImagen != DBNull.Value)
                {
                    bool bImagen = Convert.ToBoolean(oImagen);
                    if (bImagen)
                        e.Value = imgGestorDocumental.Images["push_notifications_16px.png"];
                }
            }
        }

        #endregion

        #region Carrega de dades

        private void Frm_PersonalDocumento_Grid_Load(object sender, EventArgs e)
        {
            // Rows are bound first, and the waiting form is closed afterwards.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaConductorDocumento cons = new ConsultaConductorDocumento();
            // The same query class as the conductor grid; the PERSONAL text filter is what
            // separates the two result sets.
            Utilidades.AsignarFiltro(v_filtros, AsignarFiltrosTipo.Texto, "PERSONAL", 0);

            gridControlConsulta.DataSource = cons.ConsultaGridGestorDocumental(v_filtros);
            // The create button is hidden; links are only opened or deleted here.
            panel.BtCrear.Visible = false;
        }
        #endregion

        #region Operacions del grid

        protected override void Base_AbrirFicha()
        {
            Frm_Documento documento;

            var seleccionados = gridConsulta.GetSelectedRows();
            // Anything other than a single selected row cancels the action.
            if (seleccionados.Length != 1) return;
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_CONDUCTOR = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_CONDUCTOR"));
            // Opens with the CONDUCTOR kind and the CON_ prefix, the same as the conductor grid.
            // COD_CONDUCTOR is passed as iCod1 and COD_DOCUMENTO as iCod2.
            documento = new Frm_Documento("CONDUCTOR", COD_DOCUMENTO, "CON_");
            documento.iCod1 = COD_CONDUCTOR;
            documento.iCod2 = COD_DOCUMENTO;

            documento.ShowDialog();

            // Reached only after the modal form closes. The grid reloads and focus returns to the
            // same row position.
            Refrescar();
            gvConsulta.FocusedRowHandle = seleccionados[0];
            gvConsulta.Focus();
        }

        protected override void Base_Eliminar()
        {
            // Requires exactly one selected row before the handle is read.
            if (gridConsulta.SelectedRowsCount != 1) return;

            var seleccionados = gridConsulta.GetSelectedRows();
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_CONDUCTOR = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_CONDUCTOR"));

            // Deletion uses ConductorDocumento, keyed by the COD_DOCUMENTO and COD_CONDUCTOR pair.
            ConductorDocumento oDocumento = new ConductorDocumento();
            oDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
            oDocumento.COD_CONDUCTOR = COD_CONDUCTOR;

            // -1 shows the cannot-delete message; 1 shows the deleted message and reloads; any
            // other value leaves everything as it is.
            int resultado = oDocumento.Delete();
            if (resultado == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (resultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();

                // The reload runs only on success, and focus returns to the same handle position.
                Refrescar();
                gvConsulta.FocusedRowHandle = seleccionados[0];
                gvConsulta.Focus();
            }
        }
        #endregion
    }
}
