/*
 * Manages the driver form's tabs for advances, incidents, material, company history, training,
 * statistics charts and documents. Each list tab follows one pattern: a column method sets the
 * grid layout, a load method binds the grid to a query for the current driver code iCodConductor,
 * and open, new and delete methods act on the selected row and then reload. After a detail dialog
 * closes, the grid is reloaded and then focus is moved back to the record by its key, so loading
 * must come before positioning. Deletes ask for confirmation and react to the result code of the
 * business object's Delete. The two chart buttons share one chart control and title label, so each
 * replaces what the other drew.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the advance detail form for the first selected row, then rebuilds the grid. Both
        /// the Modify button and a double-click on the grid call this.
        /// </summary>
        private void GridAnticipos_AbrirFicha()
        {
            int[] registros = gvAnticipos.GetSelectedRows();
            // The auto-filter row has no record behind it, so reading its key would fail. The form
            // is not opened for that row, for a group row or for an empty selection.
            if (registros.Length == 0 || registros[0] < 0)
                return;

            // A direct cast needs the cell to hold a boxed int; any other numeric type or a null
            // value makes it throw.
            int codAnticipo = (int)gvAnticipos.GetRowCellValue(registros[0], "COD_ANTICIPO");

            // ShowDialog is modal, so the reload below runs only once the detail form has closed.
            var form = new Frm_ConductorAnticipo(iCodConductor, codAnticipo);
            form.ShowDialog();

            // The reload replaces the data source, which can move focus. Positioning on
            // codAnticipo, the key read before the dialog opened, brings focus back to the edited
            // row if it still exists.
            GridAnticipos_CargarDatos();
            GridAnticipos_PosicionaRegistro(codAnticipo);
        }

        /// <summary>
        /// Deletes the selected advance after confirmation. Nothing happens when zero or several
        /// rows are selected.
        /// </summary>
        private void GridAnticipos_Eliminar()
        {
            int resultado = 0;

            if (gvAnticipos.SelectedRowsCount == 1)
            {
                int[] registros = gvAnticipos.GetSelectedRows();
                // Data rows have handles of zero or more. Negative handles, such as the
                // auto-filter row or a group row, have no record to delete.
                if (registros[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        // Convert.ToInt32 accepts any numeric type the data source returns, unlike
                        // the direct cast in GridAnticipos_AbrirFicha.
                        int codAnticipo = Convert.ToInt32(gvAnticipos.GetRowCellValue(registros[0], "COD_ANTICIPO"));

                        Capa_Negocio.ConductorAnticipo objeto = new Capa_Negocio.ConductorAnticipo();
                        objeto.COD_CONDUCTOR = this.iCodConductor;
                        objeto.COD_ANTICIPO = codAnticipo;

                        // Delete reports -1 for an error and 1 for one deleted record. Any other
                        // value, such as 0, shows no message and leaves the grid as it is.
                        resultado = objeto.Delete();
                        if (resultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Tipo.Error);
                        }
                        else if (resultado == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Tipo.Info);
                            GridAnticipos_CargarDatos();
                        }
                    }
                }
            }
        }
        private void BtAnadirAnticipo_Click(object sender, EventArgs e)
        {
            GridAnticipos_Nuevo();
        }

        private void BtEliminarAnticipo_Click(object sender, EventArgs e)
        {
            GridAnticipos_Eliminar();
        }

        private void BtModificarAnticipo_Click(object sender, EventArgs e)
        {
            GridAnticipos_AbrirFicha();
        }

        private void GridAnticipos_DoubleClick(object sender, EventArgs e)
        {
            GridAnticipos_AbrirFicha();
        }

        /// <summary>
        /// Each posicion++ gives the next index, so the columns appear in call order. For example,
        /// the key column goes to 0, FECHA to 1, FECHA_HASTA to 2, INCIDENCIA_TIPO to 3 and
        /// OBSERVACIONES to 4. Reordering these lines reorders the grid.
        /// </summary>
        private void AnadirColumnas_Incidencias()
        {
            int posicion = 0;
            // The key column has an empty caption and is the only one given the false flag. Its
            // field is the one the positioning and delete code look up.
            Utilidades.AnadirColumna(gvIncidencias, "COD_CONDUCTOR_INCIDENCIA", string.Empty, posicion++, 10, false);

            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFechaDesde"), posicion++, 50);
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA_HASTA", Utilidades.Traducir("tFechaHasta"), posicion++, 50);
            Utilidades.AnadirColumna(gvIncidencias, "INCIDENCIA_TIPO", Utilidades.Traducir("tTipoIncidencia"), posicion++, 50);
            Utilidades.AnadirColumna(gvIncidencias, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), posicion++, 100);

        }
        /// <summary>
        /// Rebinds the incident grid to the current driver's incidents, then sets the certificate
        /// button's visibility from the company's module grants.
        /// </summary>
        private void GridIncidencias_CargarDatos()
        {
            Capa_Negocio.ConsultaConductorIncidencia objeto = new Capa_Negocio.ConsultaConductorIncidencia();
            GridIncidencias.DataSource = objeto.ConsultaGrid(this.iCodConductor);

            ConsultaModulosAcceso objAccesos = new ConsultaModulosAcceso();
            // The two checks are independent, so a grant for either module hides the button. This
            // method only ever hides it, so a later reload does not show it again.
            if (objAccesos.TieneAcceso(Capa_Negocio.Modulos.MODULO.mod_GestionHacienda, Globals.ID_COMPANY))
            {
                BtCertificadoN561Incidencias.Visible = false;
            }

            if (objAccesos.TieneAcceso(Capa_Negocio.Modulos.MODULO.mod_AccesoPrivado_Mutua, Globals.ID_COMPANY))
            {
                BtCertificadoN561Incidencias.Visible = false;
            }
        }
        /// <summary>
        /// LocateByValue returns the handle of a row whose COD_CONDUCTOR_INCIDENCIA equals cod, or
        /// InvalidRowHandle when none matches. In that case the focus is left where it was.
        /// </summary>
        private void GridIncidencias_PosicionaRegistro(int cod)
        {
            int rowHandle = gvIncidencias.LocateByValue("COD_CONDUCTOR_INCIDENCIA", cod);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvIncidencias.FocusedRowHandle = rowHandle;
                // Setting FocusedRowHandle only moves the row cursor; Focus gives keyboard focus
                // to the grid so the highlighted row is active.
                gvIncidencias.Focus();
            }
        }
        /// <summary>
        /// Opens an empty incident form for this driver. The grid is reloaded only when the form
        /// reports a new key.
        /// </summary>
        private void GridIncidencias_Nuevo()
        {
            Frm_ConductorIncidencia form = new Frm_ConductorIncidencia(this.iCodConductor);
            form.ShowDialog();

            // A key of 0 or less means nothing was inserted, for example when the dialog was
            // cancelled. The grid then keeps its current data and focus.
            if (form.iUltimoIdInsertado>0)
            {
                GridIncidencias_CargarDatos();
                GridIncidencias_PosicionaRegistro(form.iUltimoIdInsertado);
            }
        }
        /// <summary>
        /// Opens the selected incident for editing, but only when exactly one row is selected.
        /// </summary>
        private void GridIncidencias_AbrirFicha()
        {
            if (gvIncidencias.SelectedRowsCount == 1)
            {
                int[] registros = gvIncidencias.GetSelectedRows();
                if (registros.Length == 0) return;

                // This test excludes only the auto-filter row. The advance, company and training
                // tabs use registros[0] > -1 instead, which rejects every negative handle.
                if (registros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int codConductorIncidencia = (int)gvIncidencias.GetRowCellValue(registros[0], "COD_CONDUCTOR_INCIDENCIA");

                    Frm_ConductorIncidencia form = new Frm_ConductorIncidencia(this.iCodConductor, codConductorIncidencia);
                    form.ShowDialog();

                    GridIncidencias_CargarDatos();
                    // Focus goes to the key held by the form after it closes, not to the
                    // codConductorIncidencia read before it opened.
                    GridIncidencias_PosicionaRegistro(form.iCodConductorIncidencia);
                }
            }
        }

        /// <summary>
        /// Same confirm, delete and result handling as the advance delete, applied to the
        /// incident's key.
        /// </summary>
        private void GridIncidencias_Eliminar()
        {
            int resultado = 0;

            if (gvIncidencias.SelectedRowsCount == 1)
            {
                int[] registros = gvIncidencias.GetSelectedRows();
                // GetSelectedRows can return an empty array even after the count check, for
                // example if the selection changed, so the array is guarded before index 0 is
                // read.
                if (registros.Length == 0) return;

                if (registros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int codConductorIncidencia = Convert.ToInt32(gvIncidencias.GetRowCellValue(registros[0], "COD_CONDUCTOR_INCIDENCIA"));

                        Capa_Negocio.ConductorIncidencia objeto = new Capa_Negocio.ConductorIncidencia();
                        objeto.COD_CONDUCTOR = this.iCodConductor;
                        objeto.COD_CONDUCTOR_INCIDENCIA = codConductorIncidencia;

                        resultado = objeto.Delete();
                        if (resultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Tipo.Error);
                        }
                        else if (resultado == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Tipo.Info);
                            GridIncidencias_CargarDatos();
                        }
                    }
                }
            }
        }
        private void BtEliminarIncidencias_Click(object sender, EventArgs e)
        {
            GridIncidencias_Eliminar();
        }

        private void BtModificarIncidencias_Click(object sender, EventArgs e)
        {
            GridIncidencias_AbrirFicha();
        }
        private void GridIncidencias_DoubleClick(object sender, EventArgs e)
        {
            GridIncidencias_AbrirFicha();
        }

        private void BtAnadirIncidencias_Click(object sender, EventArgs e)
        {
            GridIncidencias_Nuevo();
        }
        
        
        /// <summary>
        /// ID_MATERIAL comes first with the hidden-key settings, followed by the issue date, the
        /// description and the return date, at positions 1 to 3.
        /// </summary>
        private void AnadirColumnas_Material()
        {
            int posicion = 0;
            Utilidades.AnadirColumna(gvMaterial, "ID_MATERIAL", string.Empty, posicion++, 10, false);
            Utilidades.AnadirColumnaFecha(gvMaterial, "FECHA", Utilidades.Traducir("tFecha"), posicion++, 50);
            Utilidades.AnadirColumna(gvMaterial, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 50);
            Utilidades.AnadirColumnaFecha(gvMaterial, "FECHA_RETORNO", Utilidades.Traducir("tFechaRetorno"), posicion++, 50);
        }
        /// <summary>
        /// Rebinds the material grid to a fresh query for the current driver. The previous data
        /// source is replaced, and with it the focus.
        /// </summary>
        private void GridMaterial_CargarDatos()
        {
            Capa_Negocio.ConsultaConductorMaterial objeto = new Capa_Negocio.ConsultaConductorMaterial();
            GridMaterial.DataSource = objeto.ConsultaGrid(this.iCodConductor);
        }
        /// <summary>
        /// Moves focus to the material row whose ID_MATERIAL equals codMaterial. If there is no
        /// match, focus stays where it is.
        /// </summary>
        private void GridMaterial_PosicionaRegistro(int codMaterial)
        {
            int rowHandle = gvMaterial.LocateByValue("ID_MATERIAL", codMaterial);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvMaterial.FocusedRowHandle = rowHandle;
                gvMaterial.Focus();
            }
        }
        /// <summary>
        /// Unlike the incident tab, this reloads whatever the dialog result. Positioning on
        /// iUltimoIdInsertado then focuses the new row when one was added, and otherwise finds no
        /// match and leaves focus alone.
        /// </summary>
        private void GridMaterial_Nuevo()
        {
            Frm_ConductorMaterial form = new Frm_ConductorMaterial(this.iCodConductor);
            form.ShowDialog();

            GridMaterial_CargarDatos();
            GridMaterial_PosicionaRegistro(form.iUltimoIdInsertado);
        }
        /// <summary>
        /// An empty selection or the auto-filter row ends the method before any cell is read. The
        /// checks run in that order, so index 0 is never read from an empty array.
        /// </summary>
        private void GridMaterial_AbrirFicha()
        {
            int[] registros = gvMaterial.GetSelectedRows();
            if (registros.Length == 0 || registros[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            // The direct cast requires ID_MATERIAL to arrive as a boxed int.
            int codMaterial = (int)gvMaterial.GetRowCellValue(registros[0], "ID_MATERIAL");

            var form = new Frm_ConductorMaterial(iCodConductor, codMaterial);
            form.ShowDialog();

            GridMaterial_CargarDatos();
            // Positions on the form's iIdMaterial after it closes. This lets the form decide which
            // record keeps focus.
            GridMaterial_PosicionaRegistro(form.iIdMaterial);
        }

        /// <summary>
        /// Confirms, then deletes the single selected material row. The business object gets both
        /// the driver code and the material key.
        /// </summary>
        private void GridMaterial_Eliminar()
        {
            int resultado = 0;

            if (gvMaterial.SelectedRowsCount == 1)
            {
                int[] registros = gvMaterial.GetSelectedRows();
                if (registros.Length == 0) return;

                if (registros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int iCodMaterial = Convert.ToInt32(gvMaterial.GetRowCellValue(registros[0], "ID_MATERIAL"));

                        Capa_Negocio.ConductorMaterial objeto = new Capa_Negocio.ConductorMaterial();
                        objeto.COD_CONDUCTOR = this.iCodConductor;
                        objeto.ID_MATERIAL = iCodMaterial;

                        resultado = objeto.Delete();
                        if (resultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Tipo.Error);
                        }
                        else if (resultado == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Tipo.Info);
                            GridMaterial_CargarDatos();
                        }
                    }
                }
            }
        }
        private void BtAnadirMaterial_Click(object sender, EventArgs e)
        {
            GridMaterial_Nuevo();
        }

        private void BtEliminarMaterial_Click(object sender, EventArgs e)
        {
            GridMaterial_Eliminar();
        }

        private void BtModificarMaterial_Click(object sender, EventArgs e)
        {
            GridMaterial_AbrirFicha();
        }

        private void GridMaterial_DoubleClick(object sender, EventArgs e)
        {
            GridMaterial_AbrirFicha();
        }


        /// <summary>
        /// EMPRESA, the two dates and TIPO_CONTRATO are added at positions 0 to 3. The grid is
        /// keyed by ID_HISTORIAL, which is read from the bound row.
        /// </summary>
        private void AnadirColumnas_RelacionEmpresa()
        {
            int posicion = 0;

            Utilidades.AnadirColumna(gvRelacionEmpresa, "EMPRESA", Utilidades.Traducir("tEmpresa"), posicion++, 50);
            Utilidades.AnadirColumnaFecha(gvRelacionEmpresa, "FECHA_ALTA", Utilidades.Traducir("tFechaAlta"), posicion++, 50);
            Utilidades.AnadirColumnaFecha(gvRelacionEmpresa, "FECHA_BAJA", Utilidades.Traducir("tFechaBaja"), posicion++, 50);
            Utilidades.AnadirColumna(gvRelacionEmpresa, "TIPO_CONTRATO", Utilidades.Traducir("tTipoContrato"), posicion++, 50);
        }
        /// <summary>
        /// Uses ConsultaGridConductor, not ConsultaGrid, to fill the company history grid for this
        /// driver.
        /// </summary>
        private void GridRelacionEmpresas_CargarDatos()
        {
            Capa_Negocio.ConsultaConductorHistorial objeto = new Capa_Negocio.ConsultaConductorHistorial();
            GridRelacionEmpresa.DataSource = objeto.ConsultaGridConductor(this.iCodConductor);
        }
        /// <summary>
        /// Positions the company history grid on the row whose ID_HISTORIAL matches idHistorial. A
        /// missing key leaves focus unchanged.
        /// </summary>
        private void GridRelacionEmpresas_PosicionarRegistro(int idHistorial)
        {
            int rowHandle = gvRelacionEmpresa.LocateByValue("ID_HISTORIAL", idHistorial);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvRelacionEmpresa.FocusedRowHandle = rowHandle;
                gvRelacionEmpresa.Focus();
            }
        }
        /// <summary>
        /// Opens the selected company history record, but only for exactly one selected data row;
        /// negative handles are skipped.
        /// </summary>
        private void GridRelacionEmpresas_AbrirFicha()
        {
            if (gvRelacionEmpresa.SelectedRowsCount == 1)
            {
                int[] registros = gvRelacionEmpresa.GetSelectedRows();
                if (registros[0] > -1)
                {
                    int idHistorial = Convert.ToInt32(gvRelacionEmpresa.GetRowCellValue(registros[0], "ID_HISTORIAL"));

                    Frm_ConductorHistorial form = new Frm_ConductorHistorial(this.iCodConductor, idHistorial);
                    form.ShowDialog();

                    GridRelacionEmpresas_CargarDatos();
                    // The form's idHistorial after closing decides which row regains focus.
                    GridRelacionEmpresas_PosicionarRegistro(form.idHistorial);
                }
            }
        }
        /// <summary>
        /// Always reloads after the dialog closes, whether or not a record was added. It then
        /// positions on whatever idHistorial the form holds.
        /// </summary>
        private void GridRelacionEmpresas_Nuevo()
        {
            Frm_ConductorHistorial form = new Frm_ConductorHistorial(this.iCodConductor);
            form.ShowDialog();

            GridRelacionEmpresas_CargarDatos();
            GridRelacionEmpresas_PosicionarRegistro(form.idHistorial);
        }
        /// <summary>
        /// Deletes the selected company history entry after confirmation.
        /// </summary>
        private void GridRelacionEmpresas_Eliminar()
        {
            int resultado = 0;

            if (gvRelacionEmpresa.SelectedRowsCount == 1)
            {
                int[] registros = gvRelacionEmpresa.GetSelectedRows();
                if (registros[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int idHistorial = Convert.ToInt32(gvRelacionEmpresa.GetRowCellValue(registros[0], "ID_HISTORIAL"));

                        Capa_Negocio.ConductorHistorial objeto = new Capa_Negocio.ConductorHistorial();
                        objeto.COD_CONDUCTOR = this.iCodConductor;
                        objeto.ID_HISTORIAL = idHistorial;

                        resultado = objeto.Delete();
                        if (resultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Tipo.Error);
                        }
                        else if (resultado == 1)
                        {
                            GridRelacionEmpresas_CargarDatos();
                        }
                    }
                }
            }
        }

        private void GridRelacionEmpresa_DoubleClick(object sender, EventArgs e)
        {
            GridRelacionEmpresas_AbrirFicha();
        }
        private void BtModificarRelacionEmpresa_Click(object sender, EventArgs e)
        {
            GridRelacionEmpresas_AbrirFicha();
        }

        private void BtAnadirRelacionEmpresa_Click(object sender, EventArgs e)
        {
            GridRelacionEmpresas_Nuevo();
        }
        private void BtEliminarRelacionEmpresa_Click(object sender, EventArgs e)
        {
            GridRelacionEmpresas_Eliminar();
        }


        /// <summary>
        /// FECHA_INI, TITULO, HORAS and CENTRO fill positions 0 to 3; no key column is added to the
        /// training grid.
        /// </summary>
        private void AnadirColumnas_Formacion()
        {
            int posicion = 0;

            Utilidades.AnadirColumnaFecha(gvFormacion, "FECHA_INI", Utilidades.Traducir("tFechaInicio"), posicion++, 50);
            Utilidades.AnadirColumna(gvFormacion, "TITULO", Utilidades.Traducir("tTitulo"), posicion++, 50);
            Utilidades.AnadirColumna(gvFormacion, "HORAS", Utilidades.Traducir("tHoras"), posicion++, 50);
            Utilidades.AnadirColumna(gvFormacion, "CENTRO", Utilidades.Traducir("tCentro"), posicion++, 50);
        }
        /// <summary>
        /// Rebinds the training grid to the current driver's courses.
        /// </summary>
        private void GridFormacion_CargarDatos()
        {
            Capa_Negocio.ConsultaConductorFormacion consultaFormacion = new Capa_Negocio.ConsultaConductorFormacion();
            GridFormacion.DataSource = consultaFormacion.ConsultaGrid(this.iCodConductor);
        }
        /// <summary>
        /// Moves focus to the course whose ID_FORMACION equals idFormacion, or leaves it unchanged
        /// when no row matches.
        /// </summary>
        private void GridFormacion_PosicionarRegistro(int idFormacion)
        {
            int rowHandle = gvFormacion.LocateByValue("ID_FORMACION", idFormacion);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvFormacion.FocusedRowHandle = rowHandle;
                gvFormacion.Focus();
            }
        }
        /// <summary>
        /// Opens the selected course for editing, with the same single-row and non-negative handle
        /// checks as the company tab.
        /// </summary>
        private void GridFormacion_AbrirFicha()
        {
            if (gvFormacion.SelectedRowsCount == 1)
            {
                int[] registros = gvFormacion.GetSelectedRows();
                if (registros[0] > -1)
                {
                    int idFormacion = Convert.ToInt32(gvFormacion.GetRowCellValue(registros[0], "ID_FORMACION"));

                    Frm_ConductorFormacion form = new Frm_ConductorFormacion(this.iCodConductor, idFormacion);
                    form.ShowDialog();

                    GridFormacion_CargarDatos();
                    // Reload comes first so the key is looked up in the fresh data.
                    GridFormacion_PosicionarRegistro(form.idFormacion);
                }
            }
        }
        /// <summary>
        /// Opens an empty course form, then always reloads and positions on the form's idFormacion.
        /// </summary>
        private void GridFormacion_Nuevo()
        {
            Frm_ConductorFormacion form = new Frm_ConductorFormacion(this.iCodConductor);
            form.ShowDialog();

            GridFormacion_CargarDatos();
            GridFormacion_PosicionarRegistro(form.idFormacion);
        }
        /// <summary>
        /// Deletes the selected course after confirmation. A result of -1 shows an error, and a
        /// result of 1 only reloads the grid with no message.
        /// </summary>
        private void GridFormacion_Eliminar()
        {
            int resultado = 0;

            if (gvFormacion.SelectedRowsCount == 1)
            {
                int[] registros = gvFormacion.GetSelectedRows();
                if (registros[0] > -1)
                {

                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {

                        int idFormacion = Convert.ToInt32(gvFormacion.GetRowCellValue(registros[0], "ID_FORMACION"));

                        Capa_Negocio.ConductorFormacion objeto = new Capa_Negocio.ConductorFormacion();
                        objeto.COD_CONDUCTOR = this.iCodConductor;
                        objeto.ID_FORMACION = idFormacion;

                        resultado = objeto.Delete();
                        if (resultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Tipo.Error);
                        }
                        else if (resultado == 1)
                        {
                            GridFormacion_CargarDatos();
                        }
                    }
                }
            }
        }

        private void GridFormacion_DoubleClick(object sender, EventArgs e)
        {
            GridFormacion_AbrirFicha();
        }
        private void BtAnadirFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_Nuevo();
        }
        private void BtEliminarFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_Eliminar();
        }

        private void BtModificarFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_AbrirFicha();
        }

        /// <summary>
        /// Draws the driver's allowances as a line chart in chartControl2. This replaces any series
        /// from the services chart and changes the shared title label.
        /// </summary>
        private void BtDietasEstadisticas_Click(object sender, EventArgs e)
        {

            Capa_Negocio.ConsultaVDietaUnificada consultaDietas = new Capa_Negocio.ConsultaVDietaUnificada();
            // Clearing first leaves exactly one series, so repeated clicks do not stack lines.
            chartControl2.Series.Clear();

            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tDietas"), DevExpress.XtraCharts.ViewType.Line);
            series1.DataSource = consultaDietas.ConsultaDietasConductorUltimoAnyo(this.iCodConductor);
            // A qualitative argument scale treats each COL value as a separate label in data
            // order, not as a number or date axis.
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.ArgumentDataMember = "COL";
            series1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // SUMA supplies each point's Y value from the same rows whose COL gives the X label.
            series1.ValueDataMembers.AddRange(new string[] { "SUMA" });

            chartControl2.Series.Add(series1);
            lbTituloGraficas.Text = Utilidades.Traducir("MTituloGraficaConcuctorDietas");
            // With one series, a legend would only repeat the title. This uses Legend.Visibility,
            // while the services chart uses Legend.Visible.
            chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        private void BtServiciosEstadisticas_Click(object sender, EventArgs e)
        {
            CargarEstadisticaServicio();
        }
        /// <summary>
        /// Same steps as the allowance chart, but it plots the NUM count of services for this
        /// driver under the services title.
        /// </summary>
        private void CargarEstadisticaServicio()
        {
            Capa_Negocio.ConsultaVServUnificada consultaServicios = new Capa_Negocio.ConsultaVServUnificada();
            chartControl2.Series.Clear();

            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tServicios"), DevExpress.XtraCharts.ViewType.Line);
            // Only the driver code is given; the other arguments are passed as null or an empty
            // string.
            series1.DataSource = consultaServicios.ConsultaServiciosUltimoAnyo(null, null, this.iCodConductor, null, string.Empty);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.ArgumentDataMember = "COL";
            series1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl2.Series.Add(series1);
            lbTituloGraficas.Text = Utilidades.Traducir("MTituloGraficaConductorServicios");
            chartControl2.Legend.Visible = false;
        }

        /// <summary>
        /// Builds the documents grid. Each flag column is added hidden and followed by an image
        /// column that shows it. The handlers hooked at the end then supply unbound values and
        /// react to cell clicks.
        /// </summary>
        private void AnadirColumnas_Documentacion()
        {
            int posicion = 0;

            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", string.Empty, posicion++, 50, false);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", string.Empty, posicion++, 20, false);

            Utilidades.AnadirColumna(gvDocumentacion, "VISIBLE_DRIVER", string.Empty, posicion++, 20, false);
            // The image columns keep the same posicion sequence, so each icon sits just after its
            // hidden flag: VISIBLE_DRIVER at 2 and IMG_VISIBLE_DRIVER at 3.
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), posicion++, 20);

            Utilidades.AnadirColumna(gvDocumentacion, "REQUIERE_FIRMA", string.Empty, posicion++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_REQUIERE_FIRMA", Utilidades.Traducir("tRequiereDeFirma"), posicion++, 20);

            Utilidades.AnadirColumna(gvDocumentacion, "IMPORTANTE", string.Empty, posicion++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_IMPORTANTE", Utilidades.Traducir("tImportante"), posicion++, 20);

            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), posicion++, 80);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 200);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), posicion++, 150);

            Utilidades.AnadirColumna(gvDocumentacion, "LEIDO", string.Empty, posicion++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "BTN_LEIDO", Utilidades.Traducir("tLeido"), posicion++, 20);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "BTN_IMPRIMIR", Utilidades.Traducir("tImprimir"), posicion++, 20);

            // Pinning the read and print columns on the right keeps them visible when the wider
            // text columns scroll horizontally.
            gvDocumentacion.Columns["BTN_IMPRIMIR"].Fixed = FixedStyle.Right;
            gvDocumentacion.Columns["BTN_LEIDO"].Fixed = FixedStyle.Right;
            // Only the date cells get the tinted background; other columns keep the default
            // appearance.
            gvDocumentacion.Columns["FECHA"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Each call adds both handlers again, so this method must run only once per form.
            // Otherwise each event would call its handler once per call.
            gvDocumentacion.CustomUnboundColumnData += GvDocumentacion_CustomUnboundColumnData;
            gvDocumentacion.RowCellClick += GvDocumentacion_RowCellClick;
        }
    }
}
