/*
 * Collects the date range and the display mode (vehicle or driver) for the monthly diary, then
 * opens Frm_DietarioMes with them. The end date is never typed: it is derived from the start date
 * and the end field is locked. The form has two heights, and Caracteristicas reads the current
 * height to decide whether to hide the characteristics grid or reload it. On accept, the ticked
 * characteristic codes are turned into the vehicle or driver codes handed to the diary form, and
 * this form hides while the diary runs modally.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_DietarioMes_PanelInicial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only in radioModoVisualizacion_SelectedIndexChanged; until the user changes the
        /// radio it keeps the enum's default value, whatever the radio shows.
        /// </summary>
        Frm_DietarioMes.TipoVisualizacion _tipoVisualizacion;
        readonly string _tagVehiculos = "tMostrarVehiculosConCaracteristicas";
        readonly string _tagConductores = "tMostrarConductoresConCaracteristicas";
        /// <summary>
        /// Caracteristicas compares this.Height against this value to know which state the form is
        /// in, so Height must be set before calling it.
        /// </summary>
        readonly int _heightReducido = 212; 
        readonly int _heightAmpliado = 416;
        List<int> VehiculosVisibles= new List<int>();
        public Frm_DietarioMes_PanelInicial()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            //Mascara Fechas
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaDietarioIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaDietarioFin);
            Utiles.Utilidades.BloquearTxt(TxtFechaDietarioFin); //calculo en el evento de la fecha inicial
            TxtFechaDietarioIni.EditValueChanged += TxtFechaDietarioIni_EditValueChanged;
            // With KeyPreview on, Enter accepts and Escape closes even while a date editor or the
            // grid has focus.
            KeyPreview = true; //permite que el form capture la pulsación de entern y escape
            
            this.KeyDown += Frm_DietarioMes_PanelInicial_KeyDown;
           
            VehiculosVisibles.Add(5);
            VehiculosVisibles.Add(9);
            VehiculosVisibles.Add(10);
            VehiculosVisibles.Add(1);
        }

        private void Frm_DietarioMes_PanelInicial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Aceptar();
            else if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Calcula la fecha final del dietario Mensual a partir de la fecha inicial
        /// </summary>
        private void TxtFechaDietarioIni_EditValueChanged(object sender, EventArgs e)
        {
            // Example: if Globals.DiasDietarioMensual were 30, a start of 1 March gives an end of
            // 31 March. The load handler's default date also passes through here.
            this.TxtFechaDietarioFin.DateTime = this.TxtFechaDietarioIni.DateTime.AddDays(Globals.DiasDietarioMensual);
        }

        private void Frm_DietarioMes_PanelInicial_Load(object sender, EventArgs e)
        {
            // Setting today's date raises EditValueChanged, so the end date is filled at the same
            // time.
            if (string.IsNullOrEmpty(TxtFechaDietarioIni.Text))
                this.TxtFechaDietarioIni.DateTime = DateTime.Today;

            this.Height = _heightReducido;

            Caracteristicas();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Aceptar()
        {
            // The dates and mode are read here, before the characteristic filter is worked out.
            Frm_DietarioMes f = new Frm_DietarioMes(this.TxtFechaDietarioIni.DateTime, this.TxtFechaDietarioFin.DateTime, this._tipoVisualizacion);

            Utiles.Utilidades.GridCerrarEditor(gvCaracteristicas);
            DataTable dtCaracteristicas = GridCaracteristicas.DataSource as DataTable;
            // When the grid was never expanded, DataSource is null and the filter list is empty.
            // After collapsing, the last loaded table is still the DataSource, so its ticks still
            // count.
            List<int> caracteristicas = dtCaracteristicas?.AsEnumerable()
                                                          .Where(row => row.Field<int>("SELECCIONADO") == 1)
                                                          .Select(row => row.Field<int>("COD_CARACTERISTICA"))
                                                          .ToList() ?? new List<int>();

            if (this._tipoVisualizacion == Frm_DietarioMes.TipoVisualizacion.Vehiculo)
            {
                f.VehiculosVisibles = new ConsultaVehiculo().ObtenerCodVehiculoConCaracteristicas(caracteristicas);
            }
            else
            {
                f.ConductoresVisibles = new ConsultaConductor().ObtenerCodConductorConCaracteristicas(caracteristicas);
            }

            // ShowDialog blocks until the diary form closes; only then is this form closed.
            this.Hide();
            f.ShowDialog();
            this.Close();
        }



        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Caracteristicas()
        {
            // Collapsing only hides the grid. The bound table and its ticks stay in place.
            if (this.Height == _heightReducido)
            {
                GridCaracteristicas.Visible = false;
                this.CenterToParent();
            }
            else
            {
                //cargar gridView de Cracteristicas
                gvCaracteristicas.Columns.Clear();

                gvCaracteristicas.OptionsBehavior.Editable = true;
                int i = 0;
                Utiles.Utilidades.AnadirColumnaCheckBox(this.GridCaracteristicas, this.gvCaracteristicas, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);
                Utiles.Utilidades.AnadirColumna(this.gvCaracteristicas, "COD_CARACTERISTICA", string.Empty, i++, 0, false);
                Utiles.Utilidades.AnadirColumna(this.gvCaracteristicas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 200);
                Utiles.Utilidades.AnadirColumna(this.gvCaracteristicas, "NUM", string.Empty, i++, 0, false);

                //Columnas editables
                List<string> columnas = new List<string>() { "SELECCIONADO" };
                Utiles.Utilidades.ColumnasEditables(this.gvCaracteristicas, columnas);

                //Carga el grid de Caracteristicas
                DataTable carac;
                // The table is fetched again on every expand, so earlier ticks are lost and every
                // row starts unticked.
                if (this._tipoVisualizacion == Frm_DietarioMes.TipoVisualizacion.Vehiculo)
                    carac = new ConsultaVehiculoCaracteristica().ConsultaGrid();
                else carac = new ConsultaConductorCaracteristica().ConsultaGrid();

                // Añadir columna "SELECCIONADO" al DataTable y establecer valor por defecto a 0
                carac.Columns.Add("SELECCIONADO", typeof(int));
                // The new column is filled with 0 because Aceptar reads it with Field<int>, which
                // needs a value in every row.
                for (int row = 0; row < carac.Rows.Count; row++)
                {
                    carac.Rows[row]["SELECCIONADO"] = 0;
                }

                GridCaracteristicas.DataSource = carac;
                GridCaracteristicas.Visible = true;
                this.CenterToParent();
            }
        }

        private void BtAmpliarReducir_Click(object sender, EventArgs e)
        {
            // Grid visibility serves as the toggle: visible means collapse, hidden means expand.
            // Caracteristicas then acts on the height just set.
            if (this.GridCaracteristicas.Visible == true)
            {
                this.Height = _heightReducido;
                Caracteristicas();
            }
            else
            {
                this.Height = _heightAmpliado;
                Caracteristicas();

            }
        }

        private void GridCaracteristicas_Click(object sender, EventArgs e)
        {

        }

        private void radioModoVisualizacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tipo = Convert.ToString(radioModoVisualizacion.EditValue);
            this._tipoVisualizacion = Capa_Negocio.Utiles.GetEnumValueFromDescription<Frm_DietarioMes.TipoVisualizacion>(tipo);
            // The button caption follows the mode so it names the kind of item being filtered.
            this.BtAmpliarReducir.Text = Utiles.Utilidades.Traducir(_tipoVisualizacion == Frm_DietarioMes.TipoVisualizacion.Vehiculo ? this._tagVehiculos : this._tagConductores);

            //recargar las caracteristicas del tipo seleccionado
            Caracteristicas();
        }


    }
}
