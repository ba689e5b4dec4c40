/*
 * Shows the daily vehicle checks for one date in two linked grids: the left grid lists driver and
 * vehicle rows for the date, and the right grid shows the checked items of the focused row, with
 * its notes and time. A date change, whether typed or made with the day buttons, and a filter
 * change both call CargarDatos, which queries, filters and binds the master rows and then calls
 * CargarDatosChequeos to rebuild the detail. A change of focused master row rebuilds only the
 * detail. The `combo` field carries the chosen filter key to both loaders. Unbound image columns
 * turn status values into the three pictures in `Imagenes`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_InspeccionDiaria : DevExpress.XtraEditors.XtraForm
    {
        private String combo = String.Empty;

        public Frm_Vehiculo_InspeccionDiaria()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Utiles.Utilidades.AplicarMascaraHora(TxtHora);
            Utiles.Utilidades.BloquearTxt(TxtHora);
            Utiles.Utilidades.BloquearTxt(TxtNotas);
            //***************************************

            #region *************      Conductor - Chequeo Vehiculo     *************
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "NUM_INCIDENCIAS", "", 0, 0, false);
            // NUM_INCIDENCIAS and TOTAL_CONTESTADOS get empty captions and zero sizes; their
            // values feed the icon of the IMG_INCIDENCIAS column.
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "TOTAL_CONTESTADOS", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "COD_CONDUCTOR", Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor"), 10, 35);
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tNombre"), 20, 100);
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "COD_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo"), 30, 35);
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculo, "MATRICULA", Capa_Presentacion.Utiles.Utilidades.Traducir("tMatricula"), 40, 100);
            Utiles.Utilidades.AnadirColumnaImagen(gvConductorChequeoVehiculo, "IMG_INCIDENCIAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tIncidencias"), 50, 20);
            // Hooked here rather than in the designer; the focus handler is what keeps the detail
            // grid in step with the selected master row.
            gvConductorChequeoVehiculo.CustomUnboundColumnData += gvConductorChequeoVehiculo_CustomUnboundColumnData;
            gvConductorChequeoVehiculo.FocusedRowChanged += gvConductorChequeoVehiculo_FocusedRowChanged;
            #endregion

            #region *************      Conductor - Chequeo Vehiculo - Items     *************
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculoItem, "ESTADO", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvConductorChequeoVehiculoItem, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), 10, 100);
            Utiles.Utilidades.AnadirColumnaImagen(gvConductorChequeoVehiculoItem, "IMG_ESTADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tEstado"), 20, 20);
            gvConductorChequeoVehiculoItem.CustomUnboundColumnData += gvConductorChequeoVehiculoItem_CustomUnboundColumnData;
            #endregion
        }

        /// <summary>
        /// Each change of focused master row reloads the items, notes and time for that row.
        /// </summary>
        private void gvConductorChequeoVehiculo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CargarDatosChequeos();
        }

        /// <summary>
        /// Fills the item image from the row's ESTADO: "S" gives image 0, "N" image 1 and "NA"
        /// image 2. Any other value, including null, which converts to an empty string, leaves the
        /// cell without an image.
        /// </summary>
        private void gvConductorChequeoVehiculoItem_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ESTADO")
            {
                String estado = Convert.ToString(gvConductorChequeoVehiculoItem.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                switch (estado)
                {
                    case "S": e.Value = Imagenes.Images[0]; break;
                    case "N": e.Value = Imagenes.Images[1]; break;
                    case "NA": e.Value = Imagenes.Images[2]; break;
                }
            }
        }

        /// <summary>
        /// Sums up a master row in one icon, counting nulls as zero. For example, a total of 0
        /// gives image 2, a total of 5 with 0 incidents gives image 0, and a total of 5 with 2
        /// incidents gives image 1.
        /// </summary>
        private void gvConductorChequeoVehiculo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_INCIDENCIAS")
            {
                int NUM_INCIDENCIAS = 0;
                int TOTAL_CONTESTADOS = 0;
                object OBJETO = gvConductorChequeoVehiculo.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_INCIDENCIAS");
                object OBJETO_TOTAL = gvConductorChequeoVehiculo.GetListSourceRowCellValue(e.ListSourceRowIndex, "TOTAL_CONTESTADOS");
                if (OBJETO != DBNull.Value) NUM_INCIDENCIAS = Convert.ToInt32(OBJETO);
                if (OBJETO_TOTAL != DBNull.Value) TOTAL_CONTESTADOS = Convert.ToInt32(OBJETO_TOTAL);

                if (TOTAL_CONTESTADOS == 0) e.Value = Imagenes.Images[2];
                else if (TOTAL_CONTESTADOS > 0 && NUM_INCIDENCIAS == 0) e.Value = Imagenes.Images[0];
                else e.Value = Imagenes.Images[1];
            }

        }

        private void Frm_Vehiculo_InspeccionDiaria_Load(object sender, EventArgs e)
        {
            TxtFecha.DateTime = DateTime.Today;
            Capa_Presentacion.Utiles.Utilidades.AnadirImageItemCombo(CboFiltros, Capa_Presentacion.Utiles.Utilidades.Traducir("tTodos"), "todos", 0);
            Capa_Presentacion.Utiles.Utilidades.AnadirImageItemCombo(CboFiltros, Capa_Presentacion.Utiles.Utilidades.Traducir("tVerSoloConProblemas"), "con_problemas", 0);
            Capa_Presentacion.Utiles.Utilidades.AnadirImageItemCombo(CboFiltros, Capa_Presentacion.Utiles.Utilidades.Traducir("tVerSoloLosQueNoHanRealizadoElChequeoDelVehiculo"), "no_chequeo_vehiculo", 0);
            Capa_Presentacion.Utiles.Utilidades.SeleccionarItemCombo(CboFiltros, "todos");
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();            
        }

        private void CargarDatos()
        {
            DataTable DT = new Capa_Negocio.ConsultaConductorChequeoVehiculo().ConsultaChequeos(TxtFecha.DateTime);

            #region *****  FILTROS *****
            // "con_problemas" removes rows whose NUM_INCIDENCIAS is non-null and zero, keeping
            // rows with incidents or with null. "no_chequeo_vehiculo" removes rows whose
            // TOTAL_CONTESTADOS is non-null and non-zero, keeping rows with zero or null answers.
            if (combo != "todos")
            {
                // The rows are gathered first and removed after the loop, because the Rows
                // collection can't be changed while it is being enumerated.
                List<DataRow> L = new List<DataRow>();
                foreach (DataRow DR in DT.Rows)
                {
                    if (combo == "con_problemas")
                    {
                        if (DR["NUM_INCIDENCIAS"] != DBNull.Value && Convert.ToInt32(DR["NUM_INCIDENCIAS"]) == 0) L.Add(DR);
                    }

                    if (combo == "no_chequeo_vehiculo")
                    {
                        if (DR["TOTAL_CONTESTADOS"] != DBNull.Value && Convert.ToInt32(DR["TOTAL_CONTESTADOS"]) != 0) L.Add(DR);
                    }
                }
                foreach (DataRow DR in L) DT.Rows.Remove(DR);
                DT.AcceptChanges();
            }
            #endregion *****  FIN FILTROS *****

            GridConductorChequeoVehiculo.DataSource = DT;
            // The detail is reloaded explicitly, so the items, notes and time follow the newly
            // bound master rows.
            CargarDatosChequeos();
        }

        private void CargarDatosChequeos()
        {
            // Clearing first means that an early return for no focused row leaves the item grid
            // and notes empty, while TxtHora keeps its earlier value.
            GridConductorChequeoVehiculoItem.DataSource = null;
            TxtNotas.Text = String.Empty;
            if (gvConductorChequeoVehiculo.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            //***************************************

            Int32 COD_CONDUCTOR = Convert.ToInt32(gvConductorChequeoVehiculo.GetRowCellValue(gvConductorChequeoVehiculo.FocusedRowHandle, "COD_CONDUCTOR"));
            // -1 marks a row with no vehicle and is passed unchanged to both the item query and
            // CargarFicha.
            Int32 COD_VEHICULO = -1;
            if (gvConductorChequeoVehiculo.GetRowCellValue(gvConductorChequeoVehiculo.FocusedRowHandle, "COD_VEHICULO") != DBNull.Value)
            {
                COD_VEHICULO = Convert.ToInt32(gvConductorChequeoVehiculo.GetRowCellValue(gvConductorChequeoVehiculo.FocusedRowHandle, "COD_VEHICULO"));
            }

            DataTable DT = new Capa_Negocio.ConsultaConductorChequeoVehiculoItems().ConsultaChequeos(TxtFecha.DateTime, COD_CONDUCTOR, COD_VEHICULO);
            //***************************************

            //Buscamos la hora
            Capa_Negocio.ConductorChequeoVehiculo OBJ = new Capa_Negocio.ConsultaConductorChequeoVehiculo()
              .CargarFicha(COD_CONDUCTOR, COD_VEHICULO, TxtFecha.DateTime);
            // The time shown comes from the check record loaded for the same driver, vehicle and
            // date.
            TxtHora.Time = OBJ.FECHA_HORA_ALTA;

            #region *****  FILTROS *****
            // With "con_problemas", only items whose ESTADO is exactly "N" remain; null, "S" and
            // "NA" rows are dropped. "no_chequeo_vehiculo" applies no item filter.
            if (combo == "con_problemas")
            {
                List<DataRow> L = new List<DataRow>();
                foreach (DataRow DR in DT.Rows)
                {
                    if (DR["ESTADO"] == DBNull.Value || Convert.ToString(DR["ESTADO"]) != "N") L.Add(DR);
                }
                foreach (DataRow DR in L) DT.Rows.Remove(DR);
                DT.AcceptChanges();
            }
            #endregion *****  FIN FILTROS *****

            GridConductorChequeoVehiculoItem.DataSource = DT;

            TxtNotas.Text = String.Empty;
            // Notes are read from the first remaining row, so with the problem filter they come
            // from the first "N" item, and they stay empty when no rows remain.
            if (DT.Rows.Count > 0) TxtNotas.Text = Convert.ToString(DT.Rows[0]["NOTAS"]);
        }

        /// <summary>
        /// Changing the date raises TxtFecha_EditValueChanged, which reloads both grids; each click
        /// moves the date by one day.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        /// <summary>
        /// The key is stored before reloading so that both loaders see the new filter.
        /// </summary>
        private void CboFiltros_SelectedIndexChanged(object sender, EventArgs e)
        {
            combo = Convert.ToString(CboFiltros.EditValue);
            CargarDatos();
        }

    }
}
