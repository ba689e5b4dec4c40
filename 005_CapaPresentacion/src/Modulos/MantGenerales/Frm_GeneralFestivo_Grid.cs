/*
 * Lists general holiday calendars and lets the user create, open or delete them. On Load,
 * CargarDatos binds the result of ConsultaGeneralFestivo.ConsultaGrid to the grid; the base
 * class's Base_Inicializar_gvConsulta supplies the three columns. A new calendar needs a year from
 * Frm_GeneralFestivo_Ano before Frm_Calendario opens. Opening and deleting act only on a single
 * selected row and read its integer COD_GENERAL_FESTIVO. Each action records the affected code in
 * _RegistroActual and reloads the grid afterwards, except after a failed delete.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_GeneralFestivo_Grid : Frm_Grid_MantGenerales
    {
        private int CodFestivo;

        /// <summary>
        /// 
        /// Constructores
        /// 
        /// </summary>
        public Frm_GeneralFestivo_Grid()
        {
            InitForm();
        }

        private void InitForm()
        {
            InitializeComponent();
            // Tag is set before AplicarIdiomaFormulario runs, so the form already carries this key
            // when the language is applied.
            this.Tag = "tCalendariosGlobales";

            Utilidades.AplicarIdiomaFormulario(this);
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument is the same text as the public ForzarDias method below, which
            // opens the forced-days dialog modally.
            AnadirUtilidad("Utilidades", "ForzarDias", "tForzarDias", 1, "ForzarDias");
        }

        public void ForzarDias()
        {
            Frm_Calendario_ForzarDias frm = new Frm_Calendario_ForzarDias();
            frm.ShowDialog();
        }

        /// <summary>
        /// 
        /// Eventos
        /// 
        /// </summary>
        private void Frm_GeneralFestivo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// 
        /// Heredados
        /// 
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Only the code column passes the extra false argument; the columns sit at positions 0
            // to 2 with widths 50, 200 and 50.
            Utilidades.AnadirColumna(gvConsulta, "COD_GENERAL_FESTIVO", Utilidades.Traducir("tCodigo"), 0, 50, false);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 200);
            Utilidades.AnadirColumna(gvConsulta, "ANY_CALENDARIO", Utilidades.Traducir("tAno"), 2, 50);
        }

        protected override void CargarDatos()
        {
            // A load failure is not rethrown: the message, prefixed with sOrigenError, is kept in
            // sErrorAlCargar and the grid keeps its previous source.
            try
            {
                ConsultaGeneralFestivo consulta = new ConsultaGeneralFestivo();
                gridControlConsulta.DataSource = consulta.ConsultaGrid();
            }
            catch (Exception Ex)
            {
                sErrorAlCargar = this.sOrigenError + Ex.Message;
            }
        }

        protected override void Base_AbrirFicha()
        {
            // With zero or several rows selected nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                // The cell value is cast straight to int, so the query must return this column as
                // an integer.
                int COD_GENERAL_FESTIVO = (int)gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_GENERAL_FESTIVO");
                _RegistroActual = COD_GENERAL_FESTIVO;
                Frm_Calendario frm = new Frm_Calendario(COD_GENERAL_FESTIVO);

                // The calendar is made an owned form of this grid before it opens modally, and the
                // grid reloads once it closes, whether or not anything changed.
                this.AddOwnedForm(frm);
                frm.ShowDialog();
                CargarDatos();
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_GeneralFestivo_Ano selAno = new Frm_GeneralFestivo_Ano();
            // The year dialog is modal, so its Ano is read only after it closes.
            selAno.ShowDialog();

            Frm_Calendario frm = new Frm_Calendario();
            frm.Ano = selAno.Ano;
            frm.ShowDialog();
            // After the calendar closes, its CodFestivo becomes the current record and the grid
            // reloads.
            _RegistroActual = frm.CodFestivo;
            CargarDatos();

        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int valor;
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                int COD_GENERAL_FESTIVO = (int)gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_GENERAL_FESTIVO");
                _RegistroActual = COD_GENERAL_FESTIVO;

                Capa_Negocio.GeneralFestivo Eliminando = new Capa_Negocio.GeneralFestivo();
                Eliminando.COD_GENERAL_FESTIVO = COD_GENERAL_FESTIVO;
                // Delete returns -1 when it hit an exception and 1 on success; any other value
                // shows no message and leaves the grid as it is.
                valor = Eliminando.Delete(); //borra el registro de la base de datos

                if (valor == -1) //si lanzo una excepcion el metodo delete
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (valor == 1) //si se borro bien de la base de datos
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
        }
    }
}
