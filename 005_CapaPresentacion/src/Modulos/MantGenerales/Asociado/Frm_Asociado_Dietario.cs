/*
 * Shows a read-only day view on top of the shared grid maintenance form. The constructor sets the
 * id column and leaves only the second split panel visible. The Load handler hides the create,
 * open and delete controls and turns on the date label and the previous-day and next-day buttons.
 * Dia is the only state: each button moves it by one day and reloads. CargarDatos shows the day
 * and rebinds the grid to a fresh query each time, and the overridden base hook supplies the
 * column layout.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.MantGenerales.Asociado
{
    /// <summary>
    /// Dietario de los asociados: los vehículos que otras empresas han asignado a sus asociados con
    /// nuestra clave y los servicios que hacen el día (ConsultaAsociado.ConsultaServiciosAsociados),
    /// sólo consulta. Ayer y mañana cambian el día.
    /// </summary>
    public class Frm_Asociado_Dietario : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts at today's date with no time part; only the two day buttons change it.
        /// </summary>
        private DateTime Dia = DateTime.Today;

        public Frm_Asociado_Dietario()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            _columnaID = "COD_SERV";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // Changes to the base form's panel and grid columns are made on Load rather than in
            // the constructor.
            Load += Frm_Asociado_Dietario_Load;
        }

        private void Frm_Asociado_Dietario_Load(object sender, EventArgs e)
        {
            panel.BtCrear.Visible = false;
            // Hiding the open and delete button columns leaves the grid with no way to edit from
            // this view.
            gvConsulta.Columns["BTN_ABRIR"].Visible = false;
            gvConsulta.Columns["BTN_ELIMINAR"].Visible = false;
            panel.LbFecha.Visible = true;
            panel.BtAyer.Visible = true;
            panel.BtManyana.Visible = true;
            // Each click moves one day and reloads at once, e.g. two clicks on the previous-day
            // button from today show the day before yesterday.
            panel.BtAyer.Click += (s, a) => { Dia = Dia.AddDays(-1); CargarDatos(); };
            panel.BtManyana.Click += (s, a) => { Dia = Dia.AddDays(1); CargarDatos(); };
            // The first load shows today.
            CargarDatos();
        }

        /// <summary>
        /// Nine columns in display order, the index counting up from 0; the departure and arrival
        /// times use the hour column helper.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "ALIAS", Utilidades.Traducir("tAsociado"), indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConsulta, "TIPO_VEHICULO", Utilidades.Traducir("tTipoVehiculo"), indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), indiceColumna++, 50);
            Utilidades.AnadirColumna(gvConsulta, "CARACTERISTICAS_VEHICULO", Utilidades.Traducir("tCaracteristicas"), indiceColumna++, 150);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), indiceColumna++, 60);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), indiceColumna++, 60);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION_SALIDA", Utilidades.Traducir("tOrigen"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION_LLEGADA", Utilidades.Traducir("tDestino"), indiceColumna++, 150);
        }

        protected override void CargarDatos()
        {
            panel.LbFecha.Text = Utilidades.FechaToString(Dia);
            // Runs a new query on every call, so changes made elsewhere appear after the next day
            // change.
            gridControl.DataSource = new ConsultaAsociado().ConsultaServiciosAsociados(Dia);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then hands on to the
            // base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_Asociado_Dietario";
            this.Tag = "tDietario";
            this.Text = "tDietario";
            this.ResumeLayout(false);
        }
    }
}
