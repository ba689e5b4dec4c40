/*
 * Shows a list of maintenance records in a grid and lets the user create, open, delete and
 * duplicate them. The base grid form calls the overridden Base_ methods for its toolbar actions,
 * and each edit dialog is modal, so the grid is refreshed only after it closes. _RegistroActual is
 * set to the affected record's id before each Refrescar call. A waiting form shown in the
 * constructor stays open until the Load handler has loaded the data.
 */
using System;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_TallerMantenimiento_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;


        public Frm_TallerMantenimiento_Grid()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();

            // Runs after InitializeComponent, so this value replaces the Tag set there.
            Tag = "tMantenimientosPreventivos";
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = GetType().ToString();
            _columnaID = "COD_TALLER_MANTENIMIENTO";

            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // Adds a Duplicar entry under the UTILIDADES group created on the line above.
            AnadirUtilidad("UTILIDADES", "Duplicar", "tDuplicar", 0, "Duplicar");
            sCodAyuda = "taller";
        }
        /// <summary>
        /// Closes the waiting form opened in the constructor once the grid data is loaded, even if
        /// CargarDatos caught an error.
        /// </summary>
        private void Frm_TallerMantenimiento_Load(object sender, EventArgs e)
        {
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 143);
        }
        /// <summary>
        /// Passes the new form's _idMantenimiento to _RegistroActual, which Refrescar then uses.
        /// </summary>
        protected override void Base_Nuevo()
        {
            var Form = new Frm_TallerMantenimiento();
            Form.ShowDialog();
            _RegistroActual = Form._idMantenimiento;
            Refrescar();
        }
        /// <summary>
        /// Acts only when exactly one row is selected. Delete returning -1 shows the cannot-delete
        /// message and 1 shows the deleted message and refreshes. Any other result does nothing.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] listaselec = gridConsulta.GetSelectedRows();
                int codigoID = ((Capa_Negocio.TallerMantenimiento)gridConsulta.GetRow(listaselec[0])).COD_TALLER_MANTENIMIENTO;
                _RegistroActual = codigoID;

                var modelos = new Capa_Negocio.TallerMantenimiento();
                modelos.COD_TALLER_MANTENIMIENTO = codigoID;
                int res = modelos.Delete();

                if (res == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                {
                    if (res == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the selected record modally and refreshes after the dialog closes.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] listaselec = gridConsulta.GetSelectedRows();
                int codigoID = ((Capa_Negocio.TallerMantenimiento)gridConsulta.GetRow(listaselec[0])).COD_TALLER_MANTENIMIENTO;
                _RegistroActual = codigoID;

                var Form = new Frm_TallerMantenimiento(codigoID);
                Form.ShowDialog();
                Refrescar();
            }
        }
        protected override void Base_Exportar()
        {
        }
        /// <summary>
        /// Exceptions are not rethrown. The form's type name and the exception message are joined
        /// with no separator and stored in sErrorAlCargar.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                var consultaMantenimientos = new Capa_Negocio.ConsultaTallerMantenimiento();
                gridControlConsulta.DataSource = consultaMantenimientos.CargarGrid();

            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        /// <summary>
        /// Stops unless exactly one real row is selected; the grid's auto-filter row handle is
        /// excluded.
        /// </summary>
        public void Duplicar()
        {
            int[] ListaItems = gvConsulta.GetSelectedRows();
            if (ListaItems.Length != 1) return;
            if (ListaItems[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarElServicio"))
            {
                int idServicio = ((Capa_Negocio.TallerMantenimiento)gridConsulta.GetRow(ListaItems[0])).COD_TALLER_MANTENIMIENTO;
                int res = new Capa_Negocio.TallerMantenimiento().Duplicar(idServicio);
                // A result of 0 or more is taken as the new record's id. The data is reloaded
                // before that id becomes _RegistroActual, so Refrescar can find it.
                if (res > -1)
                {
                    CargarDatos();
                    _RegistroActual = res;
                    Refrescar();
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlDuplicarElMantenimiento", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerMantenimiento_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "house.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(972, 449);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // Frm_TallerMantenimiento_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 449);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_TallerMantenimiento_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientosVehiculos";
            this.Text = "tMantenimientosVehiculos";
            this.Load += new System.EventHandler(this.Frm_TallerMantenimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
