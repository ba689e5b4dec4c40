/*
 * Shows diet concept records in a grid and plugs this form's new, open and delete actions into the
 * base maintenance form it inherits from. CargarDatos binds the result of
 * ConsultaDietaConcepto.ConsultaGrid to the grid. The new and open actions show Frm_DietaConcepto
 * modally, set _RegistroActual to the affected code, and then call Refrescar. Delete sends a
 * DietaConcepto carrying only its code. Open and delete act only when exactly one row is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_DietaConcepto_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// The data is loaded before the waiting form is closed.
        /// </summary>
        private void Frm_DietaConcepto_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        #region "Variables"

        #endregion

        #region "Constructores"

        public Frm_DietaConcepto_Grid()
        {

            InitializeComponent(); //Inicializar el formulario

            Utilidades.AplicarIdiomaFormulario(this); //Aplicar los textos del formulario de acuerdo al idioma

            // The form's full type name becomes the prefix of any load error message that
            // CargarDatos stores.
            this.sOrigenError = this.GetType().ToString();

            // Both the added COD_DIETA_CONCEPTO column and the cell reads below use this key
            // column.
            _columnaID = "COD_DIETA_CONCEPTO"; // Esta variable hay que asignarla si queremos que el formulario reordene los datos

            // Only the second panel stays visible, so the first panel is hidden.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;


        }

        #endregion

        #region "Funcionalidad heredada del formulario Base_MantGeneral"

        /// <summary>
        /// Each column takes a field name, a translated caption, a position and a width.
        /// PRECIO_UNIDAD uses the amount variant of the helper.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {

            //Columna ID
            Utilidades.AnadirColumna(gvConsulta, "COD_DIETA_CONCEPTO", Utilidades.Traducir("tCodigo"), 0, 5); // Si esta en el nivel 0 añade la columna por la izquierda

            Utilidades.AnadirColumna(gvConsulta, "DESC_FAMILIA", Utilidades.Traducir("tGrupoDieta"), 1, 50);

            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 143);

            Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_UNIDAD", Utilidades.Traducir("tPrecioUnidad"), 3, 50);



        }

        protected override void Base_Nuevo()
        {

            Frm_DietaConcepto Ventana = new Frm_DietaConcepto();
            Ventana.ShowDialog();

            // Refrescar uses the code that the dialog reports as last inserted to place the
            // current record.
            _RegistroActual = Ventana.iUltimoIdInsertado;

            Refrescar(); //En lugar de cargar los datos directamente, refrescamos para que ordene el registro que acaba de insertar

        }


        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandle = gridConsulta.GetSelectedRows();

                // The cell value is cast straight to int, so the column must hold an int value.
                int iCodigo = (int)gridConsulta.GetRowCellValue(rowHandle[0], "COD_DIETA_CONCEPTO");
                _RegistroActual = iCodigo;

                DietaConcepto Registro = new DietaConcepto { COD_DIETA_CONCEPTO = iCodigo };

                // A result of -1 shows the cannot-delete message. A result of 1 confirms the
                // delete and refreshes. Any other value does nothing.
                int iResultado = Registro.Delete();

                if (iResultado == -1) { Mostrar_Mensaje_Imposible_Eliminar_Registro(); }
                else if (iResultado == 1) { Mostrar_Mensaje_Registro_Eliminado(); Refrescar(); }
            }
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandle = gridConsulta.GetSelectedRows();
                int iCodigo = (int)gridConsulta.GetRowCellValue(rowHandle[0], "COD_DIETA_CONCEPTO");

                _RegistroActual = iCodigo;

                // The constructor that takes a code opens an existing record, and the grid is
                // refreshed after the dialog closes.
                Frm_DietaConcepto Ventana = new Frm_DietaConcepto(iCodigo);
                Ventana.ShowDialog();

                Refrescar(); //En lugar de cargar los datos directamente, refrescamos para que ordene el registro modificado
            }
        }

        protected override void Base_Exportar()
        {
        }

        #endregion

        #region "Eventos de los controles"

        #endregion

        #region "Funcionalidad específica del formulario Mantenimientos Generales"

        protected override void CargarDatos()
        {

            try
            {
                ConsultaDietaConcepto Consultar = new ConsultaDietaConcepto();
                gridControlConsulta.DataSource = Consultar.ConsultaGrid();

            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Because the assignment never ran, the grid keeps
                // its previous data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }

        }

        #endregion

    }
}
