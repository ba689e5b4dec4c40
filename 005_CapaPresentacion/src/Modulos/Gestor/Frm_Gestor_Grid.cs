/*
 * Lists gestor records in the shared maintenance grid and routes its new, open and delete actions
 * to the gestor edit dialog and the business-layer entity. The constructor prepares the form and
 * hooks Load. Base_Inicializar_gvConsulta builds the columns, including an image column whose
 * value is worked out per row from the disabled flag. Load fills the grid through CargarDatos.
 * Each action that can change data stores the affected code in _RegistroActual and then calls
 * Refrescar.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Gestor
{
    public partial class Frm_Gestor_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_Gestor_Grid()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            // _columnaID names the grid field that holds each row's key; it matches the COD_GESTOR
            // column added below and read by the open and delete actions.
            _columnaID = "COD_GESTOR";

            this.Text = Utiles.Utilidades.Traducir("tGestores");

            // Only the second panel of the split container is shown, so the first panel stays
            // hidden.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            this.Load += new System.EventHandler(Frm_Gestor_Grid_Load);

        } // Frm_Gestor_Grid


        protected override void Base_Inicializar_gvConsulta()
        {
            // ordenColumna++ hands each column the next position: code gets 0, the disabled flag
            // 1, its image 2, and so on.
            int ordenColumna = 0;
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COD_GESTOR", Utiles.Utilidades.Traducir("tCodigo"), ordenColumna++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "GESTOR_DESHABILITADO", Utiles.Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_GESTOR_DESHABILITADO", Utiles.Utilidades.Traducir("tUsuarioDeshabilitado"), ordenColumna++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), ordenColumna++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "EMAIL", Utiles.Utilidades.Traducir("tEmail"), ordenColumna++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "TELEFONO",Utiles.Utilidades.Traducir("tTelefono"), ordenColumna++, 80);

            // With this handler attached, the grid asks for the image column's value on each row
            // as it needs it.
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvConsulta_CustomUnboundColumnData);

        } // Base_Inicializar_gvConsulta

        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_GESTOR_DESHABILITADO")
            {
                // The flag is read by list-source index, so it comes from the bound row even when
                // the view is sorted or filtered.
                object valor = this.gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "GESTOR_DESHABILITADO");

                // DBNull is tested first because Convert.ToBoolean cannot convert it. A null or
                // false value takes the else branch and shows image 8, and a true value shows
                // image 10.
                if (valor != System.DBNull.Value && Convert.ToBoolean(valor))
                    e.Value = ImgEstados.Images[10];
                else
                    e.Value = ImgEstados.Images[8];
            }
        } // GvConsulta_CustomUnboundColumnData


        private void Frm_Gestor_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // CargarDatos catches its own exceptions, so the waiting form is closed even when the
            // query fails.
            Utiles.Utilidades.CerrarWaitingForm();
        } // Frm_Gestor_Grid_Load


        protected override void CargarDatos()
        {
            try
            {
                this.gridControlConsulta.DataSource = (new Capa_Negocio.ConsultaGestor()).ConsultaGrid();
            }
            catch (Exception error)
            {
                // On failure the grid keeps its previous data source, and the message, prefixed
                // with sOrigenError, is kept in sErrorAlCargar instead of being thrown.
                sErrorAlCargar = sOrigenError + error.Message;
            }
        } // CargarDatos()

        protected override void Base_Nuevo()
        {
            Capa_Presentacion.Modulos.Gestor.Frm_Gestor frmGestion = new Modulos.Gestor.Frm_Gestor();
            frmGestion.ShowDialog();
            // The code is read after the modal dialog closes, whatever way it was closed.
            _RegistroActual = frmGestion.COD_GESTOR;
            Refrescar();
        } //Base_Nuevo


        protected override void Base_AbrirFicha()
        {
            int[] indicesFilas = this.gridConsulta.GetSelectedRows();

            // The action does nothing unless exactly one row is selected.
            if (indicesFilas.Length != 1) return;

            if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int COD_GESTOR = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_GESTOR"));

            _RegistroActual = COD_GESTOR;

            Capa_Presentacion.Modulos.Gestor.Frm_Gestor frmeGestor = new Capa_Presentacion.Modulos.Gestor.Frm_Gestor(COD_GESTOR);
            frmeGestor.ShowDialog();

            Refrescar();

        } //Base_AbrirFicha


        protected override void Base_Eliminar()
        {
            int[] indicesFilas = this.gridConsulta.GetSelectedRows();


            if (indicesFilas.Length != 1) return;

            if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;


            int COD_GESTOR = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_GESTOR"));


            _RegistroActual = COD_GESTOR;

            Capa_Negocio.Gestor ent = new Capa_Negocio.Gestor();
            ent.COD_GESTOR = COD_GESTOR;

            // Delete's result picks the outcome: -1 shows the cannot-delete message, 1 shows
            // success and reloads, and any other value leaves the grid untouched with no message.
            int resultado = ent.Delete();

            if (resultado == -1)
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else if (resultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }

        } // Base_Eliminar

    } // Frm_Gestor_Grid

} //namespace Capa_Presentacion.Modulos.Gestor
