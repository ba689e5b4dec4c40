/*
 * Shows a read-only grid of workshop work orders for the day given to the constructor. The
 * constructor builds the grid columns and the Filtros dictionary. Load passes those filters to the
 * business-layer query, patches the rows and binds the resulting DataTable. While the grid
 * renders, gvOrdenes_CustomUnboundColumnData fills the image columns. It reads the raw ESTADO and
 * PRIORIDAD codes of each source row and picks icons from the designer's ImgOrdenTrabajo
 * collection by index.
 */
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_OrdenesTrabajo : DevExpress.XtraEditors.XtraForm
    {
        DateTime DiaDietario;
        /// <summary>
        /// Filter keys and values handed to ConsultaGrid in Load; it is public and filled in the
        /// constructor, so a caller can change it after construction and before the form loads.
        /// </summary>
        public Dictionary<string, object> Filtros;

        #region Constructor
        public Frm_Dietario_OrdenesTrabajo(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;

            // Overrides the designer's false setting, so the widths below act as starting sizes
            // that the view stretches to fit the grid.
            gvOrdenes.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvOrdenes, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 0, 70);
            Utilidades.AnadirColumna(gvOrdenes, "MATRICULA", Utilidades.Traducir("tMatricula"), 1, 70, true, false);
            Utilidades.AnadirColumna(gvOrdenes, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tCodigo"), 2, 70);
            // Raw status code that the image handler reads per row; it is added with an empty
            // caption.
            Utilidades.AnadirColumna(gvOrdenes, "ESTADO", "", 3, 70, false);
            // Unbound column filled by the handler, which matches on the column Name
            // "colIMGESTADO", so that name must stay in step with the handler.
            Utilidades.AnadirColumnaImagen(gvOrdenes, "IMGESTADO", Utilidades.Traducir("tEstado"), 4, 1);
            Utilidades.AnadirColumna(gvOrdenes, "ESTADO_DESCRIPCION", Utilidades.Traducir("tEstado"), 5, 70, true, false);
            Utilidades.AnadirColumna(gvOrdenes, "PRIORIDAD", "", 6, 70, false);
            Utilidades.AnadirColumnaImagen(gvOrdenes, "IMGPRIORIDAD", Utilidades.Traducir("tPrioridad"), 7, 1);
            Utilidades.AnadirColumna(gvOrdenes, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 8, 400, true, false);
            // Visible index 23 is past the ten columns added here, so this column ends up last.
            Utilidades.AnadirColumna(gvOrdenes, "FECHA_ENTRADA", Utilidades.Traducir("tEntrada"), 23, 70, true, false);
            this.gvOrdenes.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvOrdenes_CustomUnboundColumnData);

            Filtros = new Dictionary<string, object>();
            // The dietary day is passed as the end of the entry-date range.
            Filtros.Add("FECHA_ENTRADA_FIN", DiaDietario);
            Filtros.Add("ESTADO", "E");    // 14/09/2015 Solo cargar ordenes de taller en estado equipo !
        }

        void gvOrdenes_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
           
            if (e.Column.Name == "colIMGESTADO")
            {
                // Reads by list-source row index, so the value comes from the underlying data row
                // whatever sorting or filtering the view applies.
                object oEstado = gvOrdenes.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                string sEstado = Convert.ToString(oEstado);

                // Code to icon index, for example "D" gives Images[5] and "F" gives Images[10]; a
                // null or unknown code leaves e.Value unset and the cell empty.
                if (sEstado == "D")
                    e.Value = ImgOrdenTrabajo.Images[5];
                else if (sEstado == "N")
                    e.Value = ImgOrdenTrabajo.Images[6];
                else if (sEstado == "E")
                    e.Value = ImgOrdenTrabajo.Images[9];
                else if (sEstado == "A")
                    e.Value = ImgOrdenTrabajo.Images[8];
                else if (sEstado == "P")
                    e.Value = ImgOrdenTrabajo.Images[7];
                else if (sEstado == "F")
                    e.Value = ImgOrdenTrabajo.Images[10];
            }
            else if (e.Column.Name == "colIMGPRIORIDAD")
            {
                object oPrioridad = gvOrdenes.GetListSourceRowCellValue(e.ListSourceRowIndex, "PRIORIDAD");
                string sPrioridad = Convert.ToString(oPrioridad);

                // Priority "A" gives Images[2], "N" Images[3], "B" Images[4]; any other value
                // leaves the cell empty.
                if (sPrioridad == "A")
                    e.Value = ImgOrdenTrabajo.Images[2];
                else if (sPrioridad == "N")
                    e.Value = ImgOrdenTrabajo.Images[3];
                else if (sPrioridad == "B")
                    e.Value = ImgOrdenTrabajo.Images[4];
            }
            else if (e.Column.Name == "colIMGCOD_REVISION_PREVENTIVA")
            {
                object oMantenimiento = gvOrdenes.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_TALLER_MANTENIMIENTO");
                string sMantenimiento = Convert.ToString(oMantenimiento);

                if (sMantenimiento == string.Empty)
                    e.Value = ImgOrdenTrabajo.Images[1];
                else
                    e.Value = ImgOrdenTrabajo.Images[0];
            }
        }
        #endregion Constructor

        #region Load

        private void Frm_Dietario_OrdenesTrabajo_Load(object sender, System.EventArgs e)
        {
            Capa_Negocio.ConsultaTallerOrdenTrabajo objConsulta = new Capa_Negocio.ConsultaTallerOrdenTrabajo();
            // Sorted by vehicle code ascending, starting at row 0 with Int32.MaxValue as the
            // count, so every matching row is requested in one page.
            DataTable dt = objConsulta.ConsultaGrid(Filtros, "COD_VEHICULO", "ASC", 0, Int32.MaxValue);

            int cantRegistros = dt.Rows.Count;
            string mtnocorrectivo = Utilidades.Traducir("tCorrectivo");
            // Rows whose maintenance code is null, DBNull or empty get the translated
            // "tCorrectivo" text as their maintenance description; Convert.ToString turns DBNull
            // into an empty string, so those rows match too.
            for (int c = 0; c < cantRegistros; c++)
            {
                if (Convert.ToString(dt.Rows[c]["COD_TALLER_MANTENIMIENTO"]) == string.Empty)
                    dt.Rows[c]["MANTENIMIENTO_DESCRIPCION"] = mtnocorrectivo;
            }

            // Binding raises the unbound-column event for each visible row, which fills the status
            // and priority icons.
            this.GridOrdenes.DataSource = dt;
        }

        #endregion Load
    }
}
