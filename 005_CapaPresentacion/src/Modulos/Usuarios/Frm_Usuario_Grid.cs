/*
 * Shows every user in a read-only grid and routes the toolbar actions of the base maintenance form
 * to user-specific code. Base_Inicializar_gvConsulta defines the columns and hooks two grid
 * events, so that each icon column draws its picture from a paired raw column of the same row and
 * sorts by that raw value. CargarDatos binds the result of ConsultaUsuario.ConsultaGrid, called
 * with an empty dictionary, and stores any exception message in sErrorAlCargar instead of letting
 * it escape. New, open and delete act on the single selected user, keep its code in
 * _RegistroActual and then call Refrescar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Usuarios
{
    public partial class Frm_Usuario_Grid : Base.Frm_Grid_MantGenerales
    {
        #region Constructor       

        public Frm_Usuario_Grid()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            sCodAyuda = "usuarios";
            // Key column name, which matches the field read from the selected row in Base_Eliminar
            // and Base_AbrirFicha.
            _columnaID = "COD_USUARIO";

            // Only the second panel of the split container is shown.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_Usuario_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // The data is bound before the waiting form is closed.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Inicializa las características del grid de consulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Incremented after each use, so the ten columns get positions 0 to 9 in call order:
            // TIPO at 0, IMG_ADMIN at 1, through MAIL at 9.
            int iOrden = 0;
            // Raw flag columns such as this one are added with width 0 and a false last argument;
            // the icon columns beside them read their values.
            Utilidades.AnadirColumna(gvConsulta, "TIPO", string.Empty, iOrden++, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ADMIN", "Administrador", iOrden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "USUARIO_DESHABILITADO", string.Empty, iOrden++, 0,false);
            Utilidades.AnadirColumnaImagenOrdenable(gvConsulta, "IMG_USUARIO_DESHABILITADO", Traducir("tUsuarioDeshabilitado"), iOrden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "USUARIO", Traducir("tUsuario"), iOrden++, 40);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Traducir("tNombre"), iOrden++, 60);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Traducir("tDescripcion"), iOrden++, 60);
            Utilidades.AnadirColumna(gvConsulta, "MAIL_VALIDADO", string.Empty, iOrden++,0, false);
            Utilidades.AnadirColumnaImagenOrdenable(gvConsulta, "IMG_MAIL_VALIDADO", Traducir("tCorreoValidado"), iOrden++, 20);
            Utilidades.AnadirColumna(gvConsulta, "MAIL", Traducir("tCorreo"), iOrden++, 100);
            // The two handlers fill the image columns and sort them by the underlying values.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            gvConsulta.CustomColumnSort += GvConsulta_CustomColumnSort;
        }

        #region Gestión de Imágenes USUARIO_DESHABILITADO e IMG_USUARIO_DESHABILITADO

        /// <summary>
        /// Uses the row's index in the data source, not a grid row handle, so each icon follows its
        /// record whatever the current sort or filter.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ADMIN")
            {
                object vValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                // An administrator icon is set only when TIPO holds "S"; for any other value or
                // DBNull the cell is left without a value.
                if (vValor != DBNull.Value && Convert.ToString(vValor) == ("S"))
                    e.Value = ImgSiniestros.Images[2];
            }
            else if (e.Column.FieldName == "IMG_USUARIO_DESHABILITADO")
            {
                object vValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "USUARIO_DESHABILITADO");
                // A DBNull or false flag gives image 8, true gives image 10.
                if (vValor != DBNull.Value && Convert.ToBoolean(vValor))
                    e.Value = ImgEstados.Images[10];
                else
                    e.Value = ImgEstados.Images[8];
            }else if (e.Column.FieldName == "IMG_MAIL_VALIDADO")
            {
                string sImgName = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "MAIL_VALIDADO")) ? "icons8_ok_16px" : "3_icons8_cancel_16px";
                // The image is found by key, for example MAIL_VALIDADO true gives
                // "icons8_ok_16px.png".
                e.Value = ImgEstados.Images[sImgName+ ".png"];
            }
        }

        private void GvConsulta_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "IMG_USUARIO_DESHABILITADO")
            {
                // Setting Handled makes the grid use e.Result in place of its own comparison of
                // the image cells.
                e.Handled = true;
                object value1 = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex1, "USUARIO_DESHABILITADO");
                object value2 = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex2, "USUARIO_DESHABILITADO");
                // For boolean flags false sorts before true, so an ascending sort puts enabled
                // users first.
                e.Result = System.Collections.Comparer.Default.Compare(value1, value2);
            }
            if (e.Column.FieldName == "IMG_MAIL_VALIDADO")
            {
                e.Handled = true;
                object value1 = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex1, "MAIL_VALIDADO");
                object value2 = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex2, "MAIL_VALIDADO");
                e.Result = System.Collections.Comparer.Default.Compare(value1, value2);
            }
        }
        #endregion


        /// <summary>
        /// Carga los datos en cada columna
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                // An empty dictionary is passed as the filter set.
                gridControlConsulta.DataSource = new ConsultaUsuario().ConsultaGrid(new Dictionary<string, object>());
            }
            catch (Exception ex)
            {
                // The message is prefixed with the form's type name taken in the constructor.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Implementa la funcionalidad del botón "Nueva Ficha".
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Usuario frm = new Frm_Usuario();
            frm.ShowDialog();

            // The code is read only after the modal dialog closes, so Refrescar runs with the new
            // user's code in _RegistroActual.
            _RegistroActual = frm._idUsuario;
            Refrescar();
        }

        /// <summary>
        /// Implementa la funcionalidad del botón Eliminar para un registro.
        /// </summary>
        protected override void Base_Eliminar()
        {
            // With no selection or several rows selected nothing is deleted and no message is
            // shown.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] vRowHandles;
                int pintPK;
                Usuario LN;

                vRowHandles = gridConsulta.GetSelectedRows();

                // The cast requires the COD_USUARIO cell to hold a boxed int.
                pintPK = (int)gridConsulta.GetRowCellValue(vRowHandles[0], "COD_USUARIO");
                _RegistroActual = pintPK;

                LN = new Usuario();
                LN.COD_USUARIO = pintPK;

                // Delete returns a code from enumCodErrorBLL; only eRegistroConDependencias and
                // eOK get a message, and any other code ends the method silently.
                int CodRslt = LN.Delete();

                if (CodRslt == (int)Base.Enumerados.enumCodErrorBLL.eRegistroConDependencias) // Registro con registros asociados
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                {
                    if (CodRslt == (int)Base.Enumerados.enumCodErrorBLL.eOK)
                    {
                        // The grid is refreshed only after a successful delete.
                        Mostrar_Mensaje_Registro_Eliminado();

                        //Reseteamos
                        Refrescar();
                    }
                }
            }
            
        }

        /// <summary>
        /// Implementa la funcionalidad del botón Abrir Ficha.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] vRowHandles;
                int pintPK;

                vRowHandles = gridConsulta.GetSelectedRows();

                // The same code is passed to the user form and kept in _RegistroActual before the
                // dialog opens.
                pintPK = (int)gridConsulta.GetRowCellValue(vRowHandles[0], "COD_USUARIO");
                _RegistroActual = pintPK;

                //Abrimos la ficha
                Frm_Usuario frm = new Frm_Usuario(pintPK);
                frm.ShowDialog();

                //Reseteamos
                Refrescar();
            }
        }

        #endregion

       
    }
}
