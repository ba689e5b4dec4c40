/*
 * Lets the user pick one service from a grid of a single day's services and returns its code,
 * description, type and invoice series through public fields. The grid is filled for today on
 * load. It is refilled whenever the date changes, whether the date is typed or stepped a day at a
 * time by the arrow buttons. Double-clicking a row or pressing the add button copies the selected
 * row's values into the fields and closes the form, so the caller reads them after the form
 * closes.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public partial class Frm_ObjetoPerdido_Servicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0, as the strings stay empty, when the form is closed without choosing a row.
        /// </summary>
        public int codServicio = 0;
        public string serieFact = string.Empty;
        public string descripcion = string.Empty;
        public string tipo = string.Empty;

        public Frm_ObjetoPerdido_Servicio()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            AnadirColumnas();            
        }

        private void AnadirColumnas()
        {
            int pos = 0;
            // pos++ gives each column the next display position, 0 through 7. TIPO is added with
            // width 0 and is read by the icon handler below.
            Utilidades.AnadirColumnaImagen(gvServicio, "IMG_TIPO", Utilidades.Traducir("tTipo"), pos++, 20);
            Utilidades.AnadirColumna(gvServicio, "TIPO", string.Empty, pos++, 0, false);
            Utilidades.AnadirColumna(gvServicio, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), pos++, 50);
            Utilidades.AnadirColumnaHora(gvServicio, "HORA_SALIDA_CLIENTE", Utilidades.Traducir("tHSalida"), pos++, 80);
            Utilidades.AnadirColumnaHora(gvServicio, "HORA_LLEGADA_CLIENTE", Utilidades.Traducir("tHLlegada"), pos++, 80);
            Utilidades.AnadirColumna(gvServicio, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 150);
            Utilidades.AnadirColumna(gvServicio, "NOMBRE_CLIENTE", Utilidades.Traducir("tNombreCliente"), pos++, 100);
            Utilidades.AnadirColumna(gvServicio, "MATRICULA", Utilidades.Traducir("tMatricula"), pos++, 80);
            gvServicio.CustomUnboundColumnData += GvServicio_CustomUnboundColumnData;
        }

        private void Frm_ObjetoPerdido_Servicio_Load(object sender, EventArgs e)
        {
            TxtFecha.DateTime = DateTime.Today;
            CargarServicio();
        }

        private void CargarServicio()
        {
            // Passes the chosen date as both start and end, so only that one day's services are
            // listed.
            gridServicio.DataSource = new ConsultaVServUnificada().ConsultaCierreServiciosMasivo(TxtFecha.DateTime
                , TxtFecha.DateTime, true, true, true, 0);
        }

        private void BtAnadirServicio_Click(object sender, EventArgs e)
        {
            AnadirServicio();
        }

        private void gvServicio_DoubleClick(object sender, EventArgs e)
        {
            AnadirServicio();
        }

        private void AnadirServicio()
        {
            int[] selectedIndex = gvServicio.GetSelectedRows();
            // Only a single selected row counts. With none or several selected, nothing is
            // returned and the form stays open.
            if (selectedIndex.Length != 1) return;
            // This one row handle is also rejected, leaving the fields unchanged and the form
            // open.
            if (selectedIndex[0] == Int32.MinValue + 2) return;
            codServicio = Convert.ToInt32(gvServicio.GetRowCellValue(selectedIndex[0], "COD_SERVICIO"));
            descripcion = Convert.ToString(gvServicio.GetRowCellValue(selectedIndex[0], "DESCRIPCION"));
            tipo = Convert.ToString(gvServicio.GetRowCellValue(selectedIndex[0], "TIPO"));
            serieFact = Convert.ToString(gvServicio.GetRowCellValue(selectedIndex[0], "SERIE_FACT"));
            this.Close();
        }
        
        private void GvServicio_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                string tipo = Convert.ToString(gvServicio.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                if (string.IsNullOrEmpty(tipo)) return;
                // The first letter of TIPO picks the icon: "D…" gets amarilla, "R…" gets verde and
                // "L…" gets azul. Any other letter, or an empty TIPO, leaves the cell without an
                // image.
                if (tipo.StartsWith("D")) e.Value = ImgListTotal.Images["amarilla"];
                else if (tipo.StartsWith("R")) e.Value = ImgListTotal.Images["verde"];
                else if (tipo.StartsWith("L")) e.Value = ImgListTotal.Images["azul"];
            }
        }

        private void BtSiguienteFecha_Click(object sender, EventArgs e)
        {
            // Changing the date raises EditValueChanged, which reloads the grid, so the date
            // buttons need no reload of their own.
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        private void BtFechaAnterior_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            gvServicio.RefreshData();
            CargarServicio();
        }
    }
}
