/*
 * Lists user surveys in a grid and opens, creates or deletes them through the base grid form's
 * overridden hooks. The constructor opens a waiting form, and the Load handler closes it after the
 * first data load. Grid columns are added by name, and the image column has no data of its own: a
 * handler fills it from the active flag of each row. Opening and deleting both act on exactly one
 * selected row, identified by COD_ENCUESTA. Deleting is refused while the survey is active.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public class Frm_EncuestaUsuario_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        private IContainer components = null;

        public Frm_EncuestaUsuario_Grid()
        {
            // The waiting form stays open through InitializeComponent and the first CargarDatos,
            // and is closed only in the Load handler.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new EventHandler(Frm_Encuesta_Usuario_Grid_Load);

            this.Text = Utilidades.Traducir("tEncuestas");
            // Names the key field of each row, the same COD_ENCUESTA value the open and delete
            // methods read.
            _columnaID = "COD_ENCUESTA";
        }

        private void Frm_Encuesta_Usuario_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaEncuestaUsuario con = new ConsultaEncuestaUsuario();
            // The columns added in Base_Inicializar_gvConsulta look up fields by name, so this
            // result must carry ENCUESTA_ACTIVA, COD_ENCUESTA and NOMBRE.
            gridControlConsulta.DataSource = con.ConsultaGrid();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int i = 0;
            // IMG_ENCUESTA_ACTIVA is not a data field; GvConsulta_CustomUnboundColumnData supplies
            // its value from ENCUESTA_ACTIVA.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ENCUESTA_ACTIVA", Utilidades.Traducir("tActiva"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "ENCUESTA_ACTIVA", Utilidades.Traducir("tActiva"), i++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), i++, 50);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), i++, 200);

            gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(GvConsulta_CustomUnboundColumnData);
        }

        /// <summary>
        /// Only the image column is handled here. An active survey gets the ok icon, and an
        /// inactive one leaves e.Value unset, so the cell stays blank.
        /// </summary>
        void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ENCUESTA_ACTIVA")
            {
                bool encuestaActiva = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENCUESTA_ACTIVA"));
                if (encuestaActiva) e.Value = Imgs.Images["ok_16px.png"];
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_EncuestaUsuario f = new Frm_EncuestaUsuario();
            // The dialog is modal, and the grid is refreshed after it closes whether or not
            // anything was saved.
            f.ShowDialog();
            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            int[] selectedRows;

            selectedRows = gridConsulta.GetSelectedRows();
            // No selection or a multiple selection returns without a message.
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int iCod = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_ENCUESTA"));

            _RegistroActual = iCod;

            Frm_EncuestaUsuario f = new Frm_EncuestaUsuario(iCod);
            f.ShowDialog();
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // One selected row is required here too, counted through SelectedRowsCount rather than
            // the array length.
            if (gridConsulta.SelectedRowsCount != 1) return;

            int[] selectedRows = gridConsulta.GetSelectedRows();

            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int iCod = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_ENCUESTA"));

            _RegistroActual = iCod;

            // Delete runs on an object that holds only the code. The active flag is read from a
            // freshly loaded copy of the record, not from the grid row.
            EncuestaUsuario en = new EncuestaUsuario
            {
                COD_ENCUESTA = iCod
            };

            //Comprobaciones a la hora de borrar

            //Si la encuesta actual está activa no se puede borrar
            EncuestaUsuario enBD = new ConsultaEncuestaUsuario().CargarFicha(iCod);
            bool bActiva = enBD.ENCUESTA_ACTIVA;
            if (bActiva)
            {
                Uc_MessageBox.Alert("tAtencion", "MEsUnaEncuestaActiva", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // A result of -1 shows the cannot-delete message, and 1 shows the deleted message and
            // refreshes. Any other value does nothing.
            int iResultado = en.Delete();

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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_Encuesta_Usuario";
        }
    }
}
