/*
 * Shows ServRutaLineaRegularRutaFomento records in the grid inherited from Frm_Grid_MantGenerales
 * and fills in that base form's hooks for listing, creating, opening and deleting them. The form's
 * Load event calls CargarDatos, which binds the result of
 * ConsultaServRutaLineaRegularRutaFomento.CargarGrid. Each record is addressed by two codes,
 * COD_SERV_RUTA_LINEA_REGULAR and COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO. Before each Refrescar
 * call, _RegistroActual is set to the second code, or to the editor's iUltimoIdInsertado after a
 * new record.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using DevExpress.XtraEditors;
using System;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_LineaRegularFomento_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_LineaRegularFomento_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            // This field name is the same one whose value goes into _RegistroActual and that the
            // second grid column shows.
            _columnaID = "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO";
            Load += Frm_LineaRegularFomento_Grid_Load;
            this.Name = "tRegularFomento";
            this.Tag = "tRegularFomento";
        }

        private void Frm_LineaRegularFomento_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // The post-increment places the columns at positions 0, 1 and 2 in the order they are
            // added.
            int indiceColumna = 0;

            Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigoServRutaLineaRegular"), indiceColumna++, 5);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", Utilidades.Traducir("tCodigo"), indiceColumna++, 5); 
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 143);
        }

        protected override void Base_Nuevo()
        {
            var frm = new Frm_LineaRegularFomento();
            frm.ShowDialog();

            // This value is taken after the dialog closes, whether or not anything was saved.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // The method only acts when exactly one row is selected; with none or several
            // selected, nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                // The auto-filter row handle is not a data row, so casting its GetRow result to a
                // record would fail.
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                int iCodigoRutaFomento = ((ServRutaLineaRegularRutaFomento)gridConsulta.GetRow(selectedRows[0])).COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
                int iCodigoRutaRegular = ((ServRutaLineaRegularRutaFomento)gridConsulta.GetRow(selectedRows[0])).COD_SERV_RUTA_LINEA_REGULAR;

                _RegistroActual = iCodigoRutaFomento;

                // Delete is called on a fresh object that carries only the two codes, so both keys
                // must be copied from the selected row.
                var query = new ServRutaLineaRegularRutaFomento();
                query.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = iCodigoRutaFomento;
                query.COD_SERV_RUTA_LINEA_REGULAR = iCodigoRutaRegular;

                int iResultado = query.Delete();

                // A result of -1 or 1 triggers a message. Only 1 also refreshes the grid; any
                // other value is ignored silently.
                if (iResultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                int iCodigoRutaFomento = ((ServRutaLineaRegularRutaFomento)gridConsulta.GetRow(selectedRows[0])).COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
                int iCodigoRutaRegular = ((ServRutaLineaRegularRutaFomento)gridConsulta.GetRow(selectedRows[0])).COD_SERV_RUTA_LINEA_REGULAR;
                _RegistroActual = iCodigoRutaFomento;

                // The regular-line code is passed first, then the route code. The grid is
                // refreshed once the dialog closes, whatever the user did.
                var frm = new Frm_LineaRegularFomento(iCodigoRutaRegular,iCodigoRutaFomento);
                frm.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                var consulta = new ConsultaServRutaLineaRegularRutaFomento();
                gridControlConsulta.DataSource = consulta.CargarGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Its message, prefixed with the type name held in
                // sOrigenError, goes into sErrorAlCargar, and the grid keeps its previous data
                // source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sets up only the container, scaling, size and title; the grid controls used above are
        /// inherited.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form_LineaRegularFomento_Grid";
        }
    }
}
