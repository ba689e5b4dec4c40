/*
 * Lists regular-line route services in a grid and handles new, open, delete, collection and print
 * actions for them. The constructor registers the column key and the utility actions, and the Load
 * event then fills the grid through CargarDatos. New and open both show Frm_LineaRegular as a
 * modal dialog and call Refrescar once it closes. Delete and open read the selected row as a
 * ServRutaLineaRegular and store its key in _RegistroActual before acting on it.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Modulos.Trafico.Regular.Recaudaciones;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_LineaRegular_Grid : Frm_Grid_MantGenerales
    {
        public Frm_LineaRegular_Grid()
        {
            this.InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            this.sOrigenError = this.GetType().ToString();

            // This key column matches the property cast out of the selected row in Base_Eliminar
            // and Base_AbrirFicha, and the first grid column added in Base_Inicializar_gvConsulta.
            this._columnaID = "COD_SERV_RUTA_LINEA_REGULAR";

            // Estructura Utilidades     
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument repeats the name of a public method on this form, Imprimir or
            // Recaudacion.
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 2, "Imprimir");
            AnadirUtilidad("Utilidades", "Recaudacion", "tRecaudacion", 2, "Recaudacion");
        }

        private void Frm_LineaRegular_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        protected override void CargarDatos()
        {
            try
            {
                // A failed load does not throw; the type name plus the message goes into
                // sErrorAlCargar, and the grid keeps whatever data source it had.
                this.gridControlConsulta.DataSource = new ConsultaServRutaLineaRegular().CargarGrid();
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // The post-increment places the code column at index 0 and the description at index 1.
            int iColumnIndex = 0;

            Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigo"), iColumnIndex++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iColumnIndex++, 150);
        }

        protected override void Base_Nuevo()
        {
            var NewFichaModal = new Frm_LineaRegular();
            NewFichaModal.ShowDialog();
            // The id of the newly inserted record is stored before Refrescar runs, even if the
            // dialog was closed without saving.
            base._RegistroActual = NewFichaModal.iUltimoIdInsertado;
            this.Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Nothing happens when zero rows or several rows are selected.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                //Identificador del registro seleccionado
                int[] iFilaSeleccionada = this.gridConsulta.GetSelectedRows();
                // The auto-filter row holds no ServRutaLineaRegular, so the cast below would fail
                // on it.
                if (iFilaSeleccionada[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                int iID = ((ServRutaLineaRegular)this.gridConsulta.GetRow(iFilaSeleccionada[0])).COD_SERV_RUTA_LINEA_REGULAR;

                this._RegistroActual = iID;

                // Only the key is set on the object sent to Delete.
                ServRutaLineaRegular cEliminar = new ServRutaLineaRegular();
                cEliminar.COD_SERV_RUTA_LINEA_REGULAR = iID;

                //Si se elimina me devuelve un nº de filas afectadas, en caso contrario 0
                int iFilasAfectadas = cEliminar.Delete();

                //Si es -1, es que hay error de integridad referencial
                if (iFilasAfectadas == -1) this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (iFilasAfectadas == 1)
                {
                    // Any count other than -1 or 1, such as 0, shows no message and does not
                    // refresh.
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                //Identificador del registro seleccionado
                int[] iFilaSeleccionada = this.gridConsulta.GetSelectedRows();
                if (iFilaSeleccionada[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int iID = ((ServRutaLineaRegular)this.gridConsulta.GetRow((Int32)iFilaSeleccionada[0])).COD_SERV_RUTA_LINEA_REGULAR;

                this._RegistroActual = iID;

                // The id constructor opens the existing record, and because the dialog is modal
                // the grid refreshes only after it closes.
                var NewFichaModal = new Frm_LineaRegular(iID);
                NewFichaModal.ShowDialog();
                this.Refrescar();
            }
        }

        public void Recaudacion()
        {
            // Only one collection window per MDI parent is allowed; if one is already open, it is
            // brought forward instead.
            if (!Utilidades.FormAbierto("Frm_LineaRegular_Recaudacion",this.MdiParent))
            {
                Utilidades.MostrarWaitingForm("tRecaudacion");
                Frm_LineaRegular_Recaudacion ventana = new Frm_LineaRegular_Recaudacion();
                ventana.MdiParent = this.MdiParent;
                ventana.Show();

            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_LineaRegular_Recaudacion", this.MdiParent);
            }
        }


        public void Imprimir()
        {
            // Printing is modal and does not refresh the grid.
            Frm_LineaRegular_Imprimir _Frm_LineaRegular_Imprimir = new Frm_LineaRegular_Imprimir();
            _Frm_LineaRegular_Imprimir.ShowDialog();
        }
    }
}
