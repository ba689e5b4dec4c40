/*
 * Lists calendars in a grid and routes the new, open and delete actions to the calendar detail
 * form or the business layer. The constructor shows only the second split panel, sets the
 * translated title and help key, and hooks Load so the grid is filled when the form opens. Each
 * action stores the affected calendar code in _RegistroActual before calling Refrescar. Load
 * failures are kept in sErrorAlCargar instead of being thrown.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;


namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Calendario_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_Calendario_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.Load += Frm_Calendario_Grid_Load;

            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            
            this.Text = Utilidades.Traducir("tCalendario");
            sCodAyuda = "calendarios";
        }

        private void Frm_Calendario_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();

        }


        protected override void Base_Inicializar_gvConsulta()
        {
            // The field name COD_CALENDARIO must match the query result, and Base_Eliminar and
            // Base_AbrirFicha read it back as an int, so renaming it here breaks both.
            Utilidades.AnadirColumna(this.gvConsulta, "COD_CALENDARIO", Utilidades.Traducir("tCodigo"), 0, UtilidadesGrid.enumAlineacionValores.Right);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, UtilidadesGrid.enumAlineacionValores.Left);
        
        }
        
        protected override void Base_Nuevo()
        {
            Frm_Calendario_Ficha ficha = new Frm_Calendario_Ficha();

            // The detail form is opened without a code, for a new record. CodCalendario is read
            // after the dialog closes whatever its outcome.
            ficha.ShowDialog();

            //Preparamos el posicionamiento en la ficha
            this._RegistroActual = ficha.CodCalendario;
            this.Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected and the focused row is not the
            // auto-filter row. Otherwise nothing happens and no message is shown.
            if (this.gridConsulta.SelectedRowsCount == 1 && this.gridConsulta.FocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int iCodigoBorrar;
                int[] selectedRowHandles;

                selectedRowHandles = this.gridConsulta.GetSelectedRows();
                // The cast throws if the cell is null or does not hold an int.
                int iCodigo = (int)gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_CALENDARIO");
                this._RegistroActual = iCodigo;

                Capa_Negocio.Calendario calendario = new Capa_Negocio.Calendario();
                calendario.COD_CALENDARIO = iCodigo;
                iCodigoBorrar = calendario.Delete();

                // Delete returns -1 for not deleted and 1 for deleted. Any other value shows no
                // message and skips the refresh.
                if (iCodigoBorrar == -1)
                {
                    // No Eliminado --> Borrado Lógico
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iCodigoBorrar == 1)
                {
                    //Eliminado --> Borrado Físico
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }

            }

            return;
        }



        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1 && this.gridConsulta.FocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int[] selectedRowHandles;

                selectedRowHandles = this.gridConsulta.GetSelectedRows();
                int iCodigo = (int)gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_CALENDARIO");
                this._RegistroActual = iCodigo;

                // Passing the code opens the existing record. The grid is refreshed after the
                // dialog closes, whether or not anything changed.
                Frm_Calendario_Ficha ficha = new Frm_Calendario_Ficha(iCodigo);

                ficha.ShowDialog();

                this.Refrescar();

            }
        }

        #region CargarDatos()
        protected override void CargarDatos()
        {
            // If ConsultaGrid throws, DataSource is not reassigned and keeps its previous value.
            // The message is prefixed with sOrigenError.
            try
            {
                Capa_Negocio.ConsultaCalendario consulta = new Capa_Negocio.ConsultaCalendario();

                this.gridControlConsulta.DataSource = consulta.ConsultaGrid();

            }
            catch (System.Exception ex)
            {
                //Guardamos en un string el error ocurrido, para luego mostrarlo 
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }
        #endregion



    }
}
