/*
 * Lists lost objects in a grid and links the one the user picks to the claim passed to the
 * constructor. The constructor builds the columns and wires a per-row folder button. Load fills
 * the grid through ConsultaObjetoPerdido and, when a type code above zero was given, then writes
 * that type's description into the auto-filter row. A double-click or the add button marks the
 * single selected object as "ESPERA" under this claim, saves it and closes the form. The folder
 * button opens the object's own detail dialog and reloads the grid afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public partial class Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Claim code set once in the constructor and copied onto the chosen object in
        /// AnadirObjetoPerdido.
        /// </summary>
        int cod_objeto_perdido_reclamacion;
        /// <summary>
        /// Type code; only values above zero cause the auto-filter row to be pre-filled on load.
        /// </summary>
        int cod_objeto_perdido_tipo;
        /// <summary>
        /// Held in a field, so every reload passes this same dictionary to ConsultaGrid.
        /// </summary>
        Dictionary<string, object> v_filtros = new Dictionary<string, object>();

        public Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos(int cod_objeto_perdido_reclamacion, int cod_objeto_perdido_tipo)
        {
            InitializeComponent();

            this.cod_objeto_perdido_reclamacion = cod_objeto_perdido_reclamacion;
            this.cod_objeto_perdido_tipo = cod_objeto_perdido_tipo;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Post-increment gives the eight columns positions 0 to 7 in call order.
            int orden = 0;
            Utilidades.AnadirColumna(gvObjetosPerdidos, "COD_OBJETO_PERDIDO", Utilidades.Traducir("tCodigo"), orden++, 1, false);
            Utilidades.AnadirColumnaImagen(gvObjetosPerdidos, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumnaFecha(gvObjetosPerdidos, "FECHA", Utilidades.Traducir("tFecha"), orden++, 1);
            Utilidades.AnadirColumnaImagen(gvObjetosPerdidos, "IMG_ESTADO", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "ESTADO_DESC", Utilidades.Traducir("tEstado"), orden++, 1);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "TIPO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 20);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "NOTAS", Utilidades.Traducir("tNotas"), orden++, 30);
            Utilidades.AnadirColumnaBoton(gridObjetosPerdidos, gvObjetosPerdidos, "BTN_ABRIROBJETOSPERDIDOS_GRID", Utilidades.Traducir("tAbrirInformacion"), orden++, 20, imgObjetosPerdidos.Images["folder.png"]);
            Utilidades.ColumnasEditables(gvObjetosPerdidos, new List<string>() { "BTN_ABRIROBJETOSPERDIDOS_GRID", "COD_OBJETO_PERDIDO"});
            // The button's repository item is looked up by the same name passed to
            // AnadirColumnaBoton above, so the two strings must match.
            gridObjetosPerdidos.RepositoryItems["BTN_ABRIROBJETOSPERDIDOS_GRID"].Click += Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos_Click;
            gvObjetosPerdidos.CustomUnboundColumnData += GvObjetosPerdidos_CustomUnboundColumnData;

        }

        /// <summary>
        /// Both image columns hold one fixed icon for every row, independent of the row's data.
        /// </summary>
        private void GvObjetosPerdidos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                e.Value = imgObjetosPerdidos.Images["task.png"];
            }

            if (e.Column.FieldName == "IMG_FECHA")
            {
                e.Value = imgObjetosPerdidos.Images["calendario.png"];
            }
        }

        private void Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos_Load(object sender, EventArgs e)
        {
            CargarObjetosPerdidos();
            // Runs after the grid is filled; a type code of 0 or below leaves the auto-filter row
            // empty.
            if (cod_objeto_perdido_tipo > 0) CargarFiltroTipo();

        }

        void CargarObjetosPerdidos()
        {
            ConsultaObjetoPerdido objConsultaObjetosPerdidos = new ConsultaObjetoPerdido();

            Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_OBJETO_PERDIDO_RECLAMACION_NULL", 0);           

            // Rows come back ordered by COD_OBJETO_PERDIDO, ascending.
            var tabla = objConsultaObjetosPerdidos.ConsultaGrid(v_filtros, "COD_OBJETO_PERDIDO", "ASC");

            gridObjetosPerdidos.DataSource = tabla;
        }

        void CargarFiltroTipo()
        {
            string descripcion = new ConsultaObjetoPerdidoTipo().CargarFicha(cod_objeto_perdido_tipo).DESCRIPCION;

            // AutoFilterRowHandle is a fixed handle for the grid's auto-filter row, not an index into
            // the data.
            int fila_nueva = GridControl.AutoFilterRowHandle;
            gvObjetosPerdidos.SetRowCellValue(fila_nueva, "TIPO_DESCRIPCION", descripcion);
        }

        private void BtAnadirObjetoPerdido_Click(object sender, EventArgs e)
        {
            AnadirObjetoPerdido();
        }

        private void gvObjetosPerdidos_DoubleClick(object sender, EventArgs e)
        {
            AnadirObjetoPerdido();
        }

        void AnadirObjetoPerdido()
        {
            // GetSelectedRows returns row handles; anything other than exactly one selected row
            // does nothing.
            int[] selectedIndex = ((GridView)gvObjetosPerdidos).GetSelectedRows();

            if (selectedIndex.Length != 1) return;
            // The new-item row holds no stored item, so it is skipped. CargarFiltroTipo writes
            // the type description to the auto-filter row instead.
            if (selectedIndex[0] == GridControl.NewItemRowHandle) return;

            // Only the code is read from the grid; the full record is then loaded with CargarFicha
            // before it is changed.
            int cod_objeto_perdido = Convert.ToInt32(gvObjetosPerdidos.GetRowCellValue(selectedIndex[0], "COD_OBJETO_PERDIDO"));

            ConsultaObjetoPerdido objConsultaObjetoPerdido = new ConsultaObjetoPerdido();
            ObjetoPerdido objObjetoPerdido = objConsultaObjetoPerdido.CargarFicha(cod_objeto_perdido);
            objObjetoPerdido.COD_OBJETO_PERDIDO = cod_objeto_perdido;
            objObjetoPerdido.COD_OBJETO_PERDIDO_RECLAMACION = this.cod_objeto_perdido_reclamacion;
            objObjetoPerdido.ESTADO = "ESPERA";

            // A return of 1 counts as success; any other value shows an error, yet the form still
            // closes below.
            int respuesta = objObjetoPerdido.Update();
            if (respuesta != 1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

            Utilidades.CerrarWaitingForm();
            this.Close();
        }


        private void Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos_Click(object sender, EventArgs e)
        {
            AbrirObjetoPerdidoReclamacion();
        }

        void AbrirObjetoPerdidoReclamacion()
        {
            int[] selectedIndex = ((GridView)gvObjetosPerdidos).GetSelectedRows();

            if (selectedIndex.Length != 1) return;
            if (selectedIndex[0] == GridControl.NewItemRowHandle) return;

            int cod_objeto_perdido = Convert.ToInt32(gvObjetosPerdidos.GetRowCellValue(selectedIndex[0], "COD_OBJETO_PERDIDO"));

            // ShowDialog blocks until the detail form closes, so the reload below picks up any
            // edits made there.
            Frm_ObjetoPerdido frm = new Frm_ObjetoPerdido(cod_objeto_perdido);
            frm.ShowDialog();

            CargarObjetosPerdidos();
            // Focus returns to the old row handle, not the old object: if the reload changes the
            // list, say the row at handle 3 is no longer there, another row at that position gets
            // the focus.
            gvObjetosPerdidos.FocusedRowHandle = selectedIndex[0];
        }
    }
}
