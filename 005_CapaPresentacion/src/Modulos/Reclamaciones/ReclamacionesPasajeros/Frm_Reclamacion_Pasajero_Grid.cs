/*
 * Shows passenger complaints in a grid and routes the inherited new, open and delete actions to
 * the detail form Frm_Reclamacion_Pasajero and to ReclamacionPasajero. The constructor sets
 * _columnaID, which each handler here uses to read a row's record code. Load then calls
 * CargarDatos to bind the query result to the grid. After a dialog closes or a delete succeeds,
 * Refrescar reloads the grid, and _RegistroActual holds the code of the record involved. Load
 * errors are stored in sErrorAlCargar instead of being thrown.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Reclamaciones.ReclamacionesPasajeros
{
    public partial class Frm_Reclamacion_Pasajero_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_Reclamacion_Pasajero_Grid()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that the designer-created controls already
            // exist when the language is applied.
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            // This must match the key column that ConsultaGrid returns, or Convert.ToInt32 in the
            // handlers below reads the wrong value.
            _columnaID = "COD_RECLAMACION_PASAJERO";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // These two lines replace the designer's singular "tReclamacionPasajero" Tag and Name
            // with the plural key, and they run after the language was applied.
            Tag = "tReclamacionesPasajeros";
            Name = "tReclamacionesPasajeros";
        }

        private void Frm_Reclamacion_Pasajero_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int iNumColumna = 0;
            // Each post-increment gives the next column position, so the codes get positions 0 and
            // 1 and TIPO gets 2. Reordering these lines changes the display order.
            Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION_PASAJERO", Utilidades.Traducir("tCodigoServRutaLineaRegular"), iNumColumna++, 5);
            Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION_PASAJERO_FOMENTO", Utilidades.Traducir("tCodigoServRutaLineaRegularRutaFomento"), iNumColumna++, 5);
            Utilidades.AnadirColumna(gvConsulta, "TIPO", Utilidades.Traducir("tTipo"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "EMPRESA", Utilidades.Traducir("tEmpresa"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "IDIOMA", Utilidades.Traducir("tIdioma"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "APELLIDOS", Utilidades.Traducir("tApellidos"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tNIF"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "EMAIL", Utilidades.Traducir("tEmail"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO", Utilidades.Traducir("tTelefono"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "CODIGO_POSTAL", Utilidades.Traducir("tCodigoPostal"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "MOTIVO", Utilidades.Traducir("tMotivo"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "LUGAR_HECHOS", Utilidades.Traducir("tLugarHechos"), iNumColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), iNumColumna++, 100);
        }

        protected override void Base_Nuevo()
        {
            Frm_Reclamacion_Pasajero frmTarea = new Frm_Reclamacion_Pasajero();
            frmTarea.ShowDialog();
            // The dialog is modal, so this id is read only after the user has closed it.
            _RegistroActual = frmTarea.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            int iError;
            // Nothing happens unless exactly one row is selected.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] iFilasSeleccionadas = gridConsulta.GetSelectedRows();
                // The auto-filter row has a special handle and holds no record, so deleting from
                // it is skipped.
                if (iFilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(iFilasSeleccionadas[0], _columnaID));
                _RegistroActual = codigo;

                ReclamacionPasajero Reclamacion = new ReclamacionPasajero();
                Reclamacion.COD_RECLAMACION_PASAJERO = codigo;
                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes. Any other value shows no message and does not refresh.
                iError = Reclamacion.Delete();
                if (iError == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iError == 1)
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
                int[] iFilasSeleccionadas = gridConsulta.GetSelectedRows();
                int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(iFilasSeleccionadas[0], _columnaID));
                _RegistroActual = codigo;

                // Passing the code opens the detail form on an existing record, while Base_Nuevo
                // uses the parameterless constructor.
                Frm_Reclamacion_Pasajero frmTarea = new Frm_Reclamacion_Pasajero(codigo);
                frmTarea.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaReclamacionPasajero grid = new ConsultaReclamacionPasajero();
                gridControlConsulta.DataSource = grid.ConsultaGrid();
            }
            catch (System.Exception ex)
            {
                // The form's type name prefixes the message, and the grid keeps its previous
                // DataSource.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
    }
}
