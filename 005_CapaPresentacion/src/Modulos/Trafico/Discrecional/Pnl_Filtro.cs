/*
 * Filter bar for a grid of discretionary services. Each filter mode (year combo, explicit from/to
 * dates, a window around today, or everything) turns its choice into a date range and passes it to
 * ConsultaServicioDiscrecional.AplicarFiltros. The returned DataTable is bound to the grid given
 * to the constructor, and its row count is shown. FiltroActual records the last mode that ran so
 * Refresh can repeat it. FiltroBoqueado suppresses the editors' change handlers while the code
 * sets editor values itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional {
    public partial class Pnl_Filtro : UserControl {
        public DevExpress.XtraGrid.GridControl gridControl;
        public string FiltroActual;
        /// <summary>
        /// While true, the date and year change handlers skip querying, so values set by code do
        /// not start extra loads.
        /// </summary>
        bool FiltroBoqueado = false;

        public Pnl_Filtro() {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets gridControl and runs InitForm. With the parameterless one,
        /// the grid stays null and the labels are not translated.
        /// </summary>
        public Pnl_Filtro(DevExpress.XtraGrid.GridControl gc) {
            InitializeComponent();

            gridControl = gc;

            InitForm();
        }
        
        private void InitForm() {
            // Definir Mascaras de entrada
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaHasta);

            // Traducir Etiquetas
            foreach (Control ctr in panel1.Controls) if (ctr.Tag != null) if (ctr.Tag.ToString() != "") ctr.Text = Utiles.Utilidades.Traducir(ctr.Tag.ToString());

            // Replaces the translated text set by the loop above. For example, with
            // AppDiasServiciosCercanos = 7 the button reads "+/- 7 " followed by the translation
            // of its tag.
            BtCercanos.Text = "+/- " + Capa_Negocio.Globals.AppDiasServiciosCercanos + " " + Utiles.Utilidades.Traducir(BtCercanos.Tag.ToString());
        }

        public void CargarDatosIniciales() {
            // The flag is left true here, so filling the year combo does not query. It stays
            // blocked until ParentChanged or FiltrarCercanos sets it back to false.
            FiltroBoqueado = true;

            // Pintar el combo de los años con los Datos de los años
            Utiles.Utilidades.CargarComboDiscrecionalAno(CmbAno, ImgListTotal, 0, DateTime.Now.Year.ToString());
        }

        #region   *** FUNCIONES ***
        private void TxtFechaDesde_EditValueChanged(object sender, EventArgs e) {
            if (!FiltroBoqueado) {
                // The empty check matters because FiltrarTodos and FiltrarAno clear the dates to
                // "", which raises this event. Resetting the combo to -1 also raises FiltrarAno,
                // which does nothing for index -1.
                if (Convert.ToString(TxtFechaDesde.EditValue) != "") {
                    FiltrarFechas();
                    CmbAno.SelectedIndex = -1;
                }
            }
        }
        private void TxtFechaHasta_EditValueChanged(object sender, EventArgs e) {
            if (!FiltroBoqueado) {
                if (Convert.ToString(TxtFechaHasta.EditValue) != "") {
                    FiltrarFechas();
                    CmbAno.SelectedIndex = -1;
                }
            }
        }
        private void FiltrarFechas() {
            Capa_Negocio.ConsultaServicioDiscrecional hc = new Capa_Negocio.ConsultaServicioDiscrecional();
            DataTable Dt = hc.AplicarFiltros(TxtFechaDesde.DateTime, TxtFechaHasta.DateTime);
            gridControl.DataSource = Dt;
            LblCount.Text = Dt.Rows.Count.ToString();
            FiltroActual = "fechas";

        }
        private void BtCercanos_Click(object sender, EventArgs e) {
            FiltrarCercanos();
        }
        private void BtMostrarTodos_Click(object sender, EventArgs e) {
            FiltrarTodos();
        }
        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e) {
            FiltrarAno();
        }
        private void Pnl_Filtro_ParentChanged(object sender, EventArgs e) {
            FiltroBoqueado = true;
            // Pintar el combo de los años con los Datos de los años
            Utiles.Utilidades.CargarComboDiscrecionalAno(CmbAno, ImgListTotal, 0, DateTime.Now.Year.ToString());
            FiltroBoqueado = false;
        }
        public void FiltrarCercanos() {
            FiltroBoqueado = true;
            // The flag is set around these assignments so the two date changes and the combo reset
            // run no queries; one FiltrarFechas follows instead. For example, with 7 days and
            // today being the 10th, the range is the 3rd to the 17th at the current time of day.
            TxtFechaDesde.EditValue = DateTime.Now.AddDays(-1*Capa_Negocio.Globals.AppDiasServiciosCercanos);
            TxtFechaHasta.EditValue = DateTime.Now.AddDays(Capa_Negocio.Globals.AppDiasServiciosCercanos);
            CmbAno.SelectedIndex = -1;
            FiltroBoqueado = false;

            FiltrarFechas();
            // Overwrites the "fechas" written by FiltrarFechas, so Refresh recomputes the window
            // from the current date.
            FiltroActual = "cercanos";
        }
        private void FiltrarTodos() {
            Frm_Discrecional_Grid frmBase = this.ParentForm as Frm_Discrecional_Grid;
            frmBase.ShowWaitingForm();

            Capa_Negocio.ConsultaServicioDiscrecional hc = new Capa_Negocio.ConsultaServicioDiscrecional();
            // The MinValue..MaxValue range is used so that no date is excluded.
            DataTable Dt = hc.AplicarFiltros(DateTime.MinValue, DateTime.MaxValue);
            gridControl.DataSource = Dt;
            LblCount.Text = Dt.Rows.Count.ToString();
            TxtFechaDesde.EditValue = "";
            TxtFechaHasta.EditValue = "";
            CmbAno.SelectedIndex = -1;

            frmBase.CloseWaitingForm();
            FiltroActual = "todos";
        }
        private void FiltrarAno() {
            if (!FiltroBoqueado) {
                if (CmbAno.SelectedIndex != -1) {
                    Frm_Discrecional_Grid frmBase = this.ParentForm as Frm_Discrecional_Grid;
                    if (!FiltroBoqueado) {
                        frmBase.ShowWaitingForm();
                    }

                    Capa_Negocio.ConsultaServicioDiscrecional hc = new Capa_Negocio.ConsultaServicioDiscrecional();
                    // For example, a selected year of 2023 gives the range 1 Jan 2023 to 31 Dec
                    // 2023.
                    DataTable Dt = hc.AplicarFiltros(new DateTime(Convert.ToInt32(CmbAno.EditValue.ToString()), 1, 1), new DateTime(Convert.ToInt32(CmbAno.EditValue.ToString()), 12, 31));
                    gridControl.DataSource = Dt;
                    LblCount.Text = Dt.Rows.Count.ToString();
                    TxtFechaDesde.EditValue = "";
                    TxtFechaHasta.EditValue = "";

                    if (!FiltroBoqueado) {
                        frmBase.CloseWaitingForm();
                    }

                    FiltroActual = "año";
                }
            }
        }
        public void Refresh() {
            // Before any filter has run, FiltroActual is null, no case matches and nothing
            // reloads.
            switch (FiltroActual) {
                case "año":
                    FiltrarAno();
                    break;
                case "todos":
                    FiltrarTodos();
                    break;
                case "cercanos":
                    FiltrarCercanos();
                    break;
                case "fechas":
                    FiltrarFechas();
                    break;
            }
        }
        #endregion
    }
}
