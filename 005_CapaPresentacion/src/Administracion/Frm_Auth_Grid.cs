/*
 * Shows the companies in a grid inherited from Base.Frm_Grid_MantGenerales, loading rows from
 * ConsultaAuth.ConsultaGrid and overriding the base hooks for column setup, creating, deleting,
 * opening and loading records. Base_Inicializar_gvConsulta declares the columns and attaches two
 * handlers. One handler fills the two image columns from boolean fields, and the other tints the
 * expiry date cells. The Load handler calls CargarDatos, sets every column's auto-filter to
 * Contains and closes the waiting form. Creating and opening a record show Frm_Auth modally and
 * then reload the grid, while deleting requires confirmation and an admin password first.
 */
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;


namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Auth_Grid : Base.Frm_Grid_MantGenerales
    {
        // Colores globales para las celdas de las columnas de fecha de expiración
        Color colorCaducado = Color.FromArgb(239, 154, 154);
        /// <summary>
        /// Applied only to driver expiry dates that fall on or before fechaAPuntoDeCaducar.
        /// </summary>
        Color colorAPuntoDeCaducar = Color.LemonChiffon;
        /// <summary>
        /// Computed once when the form is created as today plus 10 days, so it does not move
        /// forward while the form stays open.
        /// </summary>
        DateTime fechaAPuntoDeCaducar = DateTime.Today.AddDays(10);

        public Frm_Auth_Grid()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // CargarDatos puts this runtime type name in front of exception messages that it
            // stores in sErrorAlCargar.
            sOrigenError = base.GetType().ToString();
            // Matches the first column added in Base_Inicializar_gvConsulta, the company key.
            _columnaID = "ID_COMPANY";

            // Only the second panel is shown, which keeps the first panel of the split container
            // hidden.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_Auth_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();

            for (int i = 0; i < this.gvConsulta.Columns.Count; i++)
            {
                // Contains makes text typed in the auto-filter row match anywhere in a cell, not
                // by the grid's default condition.
                this.gvConsulta.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            this.Text = "Gestión de COMPANYS";
            Utiles.Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            try
            {
                // Each call passes i and then increments it, so the column order follows the call
                // order, from ID_COMPANY at 0 to OBSERVACIONES at 17.
                int i = 0;

                Utiles.Utilidades.AnadirColumna(gvConsulta, "ID_COMPANY", Utiles.Utilidades.Traducir("tCodigo"), i++, 5);
                // The query returns this field as COD_EMP, and CargarDatos renames it to EMPRESA
                // so that this column binds to it.
                Utiles.Utilidades.AnadirColumna(gvConsulta, "EMPRESA", Utiles.Utilidades.Traducir("tCodigoEmpresa"), i++, 500, true);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "NUMERO_FLOTA", Utiles.Utilidades.Traducir("tVehiculos"), i++, 90, true, true);
                Utiles.Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_EXP", Utiles.Utilidades.Traducir("tFechaExpiracion"), i++, 143);
                Utiles.Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_EXPIRACION_DRIVER", "Fecha exp. Driver", i++, 143);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "SERVIDOR", Utiles.Utilidades.Traducir("tServidor"), i++, 143);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE_OBMERIX", "Cliente VOLCANO", i++, 143);
                // SEGUIMIENTO_COL and REVISADO_COL have no source field, so
                // gvConsulta_CustomUnboundColumnData supplies their values by matching the names
                // colSEGUIMIENTO_COL and colREVISADO_COL.
                Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "SEGUIMIENTO_COL", Utiles.Utilidades.Traducir("tSeguimiento"), i++, 20);
                Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "REVISADO_COL", "Revisado", i++, 20);
                // SEGUIMIENTO and REVISADO have empty captions and provide the boolean values that
                // the two image columns read.
                Utiles.Utilidades.AnadirColumna(gvConsulta, "SEGUIMIENTO", string.Empty, i++, 20, false);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "REVISADO", string.Empty, i++, 20, false);
                Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_CONDUCTOR_DRIVER", "Driver", i++, 50, true);
                Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_VEHICULO_LOCALIZA", "Localiza", i++, 50, true);
                Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_VEHICULO_COMUNICACION_FOMENTO", "Fomento RVTC", i++, 50, true);
                Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_BASE_ALARM", "Alarm", i++, 50, true);
                Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_LLAMADA_ALARM", "Llamada Alarm", i++, 50, true);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "MODULOS", "Modulos", i++, 250, true, true);
                Utiles.Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", "Observaciones", i++, 500);
            }
            catch (Exception) { }

            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
            gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colSEGUIMIENTO_COL")
            {
                // Rows are looked up by ListSourceRowIndex, the row's index in the data source, so
                // sorting or filtering the view does not change which row is read.
                var valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "SEGUIMIENTO");
                // A null value converts to false and leaves e.Value unset, so the cell shows no
                // image.
                bool AdvertenciaSeguimiento = Convert.ToBoolean(valor);
                if (AdvertenciaSeguimiento)
                {
                    // Only true values get an image; false values leave the cell empty.
                    e.Value = ImgColumnas.Images[11];
                }
            }
            else if(e.Column.Name == "colREVISADO_COL")
            {
                var valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "REVISADO");
                bool Revisado = Convert.ToBoolean(valor);

                if (Revisado)
                {
                    e.Value = ImgColumnas.Images[1];
                }
            }
        }

        private void GvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The auto-filter row is skipped because its cell holds filter text, not a date.
            if (e.Column.FieldName == "FECHA_EXP" && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                DateTime fecha = Convert.ToDateTime(e.CellValue);

                // This column has two states: dates before today get colorCaducado, and any other
                // date, today included, gets the fixed second color.
                if (fecha < DateTime.Today)
                    e.Appearance.BackColor = colorCaducado;
                else
                    e.Appearance.BackColor = Color.FromArgb(197, 225, 165);
            }

            if (e.Column.FieldName == "FECHA_EXPIRACION_DRIVER" && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                var fechaValue = gvConsulta.GetRowCellValue(e.RowHandle, "FECHA_EXPIRACION_DRIVER");
                // A null or DBNull driver date keeps the grid's default appearance.
                if (fechaValue != null && fechaValue != DBNull.Value)
                {
                    DateTime fecha = Convert.ToDateTime(fechaValue);

                    // The checks run in this order, so a past date first gets colorAPuntoDeCaducar
                    // and is then overwritten. For a day D, D-1 is marked expired, D+5 is marked
                    // as close to expiring, and D+11 stays unchanged.
                    if (fecha <= fechaAPuntoDeCaducar)
                        e.Appearance.BackColor = colorAPuntoDeCaducar;
                    if (fecha < DateTime.Today)
                        e.Appearance.BackColor = colorCaducado;
                }
            }
            
        }

        protected override void Base_Nuevo()
        {
            Frm_Auth fTerminales = new Frm_Auth();
            // The dialog is modal, so the reload below runs only after it closes, whether or not
            // anything was saved.
            fTerminales.ShowDialog();

            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                bool bResult;
                // With exactly one row selected, this array has a single handle.
                int[] selRowHandle = this.gridConsulta.GetSelectedRows();
                if (selRowHandle[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int iIdCompany = Convert.ToInt32(this.gridConsulta.GetRowCellValue(selRowHandle[0], "ID_COMPANY").ToString());
                    string iCodEmp = Convert.ToString(this.gridConsulta.GetRowCellValue(selRowHandle[0], "EMPRESA"));

                    string sMensaje = Utiles.Utilidades.Traducir("MConfirmacionBajaCompany");
                    // The %COMPANY% placeholder in the translated text is replaced with the
                    // EMPRESA code.
                    sMensaje = sMensaje.Replace("%COMPANY%", iCodEmp);

                    if (Uc_MessageBox.Confirm("tAtencion", sMensaje))
                    {
                        Comunes.Frm_AdminPass fPwd = new Comunes.Frm_AdminPass();
                        fPwd.ShowDialog();

                        // If the password check fails, nothing is deleted and only the error alert
                        // is shown.
                        if (fPwd.Result)
                        {
                            Capa_Negocio.Administracion.ConsultaAuth cAut = new Capa_Negocio.Administracion.ConsultaAuth();
                            var dtServidor = cAut.RecuperaServidorAlmacenamiento(iIdCompany);
                            // The first row of the storage lookup decides the path. When TIPO is
                            // "AZURE", the company's container is removed using CAD_CONN before
                            // the record is deleted.
                            if (dtServidor.Rows[0]["TIPO"].ToString() == "AZURE")
                            {
                                bool result = Capa_Negocio.Documentos.GestionArchivos.EliminarContenedor(iIdCompany, dtServidor.Rows[0]["CAD_CONN"].ToString());

                                if (result)
                                {
                                }
                                else
                                {
                                    // Returning here when the container removal fails skips
                                    // Company.Delete, so the company record stays in place.
                                    MessageBox.Show("Error al eliminar el contenedor: " + iIdCompany);
                                    return;
                                }
                            }

                            Capa_Negocio.Administracion.Company cCompany = new Capa_Negocio.Administracion.Company();
                            cCompany.ID_COMPANY = iIdCompany;
                            // Only the ID_COMPANY field is set before Delete is called.
                            bResult = cCompany.Delete();

                            if (!bResult)
                            {
                                // No se ha podido eliminar el registro
                                Mostrar_Mensaje_Imposible_Eliminar_Registro();
                            }
                            else
                            {
                                Mostrar_Mensaje_Registro_Eliminado();

                                // Refrescamos el gridC
                                Refrescar();
                            }
                        }
                        else
                        {
                            Uc_MessageBox.AlertMensajeNoTag("Error", "Contraseña no coincide", Tipo.Error);
                        }
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selRowHandle = this.gridConsulta.GetSelectedRows();
                if (selRowHandle[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                // A direct unboxing cast, so the cell must hold a boxed int.
                int iCompany = (int)this.gridConsulta.GetRowCellValue(selRowHandle[0], "ID_COMPANY");

                // The opened id is stored in _RegistroActual before the form is shown.
                _RegistroActual = iCompany;

                // Mostramos formulario
                Frm_Auth fCompany = new Frm_Auth(iCompany);
                // Refrescar runs after the modal form closes, so any edits made there appear in
                // the grid.
                fCompany.ShowDialog();

                // Se han podido producir cambios, recargamos el gridC
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
        }

        protected override void CargarDatos()
        {
            try
            {

                Capa_Negocio.Administracion.ConsultaAuth cConsultaAuth = new Capa_Negocio.Administracion.ConsultaAuth();
                //Cargamos todos los datos en un datatable
                DataTable dtConsulta = cConsultaAuth.ConsultaGrid();
                // If COD_EMP is missing, the column lookup returns null and the rename throws; the
                // catch below handles that.
                dtConsulta.Columns["COD_EMP"].ColumnName = "EMPRESA";

                //Asignamos el datatable como DataSource del grid Consulta
                gridControlConsulta.DataSource = dtConsulta;

            }
            catch (Exception ex)
            {
                // The error is not shown here. The message is stored in sErrorAlCargar, and the
                // grid keeps whatever data source it had before.
                sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }
    }
}
