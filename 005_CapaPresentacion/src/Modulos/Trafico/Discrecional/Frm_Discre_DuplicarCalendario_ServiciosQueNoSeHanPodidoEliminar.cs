/*
 * Shows the list of services it is given in a read-only grid. A message label sits above the grid
 * and an accept button below it closes the form. Columns are bound by name to members of
 * ServicioDiscrecional.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Lists the services the calendar copy could not delete (already invoiced or part of a
    /// quote), so the user can deal with them by hand.
    /// </summary>
    public class Frm_Discre_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar : XtraForm
    {
        public Frm_Discre_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar(List<ServicioDiscrecional> ServiciosQueNoSePuedenEliminar)
        {
            GridView gvServicios = new GridView();
            GridControl grid = new GridControl { MainView = gvServicios, Dock = DockStyle.Fill };
            grid.ViewCollection.Add(gvServicios);
            gvServicios.GridControl = grid;
            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsView.ShowGroupPanel = false;
            // These indexes set the column order: code, departure date, departure time,
            // description, reference and invoice.
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 20, 50);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 30, 50);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 40, 150);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 50, 100);
            Utilidades.AnadirColumna(gvServicios, "COD_FACTURA", Utilidades.Traducir("tFactura"), 60, 60);
            // The grid is bound to the list itself, so rows appear in list order, and an empty
            // list shows an empty grid.
            grid.DataSource = ServiciosQueNoSePuedenEliminar;

            SimpleButton BtAceptar = new SimpleButton { Text = "tAceptar", Tag = "tAceptar", Dock = DockStyle.Bottom };
            BtAceptar.Click += (s, e) => Close();
            // The fill-docked grid is added first, so the top label and bottom button are docked
            // before it and the grid takes the remaining space.
            Controls.Add(grid);
            Controls.Add(new LabelControl { Text = "MServiciosQueNoSeHanPodidoEliminar", Tag = "MServiciosQueNoSeHanPodidoEliminar", Dock = DockStyle.Top });
            Controls.Add(BtAceptar);
            Text = "tAtencion";
            Tag = "tAtencion";
            ClientSize = new Size(640, 320);
            StartPosition = FormStartPosition.CenterParent;
            // Pressing Enter also closes the form through this button.
            AcceptButton = BtAceptar;

            Utilidades.AplicarIdiomaFormulario(this);
        }
    }
}
