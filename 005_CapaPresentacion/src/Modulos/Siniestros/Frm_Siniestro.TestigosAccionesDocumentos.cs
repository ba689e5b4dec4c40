/*
 * Event handlers for the claim form's lookups, its witness, action and document grids, insurer
 * selection, printing and disposal, all keyed on the shared CodSiniestro. Code boxes resolve on
 * Leave: a known code fills the matching description box, and an unknown one raises an alert,
 * clears both boxes and puts focus back. Each grid has a load method that binds a business-layer
 * query for the current claim. Add and modify open a modal dialog and reload the grid once it
 * closes. Delete asks for confirmation, calls the record's Delete, treats -1 as failure and
 * reloads otherwise.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Siniestros;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro : XtraForm
    {
        /// <summary>
        /// A non-empty code is converted to an integer and checked with Existe before the record is
        /// loaded, so CargarFicha only runs for codes that exist. A match shows the vehicle's
        /// MATRICULA as the description. Emptying the box just clears the description.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit TextBox = (TextEdit)sender;

            if (TextBox.Text != string.Empty)
            {
                int iCod = Convert.ToInt32(TextBox.Text);

                ConsultaVehiculo cVehiculo = new ConsultaVehiculo();

                if (cVehiculo.Existe(iCod))
                {
                    Vehiculo Reg = cVehiculo.CargarFicha(iCod);
                    TxtDesVehiculo.Text = Reg.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TextBox.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    // Focus goes back to the emptied code box, so the user is returned to the
                    // field that failed instead of moving on.
                    TextBox.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            // The search helper receives both boxes and fills the code and the description itself,
            // so no Leave lookup is needed afterwards.
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        

        /// <summary>
        /// F3 opens the same driver search as the button, so the dialog can be reached from the
        /// keyboard.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        /// <summary>
        /// Works the same way as the vehicle Leave handler, but checks the driver table and shows
        /// the driver's NOMBRE.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit TextBox = (TextEdit)sender;

            if (TextBox.Text != string.Empty)
            {
                int iCod = Convert.ToInt32(TextBox.Text);

                ConsultaConductor cConductor = new ConsultaConductor();

                if (cConductor.Existe(iCod))
                {
                    Conductor Reg = cConductor.CargarFicha(iCod);
                    TxtDesConductor.Text = Reg.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TextBox.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    TextBox.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// Rebinds the witness grid to the rows of the current claim; add, modify and a successful
        /// delete all call it so the grid matches the database.
        /// </summary>
        private void CargarDatosTestigos()
        {
            ConsultaSiniestroTestigo Consulta = new  ConsultaSiniestroTestigo();
            GridTestigos.DataSource = Consulta.ConsultaGrid(CodSiniestro);
        }

        private void BtNuevoTestigo_Click(object sender, EventArgs e)
        {

            // The constructor with only the claim code opens the dialog for a new witness; the
            // grid reload after ShowDialog does not look at the dialog result.
            var frm = new Frm_Siniestro_Testigo(CodSiniestro);
            frm.ShowDialog();
            CargarDatosTestigos();
        }
        /// <summary>
        /// Called by both the modify button and a double-click on the grid, so both paths apply the
        /// same selection rules.
        /// </summary>
        private void ModificarTestigo()
        {
            //Buscamos La fila de la tabla que queremos modificar..
            int[] selectedRowHandles = gvTestigos.GetSelectedRows();

            // Exactly one selected row is required; with none or several, nothing happens.
            if (selectedRowHandles.Length != 1) return;
            // The auto-filter row is the grid's filter input row and has no data, so no key can be
            // read from it.
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //obtenemos el campo Clave para poder localizar posteriormente el registro en la base de datos
            int iCod = Convert.ToInt32(gvTestigos.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_TESTIGO"));

            //abrimos la ventana con el id obtenido
            var frm = new Frm_Siniestro_Testigo(CodSiniestro, iCod);
            frm.ShowDialog();

            //Posteriormente recargamos la tabla..
            CargarDatosTestigos();

            // Focus is restored by row handle, which is a position. If the reload changes the row
            // order, focus lands on whichever row now sits at that position.
            gvTestigos.FocusedRowHandle = selectedRowHandles[0];
            gvTestigos.Focus();
        }
        private void BtModificarTestigo_Click(object sender, EventArgs e)
        {
            ModificarTestigo();
        }

        /// <summary>
        /// Uses the same selection checks as modify. The full record is loaded from the claim code
        /// and the witness code, and its own Delete removes it. A result of -1 shows an error and
        /// leaves the grid unchanged; any other result reloads the grid.
        /// </summary>
        private void BtEliminarTestigo_Click(object sender, EventArgs e)
        {
            //Buscamos La fila de la tabla que queremos eliminar..
            int[] selectedRowHandles = gvTestigos.GetSelectedRows();

            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //obtenemos el campo Clave para poder localizar posteriormente el registro en la base de datos
            int iCod = Convert.ToInt32(gvTestigos.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_TESTIGO"));

            if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
            {
                ConsultaSiniestroTestigo Consulta = new  ConsultaSiniestroTestigo();

                SiniestroTestigo Reg = Consulta.CargarFicha(CodSiniestro, iCod);

                int Resultado = Reg.Delete();

                if (Resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                    CargarDatosTestigos();
            }
        }

        private void GridTestigos_DoubleClick(object sender, EventArgs e)
        {
            ModificarTestigo();
        }
        /// <summary>
        /// Same pattern as the witness loader, applied to the action grid.
        /// </summary>
        private void CargarDatosAcciones()
        {
            ConsultaSiniestroAcciones Consulta = new ConsultaSiniestroAcciones();
            GridAcciones.DataSource = Consulta.ConsultaGrid(CodSiniestro);
        }

        private void BtNuevaAccion_Click(object sender, EventArgs e)
        {
            // Opens the action dialog for a new action on this claim, then reloads the action grid
            // however the dialog was closed.
            var frm = new Frm_Siniestro_Accion(CodSiniestro);
            frm.ShowDialog();
            CargarDatosAcciones();
        }

        private void BtModificarAccion_Click(object sender, EventArgs e)
        {
            ModificarAccion();
        }

        /// <summary>
        /// Works like the witness delete, but uses the COD_SINIESTRO_ACCIONES key and the action
        /// query and record types.
        /// </summary>
        private void BtEliminarAccion_Click(object sender, EventArgs e)
        {
            //Buscamos La fila de la tabla que queremos eliminar..
            int[] selectedRowHandles = gvAcciones.GetSelectedRows();

            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //obtenemos el campo Clave para poder localizar posteriormente el registro en la base de datos
            int iCod = Convert.ToInt32(gvAcciones.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_ACCIONES"));

            if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
            {
                ConsultaSiniestroAcciones Consulta = new ConsultaSiniestroAcciones();

                SiniestroAcciones Reg = Consulta.CargarFicha(CodSiniestro, iCod);

                int Resultado = Reg.Delete();

                if (Resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                    CargarDatosAcciones();
            }
        }

        private void GridAcciones_DoubleClick(object sender, EventArgs e)
        {
            ModificarAccion();
        }

        /// <summary>
        /// Works like ModificarTestigo on the action grid: one non-filter row, key taken from
        /// COD_SINIESTRO_ACCIONES, modal dialog, reload, then focus back to the same row handle.
        /// </summary>
        private void ModificarAccion()
        {
            //Buscamos La fila de la tabla que queremos modificar..
            int[] selectedRowHandles = gvAcciones.GetSelectedRows();

            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //obtenemos el campo Clave para poder localizar posteriormente el registro en la base de datos
            int iCod = Convert.ToInt32(gvAcciones.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_ACCIONES"));

            //abrimos la ventana con el id obtenido
            var frm = new Frm_Siniestro_Accion(CodSiniestro, iCod);
            frm.ShowDialog();

            //Posteriormente recargamos la tabla..
            CargarDatosAcciones();

            gvAcciones.FocusedRowHandle = selectedRowHandles[0];
            gvAcciones.Focus();
        }

        #region "PESTAÑA DOCUMENTOS"

        /// <summary>
        /// Entry point for the documents tab; all it does is load the document grid.
        /// </summary>
        private void PestanaDocumentos()
        {
            CargarDatosDocumentos();
        }

        /// <summary>
        /// Defines the document grid columns. ID_GUID is defined with an empty caption so the
        /// delete handler can read the stored-file identifier from the selected row.
        /// </summary>
        private void AnadirColumnasDocumentos()
        {
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utilidades.AnadirColumna(gvDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);
        }

        private void CargarDatosDocumentos()
        {
            // Columns are cleared before they are added again, so repeated loads do not stack
            // duplicate columns.
            gvDocumentacion.Columns.Clear();

            AnadirColumnasDocumentos();

            try
            {
                ConsultaSiniestroDocumento Datos = new ConsultaSiniestroDocumento();
                // The query result goes through Utilidades.AplicarPermisosCategorias before it is
                // bound, so the grid shows that method's output rather than the raw query.
                GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(Datos.ConsultaGrid(CodSiniestro));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the witness and action versions, this only rejects an empty selection, so with
        /// several rows selected it edits the first one. Focus is restored by document key instead
        /// of by row handle.
        /// </summary>
        private void ModificarDocumento()
        {
            //Buscamos La fila de la tabla que queremos modificar..
            int[] selectedRowHandles = gvDocumentacion.GetSelectedRows();
            if (selectedRowHandles.Length == 0) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //obtenemos el campo Clave para poder localizar posteriormente el registro en la base de datos
            int iCod = (int)gvDocumentacion.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");

            //abrimos la ventana con el id obtenido
            Frm_Documento frm;
            // "SIN_" is the same prefix that GestionArchivos.Eliminar receives when a document is
            // deleted. iCod1 is set before ShowDialog so the dialog has the claim code when it
            // opens.
            frm = new Frm_Documento("SINIESTRO", iCod,"SIN_");
            frm.iCod1 = CodSiniestro;
            frm.ShowDialog();

            //Posteriormente recargamos la tabla..
            CargarDatosDocumentos();

            GridDocumentos_PosicionaRegistro(iCod);
        }

        /// <summary>
        /// LocateByValue searches COD_DOCUMENTO. When no visible row has that value it returns
        /// InvalidRowHandle, and the current focus is left as it is.
        /// </summary>
        private void GridDocumentos_PosicionaRegistro(int id)
        {
            int newRowHandle = gvDocumentacion.LocateByValue("COD_DOCUMENTO", id);
            if (newRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = newRowHandle;
                gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Requires exactly one selected row. Instead of loading the record, it builds it from the
        /// claim code and the row's COD_DOCUMENTO and ID_GUID. Once the database row has been
        /// deleted, the stored file named by ID_GUID is removed.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string Atencion = Utilidades.Traducir("MAtencion");
                string Mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

                // Confirmation uses XtraMessageBox directly with texts translated beforehand,
                // rather than Uc_MessageBox.Confirm; only Yes continues.
                DialogResult Result = XtraMessageBox.Show(Mensaje, Atencion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (Result == DialogResult.Yes)
                {
                    Capa_Negocio.SiniestroDocumento Reg = new Capa_Negocio.SiniestroDocumento();

                    int iReg;
                    int[] selectedRowHandles = gvDocumentacion.GetSelectedRows();

                    Reg.COD_SINIESTRO = Convert.ToInt32(CodSiniestro);
                    Reg.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");
                    // Unboxing cast to string; ID_GUID is later used to name the stored file.
                    Reg.ID_GUID = (string)gvDocumentacion.GetRowCellValue(selectedRowHandles[0], "ID_GUID");

                    iReg = Reg.Delete();

                    if (iReg == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        //Generamos la ruta del archivo
                        string path = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + Reg.ID_GUID;

                        try
                        {
                            // Runs only after a successful database delete. If it throws, the
                            // alert shows the decrypted container path and the method returns,
                            // which skips the reload below.
                            GestionArchivos.Eliminar("SIN_", Reg.ID_GUID);
                        }
                        catch (Exception ex)
                        {
                            //No hemos podido eliminar el archivo, normalmente es debido a que no teneos permisos sobre la carpeta
                            Uc_MessageBox.Alert("tError", "MErrorAlEliminarDocumento_AccesoRED", Uc_MessageBox.Tipo.Error, " -> " + Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
                            return;
                        }
                    }

                    // Also reached after the -1 error alert, so the grid is reloaded whether or
                    // not the database delete worked.
                    CargarDatosDocumentos();
                }
            }
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento frm;
            // The constructor without a document code opens the dialog for a new document under
            // the same "SIN_" prefix.
            frm = new Frm_Documento("SINIESTRO", "SIN_");
            frm.iCod1 = CodSiniestro;
            frm.ShowDialog();

            CargarDatosDocumentos();

            // After the reload, focus moves to the row whose code RecuperaId returns for this
            // claim, if that row is visible.
            GridDocumentos_PosicionaRegistro(new ConsultaSiniestroDocumento().RecuperaId(CodSiniestro));
        }

        #endregion


        private void BtBuscarCompaniaSeguro_Click(object sender, EventArgs e)
        {
            BuscarCompanyiaSeguro();
        }

        /// <summary>
        /// A vehicle code is required first, because the search is limited to that vehicle. The
        /// dialog gets the vehicle code in iInt1 and writes back iInt1, sCodigo, sDescripcion and
        /// sString1. The vehicle-insurance record loaded from these fills the type combo, policy
        /// number and dates. Its COD_SEGURO_EMPRESA then loads the insurer's contact person and
        /// email.
        /// </summary>
        private void BuscarCompanyiaSeguro()
        {
            if (TxtCodVehiculo.Text.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarPrimeroUnVehiculo", Uc_MessageBox.Tipo.Error);
                return;
            }

            int iVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            Frm_Buscar frm = new Frm_Buscar("VEHICULO_SEGURO_TIPO");
            frm.iInt1 = iVehiculo;
            frm.ShowDialog();

            // iInt1 is read after the dialog closes; on the way in it held the vehicle code.
            if (frm.iInt1 > 0)
            {
                TxtCodCompaniaSeguro.Text = frm.sCodigo;
                TxtDesCompaniaSeguro.Text = frm.sDescripcion;

                //Vamos a recuperar los datos del vehiculo para mostrarlos
                VehiculoSeguro Datos = new ConsultaVehiculoSeguro().CargarFicha(iVehiculo, frm.iInt1, frm.sString1);


                // The combo items are cleared before it is refilled, so items from earlier
                // searches do not pile up; the value passed for selection is COD_SEGURO_TIPO as
                // text.
                CboTipoSeguro.Properties.Items.Clear();
                Utilidades.CargarComboTipoSeguro(CboTipoSeguro, ImgListTotal, 0, Datos.COD_SEGURO_TIPO.ToString());

                TxtNumPoliza.Text=Datos.POLIZA_SEGURO;
                TxtFechaDesde.DateTime= Datos.FECHA_INICIO_SEGURO;
                TxtFechaFin.DateTime = Datos.FECHA_FINAL_SEGURO;

                SeguroEmpresa Datos2=new ConsultaSeguroEmpresa().CargarFicha(Datos.COD_SEGURO_EMPRESA);

                TxtPersonaContacto.Text = Datos2.PERSONA_CONTACTO;
                TxtCorreoElectronico.Text = Datos2.E_MAIL;

                
            }
        }

        /// <summary>
        /// The vehicle check comes first, so the alert appears even when the company box is empty.
        /// Existe checks only the company code, while CargarFicha uses both the vehicle code and
        /// the company code.
        /// </summary>
        private void TxtCodCompaniaSeguro_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarPrimeroUnVehiculo", Uc_MessageBox.Tipo.Error);
                return;
            }

            int iVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);


            TextEdit TextBox = (TextEdit)sender;

            if (TextBox.Text != string.Empty)
            {
                int iCod = Convert.ToInt32(TextBox.Text);

                ConsultaVehiculoSeguro cSeccion = new ConsultaVehiculoSeguro();

                if (cSeccion.Existe(iCod))
                {
                    VehiculoSeguro Reg = cSeccion.CargarFicha(iVehiculo,iCod);
                    TxtDesCompaniaSeguro.Text = "DECIDIR QUE METER AQUI";
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TextBox.Text = string.Empty;
                    TxtDesCompaniaSeguro.Text = string.Empty;
                    TextBox.Focus();
                }
            }
            else
                TxtDesCompaniaSeguro.Text = string.Empty;
        }

        /// <summary>
        /// F3 runs the same insurer search as the search button.
        /// </summary>
        private void TxtCodCompaniaSeguro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarCompanyiaSeguro();
            }
        }

        /// <summary>
        /// Printing runs only when Estado is "UPDATE". ImprimirSiniestro returns a file path that
        /// opens in the report viewer, and an empty string is treated as a generation error.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (Estado != "UPDATE") return;


            Utilidades.MostrarWaitingForm();
                                    

            Impresion reportes = new Impresion();

            string FichaPDF = reportes.ImprimirSiniestro(CodSiniestro);

            // The waiting form is closed before either branch, so it never stays over the report
            // viewer or the error alert.
            Utilidades.CerrarWaitingForm();

            if (FichaPDF != string.Empty)
            {
                Reports.Frm_Report frmReport = new  Reports.Frm_Report(FichaPDF);
                frmReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return;
            }

        }

        private void gvDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// components holds the form's designer-created components and is released only when
        /// disposing is true; the base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
