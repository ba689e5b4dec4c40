/*
 * Shows document links for COD_CONDUCTOR records in a grid built on Frm_Grid_MantGenerales,
 * customised by overriding its protected hooks. Base_Inicializar_gvConsulta lays out the columns
 * and subscribes GvConsulta_CustomUnboundColumnData, which fills the IMG_ columns with icons from
 * imgGestorDocumental. The category and conductor icons are the same on every row; a flag icon
 * appears only where VISIBLE_DRIVER, REQUIERE_FIRMA or IMPORTANTE is true. On Load, CargarDatos
 * binds the rows returned by ConsultaConductorDocumento under the CONDUCTOR filter in v_filtros.
 * Opening and deleting both need exactly one selected row, identified by its COD_DOCUMENTO and
 * COD_CONDUCTOR pair.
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
    public partial class Frm_ConductorDocumento_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region Constructores

        /// <summary>
        /// Filter dictionary passed to the query. Because it is a field, the same instance is
        /// reused on every CargarDatos call rather than being rebuilt.
        /// </summary>
        Dictionary<string, object> v_filtros = new Dictionary<string, object>();

        public Frm_ConductorDocumento_Grid() : base()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the designer-created members already exist.
            // The title assigned next replaces the designer's placeholder Text.
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            //Eventos
            this.Load += Frm_ConductorDocumento_Grid_Load;

            //Titol del formulari
            this.Text = Utilidades.Traducir("tConductor");

            // These settings are inherited from the base form: the ID column and the default sort
            // both use COD_CONDUCTOR, ascending. The open and delete handlers still read
            // COD_DOCUMENTO alongside it to pick out one link.
            _columnaID = "COD_CONDUCTOR";
            campoOrden = "COD_CONDUCTOR";
            dirOrden = "ASC";

            // Only Panel2 of the split container is shown; Panel1 is hidden.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        #endregion

        #region Inicialitzacions

        protected override void Base_Inicializar_gvConsulta()
        {
            // orden is passed and then incremented on each call, so the columns receive 0, 1, 2
            // and so on in written order. COD_DOCUMENTO gets 0, FECHA 1, VISIBLE_DRIVER 2, and so
            // on through AUTOR at 14.
            int orden = 0;

            //Aquestes dos columnes són del document (documentglobal)
            Utilidades.AnadirColumna(gvConsulta, "COD_DOCUMENTO", " ", orden++, 1, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), orden++, 1);

            // Each raw flag column sits just before its IMG_ partner. The unbound handler reads
            // the flag by field name to choose the icon.
            Utilidades.AnadirColumna(gvConsulta, "VISIBLE_DRIVER", string.Empty, orden++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "REQUIERE_FIRMA", string.Empty, orden++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_REQUIERE_FIRMA", Utilidades.Traducir("tRequiereDeFirma"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "IMPORTANTE", string.Empty, orden++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_IMPORTANTE", Utilidades.Traducir("tImportante"), orden++, 20);

            // IMG_CATEGORIA and IMG_CONDUCTOR get their values only from the unbound handler.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 1);

            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CONDUCTOR", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodPersonal"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), orden++, 1);
            Utilidades.AnadirColumna(gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), orden++, 1);
            // AUTOR cells get a LemonChiffon background, which sets them apart from the other
            // columns.
            gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = Color.LemonChiffon;

            // The handler supplies the value of every IMG_ column in this grid.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// The field name is tested against each IMG_ column in turn. Cells of any other column are
        /// left with e.Value untouched.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CATEGORIA")
            {
                e.Value = imgGestorDocumental.Images["opened_folder_16px.png"];
            }

            if (e.Column.FieldName == "IMG_CONDUCTOR")
            {
                e.Value = imgGestorDocumental.Images["collaborator_male_skin_type_3_16px.png"];
            }

            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                // The flag is read through e.ListSourceRowIndex, the data-source index the event
                // provides. A DBNull or false value leaves the cell without an image; true shows
                // the notification icon.
                object oImagen = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");

                if (oImagen != DBNull.Value)
                {
                    bool bImagen = Convert.ToBoolean(oImagen);
                    if (bImagen)
                        e.Value = imgGestorDocumental.Images["push_notifications_16px.png"];
                }
            }

            if (e.Column.FieldName == "IMG_REQUIERE_FIRMA")
            {
                object oImagen = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "REQUIERE_FIRMA");

                if (oImagen != DBNull.Value)
                {
                    bool bImagen = Convert.ToBoolean(oImagen);
                    if (bImagen)
                        e.Value = imgGestorDocumental.Images["autograph_16px.png"];
                }
            }

            if (e.Column.FieldName == "IMG_IMPORTANTE")
            {
                object oImagen = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMPORTANTE");

                if (oImagen != DBNull.Value)
                {
                    bool bImagen = Convert.ToBoolean(oImagen);
                    if (bImagen)
                        e.Value = imgGestorDocumental.Images["star_filled_16px.png"];
                }
            }
        }

        #endregion

        #region Carrega de dades

        private void Frm_ConductorDocumento_Grid_Load(object sender, EventArgs e)
        {
            // Data is bound before the waiting form closes, so the waiting form stays up until the
            // grid is filled.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaConductorDocumento cons = new ConsultaConductorDocumento();
            // Sets the CONDUCTOR text filter on the shared query. The Personal grid calls the same
            // query with PERSONAL.
            Utilidades.AsignarFiltro(v_filtros, AsignarFiltrosTipo.Texto, "CONDUCTOR", 0);

            gridControlConsulta.DataSource = cons.ConsultaGridGestorDocumental(v_filtros);
            // The create button is hidden; this grid only opens and deletes existing links.
            panel.BtCrear.Visible = false;
        }

        #endregion

        #region Operacions del grid

        protected override void Base_AbrirFicha()
        {
            Frm_Documento documento;

            var seleccionados = gridConsulta.GetSelectedRows();
            // Works on a single selection only; with zero or several selected rows, nothing
            // happens.
            if (seleccionados.Length != 1) return;
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_CONDUCTOR = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_CONDUCTOR"));
            // Opens the document form for the CONDUCTOR kind with the CON_ prefix. COD_CONDUCTOR
            // is passed as iCod1 and COD_DOCUMENTO as iCod2.
            documento = new Frm_Documento("CONDUCTOR", COD_DOCUMENTO, "CON_");
            documento.iCod1 = COD_CONDUCTOR;
            documento.iCod2 = COD_DOCUMENTO;

            documento.ShowDialog();

            // ShowDialog blocks until the form closes, so the grid reloads whatever was done
            // there. Focus then returns to the same row handle, which after the reload points at
            // whichever record now holds that position.
            Refrescar();
            gvConsulta.FocusedRowHandle = seleccionados[0];
            gvConsulta.Focus();
        }

        protected override void Base_Eliminar()
        {
            // Applies the same single-row rule as opening, checked before the selection is read.
            if (gridConsulta.SelectedRowsCount != 1) return;

            var seleccionados = gridConsulta.GetSelectedRows();
            if (seleccionados[0] == GridControl.InvalidRowHandle) return;

            int COD_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_DOCUMENTO"));
            int COD_CONDUCTOR = Convert.ToInt32(gridConsulta.GetRowCellValue(seleccionados[0], "COD_CONDUCTOR"));

            ConductorDocumento oDocumento = new ConductorDocumento();
            oDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
            oDocumento.COD_CONDUCTOR = COD_CONDUCTOR;

            // The result of Delete decides what follows. -1 shows the cannot-delete message; 1
            // confirms and reloads; any other value does nothing and leaves the grid unchanged.
            int resultado = oDocumento.Delete();
            if (resultado == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (resultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();

                // Focus returns to the deleted row's handle, which now holds the record that
                // followed it, if there is one.
                Refrescar();
                gvConsulta.FocusedRowHandle = seleccionados[0];
                gvConsulta.Focus();
            }
        }
        #endregion
    }
}
