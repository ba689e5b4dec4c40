/*
 * Edits one Geoactio configuration record (preproduction and production web service access, SMTP
 * settings and a destination mail) and a grid of vehicles. On load, CargarDatos decides whether
 * Aceptar will insert or update and fills the editors from the stored record. The grid works apart
 * from Aceptar: a double click or leaving the instance editor loads that vehicle by code, changes
 * one field, saves it with Vehiculo.Update and reloads the grid. Aceptar checks the sender email,
 * builds a new record from every editor and inserts or updates it according to estado. Cancelar
 * only closes, so vehicle changes already made stay saved.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Integraciones.Geoactio
{
    public partial class Frm_Geoactio_Configuracion : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACION DE VARIABLES Y CONSTANTES

        /// <summary>
        /// Set to "INSERT" or "UPDATE" by CargarDatos and read by BtAceptar_Click to choose between
        /// Insert and Update.
        /// </summary>
        string estado;
        /// <summary>
        /// A single in-place editor shared by every cell of the GEOACTIO_INSTANCIA column; its
        /// Leave event saves the instance of the selected vehicle.
        /// </summary>
        RepositoryItemTextEdit editorInstancia = new RepositoryItemTextEdit();

        #endregion

        #region CONSTRUCTORES DE CLASE

        public Frm_Geoactio_Configuracion()
        {
            InitializeComponent();
            // These calls receive the whole form, so they come after InitializeComponent, once the
            // controls exist.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            //Evitamos que se ordene el grid al hacer click sobre el titulo de la columna
            gvVehiculos.OptionsCustomization.AllowSort = false;

            //Eventos del grid
            editorInstancia.Leave += EditorInstancia_Leave;
            // IMG_PUBLICAR has no field in the data source, so this handler supplies its icon for
            // each row.
            gvVehiculos.CustomUnboundColumnData += GvVehiculos_CustomUnboundColumnData;

            //Añadimos las columnas necesarias al grid
            AnadirColumnas();
        }

        #endregion

        #region EVENTOS DE LA CLASE
        
        /// <summary>
        /// Load fires after the constructor, so the grid columns already exist when the data source
        /// is bound.
        /// </summary>
        private void Frm_Geoactio_Configuracion_Load(object sender, EventArgs e)
        {
            //Cargamos los datos necesarios
            CargarDatos();
        }

        #endregion

        #region MÉTODOS DE LA CLASE

        /// <summary>
        /// Loads everything from the database: it sets estado and, when a record exists, fills
        /// every text box from it. The grid edits reload only the grid, so unsaved typing on the
        /// other tabs stays.
        /// </summary>
        private void CargarDatos()
        {
            //BBDD - Datos de todo el formulario
            ConsultaCompanyConfigGeoactio consultaCompanyConfigGeoactio = new ConsultaCompanyConfigGeoactio();
            // With no stored record, the editors keep their designer defaults: empty text and SSL
            // unchecked.
            if (!consultaCompanyConfigGeoactio.Existe())
                estado = "INSERT";
            else
            {
                estado = "UPDATE";
                CompanyConfigGeoactio companyConfigGeoactio = consultaCompanyConfigGeoactio.CargarFicha();
                TxtPreURL.EditValue = Convert.ToString(companyConfigGeoactio.PRE_URL);
                TxtPreUser.EditValue = Convert.ToString(companyConfigGeoactio.PRE_USER);
                TxtPrePassword.EditValue = Convert.ToString(companyConfigGeoactio.PRE_PASSWORD);
                TxtProURL.EditValue = Convert.ToString(companyConfigGeoactio.PRO_URL);
                TxtProUser.EditValue = Convert.ToString(companyConfigGeoactio.PRO_USER);
                TxtProPassword.EditValue = Convert.ToString(companyConfigGeoactio.PRO_PASSWORD);
                TxtSMTPServidor.EditValue = Convert.ToString(companyConfigGeoactio.SMTP_SERVIDOR);
                TxtSMTPPuerto.EditValue = Convert.ToString(companyConfigGeoactio.SMTP_PUERTO);
                ChkEnableSSL.Checked = Convert.ToBoolean(companyConfigGeoactio.SMTP_ENABLE_SSL);
                TxtSMTPUser.EditValue = Convert.ToString(companyConfigGeoactio.SMTP_USER);
                TxtSMTPPassword.EditValue = Convert.ToString(companyConfigGeoactio.SMTP_PASSWORD);
                TxtSMTPCorreo.EditValue = Convert.ToString(companyConfigGeoactio.SMTP_CORREO);
                TxtCorreoDestino.EditValue = Convert.ToString(companyConfigGeoactio.CORREO_DESTINO);
            }

            //Grid - Vehiculos
            try
            {
                // A failure while loading the vehicles is swallowed, so the form still opens with
                // an empty grid.
                GridVehiculos.DataSource = new ConsultaVehiculo().ConsultaGridGeoactio();
            }
            catch (Exception) { }
        }

        #endregion

        #region EVENTOS DE LOS GRID

        private void AnadirColumnas()
        {
            // i gives each column its position, 0 to 4 in the order added. GEOACTIO_PUBLICAR holds
            // the raw flag read by the image handler and by the double click, and IMG_PUBLICAR
            // shows that flag as an icon.
            int i = 0;
            Utilidades.AnadirColumna(gvVehiculos, "GEOACTIO_PUBLICAR", string.Empty, i++, 20, false);
            Utilidades.AnadirColumnaImagen(gvVehiculos, "IMG_PUBLICAR", Utilidades.Traducir("tPublicar"), i++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), i++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 150);
            Utilidades.AnadirColumna(gvVehiculos, "GEOACTIO_INSTANCIA", Utilidades.Traducir("tInstancia"), i++, 150);
            // GEOACTIO_INSTANCIA is the only column given the shared editor, the highlighted
            // background and editable status; the other columns stay read-only.
            gvVehiculos.Columns["GEOACTIO_INSTANCIA"].ColumnEdit = editorInstancia;
            gvVehiculos.Columns["GEOACTIO_INSTANCIA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            List<string> columnas = new List<string>();
            columnas.Add("GEOACTIO_INSTANCIA");
            Utilidades.ColumnasEditables(gvVehiculos, columnas);
        }

        private void GvVehiculos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The flag is read by list source index, so it matches the right row whatever order
            // the view shows. Example: GEOACTIO_PUBLICAR = 0 or DBNull shows cancel_16px.png,
            // while 1 shows ok_16px.png.
            if (e.Column.FieldName == "IMG_PUBLICAR")
            {
                object valor = gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "GEOACTIO_PUBLICAR");
                if (valor == DBNull.Value || Convert.ToInt32(valor) == 0)
                    e.Value = ImgColumnas.Images["cancel_16px.png"];
                else
                    e.Value = ImgColumnas.Images["ok_16px.png"];
            }
        }

        /// <summary>
        /// id is a row handle within the view, not a vehicle code.
        /// </summary>
        private void PosicionarRegistro(int id)
        {
            gvVehiculos.FocusedRowHandle = id;
            gvVehiculos.Focus();
        }

        private void EditorInstancia_Leave(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected, and ignores the new-item row.
            int[] selectedRows = gvVehiculos.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                if (selectedRows[0] == GridControl.NewItemRowHandle)
                {
                    return;
                }
                //Antes de nada cerramos el editor para que coja los valores escritos
                Utilidades.GridCerrarEditor(gvVehiculos);


                //Ventana de espera
                Utilidades.MostrarWaitingForm();

                // The editor has just been closed, so the cell now holds the text typed by the
                // user. The vehicle is reloaded by code and only GEOACTIO_INSTANCIA is replaced;
                // every other field is saved with its stored value.
                Int32 val = Convert.ToInt32(gvVehiculos.GetRowCellValue(selectedRows[0], "COD_VEHICULO"));
                string ins = Convert.ToString(gvVehiculos.GetRowCellValue(selectedRows[0], "GEOACTIO_INSTANCIA"));

                //Obtenemos el vehiculo actualizado
                Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(val);
                vehiculo.GEOACTIO_INSTANCIA = ins;
                int updateVehiculo = vehiculo.Update();
                // Update returns -1 on failure. The waiting form is closed before the alert and
                // the grid is not reloaded, so the typed value stays on screen.
                if (updateVehiculo == -1)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else //Recargamos el grid                
                {
                    //Cargamos de nuevo los datos consultando la BBDD  (necesario para ordenar bien)                    
                    GridVehiculos.DataSource = new ConsultaVehiculo().ConsultaGridGeoactio();
                    // Focus goes back to the same row handle after the reload, meaning the same
                    // position in the grid, which may now hold another vehicle if the order
                    // changed.
                    PosicionarRegistro(selectedRows[0]);
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void gvVehiculos_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvVehiculos.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                if (selectedRows[0] == GridControl.NewItemRowHandle)
                {
                    return;
                }

                //Ventana de espera
                Utilidades.MostrarWaitingForm();

                // Double click toggles publishing for the selected vehicle. The value is read from
                // the bound flag column, not from the icon.
                Int32 val = Convert.ToInt32(gvVehiculos.GetRowCellValue(selectedRows[0], "COD_VEHICULO"));
                Int32 publicar = Convert.ToInt32(gvVehiculos.GetRowCellValue(selectedRows[0], "GEOACTIO_PUBLICAR"));
                
                //Obtenemos el vehiculo actualizado
                Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(val);
                // Example: a stored 0 becomes true, and any non-zero value such as 1 becomes
                // false.
                if (publicar == 0)
                    vehiculo.GEOACTIO_PUBLICAR = true;
                else
                    vehiculo.GEOACTIO_PUBLICAR = false;
                int updateVehiculo = vehiculo.Update();
                if (updateVehiculo == -1)
                {
                    //Ventana de espera
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else //Recargamos el grid                
                {
                    //Ventana de espera
                    Utilidades.CerrarWaitingForm();

                    //Cargamos de nuevo los datos consultando la BBDD  (necesario para ordenar bien)                    
                    GridVehiculos.DataSource = new ConsultaVehiculo().ConsultaGridGeoactio();
                    // Here the waiting form is closed before the reload, while
                    // EditorInstancia_Leave closes it afterwards.
                    gvVehiculos.FocusedRowHandle = selectedRows[0];
                    gvVehiculos.Focus();
                }
            }
        }

        #endregion

        #region BOTONES DE LA CLASE

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Comprobamos si el email CORREO ES CORRECTO
            string strEmail1 = Convert.ToString(TxtSMTPCorreo.EditValue);
            // An empty sender email is allowed. A non-empty invalid one clears the field, shows an
            // alert and stops before anything is saved.
            if (strEmail1.Length > 0)
            {
                if (!Utilidades.IsValidEmail(strEmail1))
                {
                    TxtSMTPCorreo.EditValue = string.Empty;
                    Uc_MessageBox.Alert("tAtencion", "MNotaFormatoEmail", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }

            //BBDD - Guardamos los datos de todo el formulario
            CompanyConfigGeoactio companyConfigGeoactio = new CompanyConfigGeoactio();
            // Every field comes from the editors, so an update overwrites all stored values,
            // including those the user left empty.
            companyConfigGeoactio.PRE_URL = Convert.ToString(TxtPreURL.EditValue);
            companyConfigGeoactio.PRE_USER = Convert.ToString(TxtPreUser.EditValue);
            companyConfigGeoactio.PRE_PASSWORD = Convert.ToString(TxtPrePassword.EditValue);
            companyConfigGeoactio.PRO_URL = Convert.ToString(TxtProURL.EditValue);
            companyConfigGeoactio.PRO_USER = Convert.ToString(TxtProUser.EditValue);
            companyConfigGeoactio.PRO_PASSWORD = Convert.ToString(TxtProPassword.EditValue);
            companyConfigGeoactio.SMTP_SERVIDOR = Convert.ToString(TxtSMTPServidor.EditValue);
            companyConfigGeoactio.SMTP_PUERTO = Convert.ToString(TxtSMTPPuerto.EditValue);
            companyConfigGeoactio.SMTP_ENABLE_SSL = Convert.ToBoolean(ChkEnableSSL.Checked);
            companyConfigGeoactio.SMTP_USER = Convert.ToString(TxtSMTPUser.EditValue);
            companyConfigGeoactio.SMTP_PASSWORD = Convert.ToString(TxtSMTPPassword.EditValue);
            companyConfigGeoactio.SMTP_CORREO = Convert.ToString(TxtSMTPCorreo.EditValue);
            companyConfigGeoactio.CORREO_DESTINO = Convert.ToString(TxtCorreoDestino.EditValue);
            // estado is only ever "INSERT" or "UPDATE", set on load. The form stays open when
            // the save failed and the alert was shown.
            if (estado == "INSERT")
            {
                // Insert returns -1 on failure. On success the form closes, so estado is never
                // reused for a second insert.
                int insert = companyConfigGeoactio.Insert();
                if (insert == -1) { Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error); return; }
            }
            else if (estado == "UPDATE")
            {
                int update = companyConfigGeoactio.Update();
                if (update == -1) { Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error); return; }
            }

            //Cerramos el formulario
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving the configuration tabs, but vehicle changes were already saved
            // when they were made in the grid.
            this.Close();
        }

        #endregion
    }
}
