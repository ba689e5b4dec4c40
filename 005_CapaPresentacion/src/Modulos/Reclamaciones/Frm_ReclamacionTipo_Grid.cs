/*
 * Lists reclamation types in a grid and lets the user add, open or delete them. The constructor
 * sets the key column, shows only the second split panel and hooks Load, which fills the grid
 * through CargarDatos. The add and open overrides show the detail form modally and then call
 * Refrescar, and delete calls Refrescar after a successful removal. _RegistroActual holds the code
 * of the record last added, opened or deleted.
 */
using System;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_ReclamacionTipo_Grid : Frm_Grid_MantGenerales
    {
        public Frm_ReclamacionTipo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Base_Eliminar and Base_AbrirFicha read each row's key from this column, so it must
            // match the column added in Base_Inicializar_gvConsulta.
            _columnaID = "COD_RECLAMACION_TIPO";

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.Text = Utilidades.Traducir("tTipoReclamacion");
            // Loading waits for Load, so the grid is filled when the form is first shown rather
            // than during construction.
            this.Load += Frm_ReclamacionTipo_Grid_Load;
        }

        private void Frm_ReclamacionTipo_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_RECLAMACION_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }
        protected override void Base_Nuevo()
        {
            Frm_ReclamacionTipo FormularioFicha = new Frm_ReclamacionTipo();
            FormularioFicha.ShowDialog();
            // ShowDialog blocks, so the code is read only after the detail form closes and is in
            // place before Refrescar runs.
            _RegistroActual = FormularioFicha.CodReclamacionTipo;
            this.Refrescar();
        }

        protected override void Base_Eliminar()
        {
            //Eliminar registro
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int Retorno;

                int[] SelectedRows;
                SelectedRows = gridConsulta.GetSelectedRows();
                // This runs only when exactly one row is selected; that row's key cell is
                // converted to an int.
                int iCodigo = Convert.ToInt32(this.gridConsulta.GetRowCellValue(SelectedRows[0], this._columnaID));
                _RegistroActual = iCodigo;

                Capa_Negocio.ReclamacionTipo Ficha = new Capa_Negocio.ReclamacionTipo();
                Ficha.COD_RECLAMACION_TIPO = iCodigo;
                Retorno = Ficha.Delete();
                // A result of -1 shows the cannot-delete message and 1 confirms and refreshes. Any
                // other value does nothing.
                if (Retorno == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (Retorno == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] SelectedRows;
                SelectedRows = gridConsulta.GetSelectedRows();
                _RegistroActual = Convert.ToInt32(this.gridConsulta.GetRowCellValue(SelectedRows[0], this._columnaID));
                Frm_ReclamacionTipo FormularioFicha = new Frm_ReclamacionTipo(Convert.ToInt32(_RegistroActual));
                FormularioFicha.ShowDialog();
                this.Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaReclamacionTipo Consulta;
                Consulta = new ConsultaReclamacionTipo();
                gridControlConsulta.DataSource = Consulta.CargarGrid();
            }
            catch (Exception Ex)
            {
                // The exception is not rethrown; its message, prefixed by sOrigenError, is kept in
                // sErrorAlCargar and the grid's data source stays as it was.
                this.sErrorAlCargar = this.sOrigenError + Ex.Message;
            }
        }
    }
}
