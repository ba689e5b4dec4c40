/*
 * Saves a driver record built from the form's editors and manages five child grids tied to the
 * current CodConductor: advances, incidents, material, company history and training. Estado
 * decides whether the save loads and updates the stored record or inserts a new one after a
 * duplicate-code check. Most grids follow one cycle: AnadirColumnas_* lays out the columns,
 * *_CargarDatos rebinds the grid to a query filtered by CodConductor, *_Nuevo and *_AbrirFicha
 * open a modal editor, reload the grid and refocus a row through the matching locate method, and
 * *_Eliminar deletes one selected row after a confirmation. The training grid has only its column
 * layout, loading and locate methods.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        #region Funciones axiliares
        /// <summary>
        /// Saves the form as a Conductor. Validation of the four listed controls runs first, and
        /// when it fails the method returns before the waiting form opens, so there is nothing to
        /// close. Everything after the waiting form opens sits inside the try, so the catch can
        /// close that form before it rethrows.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ConsultaConductor oConsultaConductor = new();
            Conductor oConductor = new();
            // ValidarForm receives control names read from each control's Name property, not
            // literal strings, so renaming a control in the designer keeps this list in step.
            List<string> lControles = new()
            {
                TxtCodigo.Name.ToString(),
                TxtNombre.Name.ToString(),
                CmbEstado.Name.ToString(),
                CboGrupo.Name.ToString(),
            };
            if (!ValidarFormularios.ValidarForm(this, lControles.ToArray()))
            {
                return;
            }
            // The branches below close the waiting form with CerrarWaitingForm, and the catch
            // closes it when an exception is thrown.
            Utilidades.MostrarWaitingForm("tGuardando");
            try
            {

            // On update the stored record is loaded first, so properties this form never assigns
            // keep their stored values. On insert the fresh Conductor created above is filled
            // instead.
            if (Estado == "UPDATE")
                oConductor = oConsultaConductor.CargarFicha(CodConductor);

            // Convert.ToInt32 on an object EditValue turns null into 0. Convert.ToInt32 on
            // TxtCodigo.Text throws FormatException for empty or non-numeric text, and that
            // exception reaches the catch below.
            oConductor.COD_CONDUCTOR_TIPO = Convert.ToInt32(CboGrupo.EditValue);
            oConductor.COD_CONDUCTOR = Convert.ToInt32(TxtCodigo.Text);
            oConductor.NIF = TxtNIF.Text;
            oConductor.TIPO = Convert.ToString(CmbTipo.EditValue);
            oConductor.NOMBRE = TxtNombre.Text;
            oConductor.DOMICILIO = TxtDomicilio.Text;
            oConductor.POBLACION = TxtPoblacion.Text;
            oConductor.PROVINCIA = TxtProvincia.Text;
            oConductor.COD_POSTAL = TxtCodPostal.Text;
            oConductor.COD_PAIS = TxtPais.Text.ToUpper();
            oConductor.TELEFONO_1 = TxtTelefono1.Text;
            oConductor.TELEFONO_2 = TxtTelefono2.Text;
            oConductor.E_MAIL = TxtMail.Text;
            oConductor.FECHA_NACIMIENTO = TxtFechaNacimiento.DateTime;
            oConductor.FECHA_ALTA_EMPRESA = TxtAltaEmpresa.DateTime;
            oConductor.FECHA_BAJA_EMPRESA = TxtBajaEmpresa.DateTime;
            oConductor.FECHA_CADUCIDAD_PENALES = TxtFechaCaducidadPenales.DateTime;
            oConductor.OBSERVACIONES = TxtNotas.Text;
            oConductor.ESTADO = Convert.ToString(CmbEstado.EditValue);
            oConductor.FECHA_REVISION_MEDICA = TxtRevisionMedica.DateTime;
            oConductor.NUM_SEG_SOCIAL = TxtNumSegSocial.Text;
            oConductor.NUM_CCC = TxtCuentaBancaria.Text;
            oConductor.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
            oConductor.FECHA_FIN_CONTRATO = TxtFinalizacionContrato.DateTime;
            oConductor.TIPO = Convert.ToString(CmbTipo.EditValue);
            oConductor.ALIAS = TxtAbreviatura.Text;
            oConductor.FECHA_FINPRUEBAS = TxtPeriodoPruebas.DateTime;
            oConductor.TELEFONO_3 = TxtTelefono3.Text;
            // Empty text saves zero. For example, "" gives 0 and "8" gives 8. Any other text that
            // is not a number makes Convert.ToDecimal throw, and parsing follows the current
            // culture's decimal separator.
            oConductor.HORAS_JORNADA = TxtHorasJornada.Text.Length > 0 ? Convert.ToDecimal(TxtHorasJornada.Text) : Decimal.Zero;
            oConductor.TOTAL_HORAS_MES = TxtMaxHorasMensuales.Text.Length > 0 ?  Convert.ToDecimal(TxtMaxHorasMensuales.Text) : Decimal.Zero;

            // The result of Update and Insert is read as -1 for failure, and any other value
            // counts as success.
            if (Estado == "UPDATE")
            {
                Int32 iRes = oConductor.Update();
                // On failure the form stays open with the user's input, so the save can be
                // retried.
                if (iRes == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
                else
                {
                    // The saved code is left in iUltimoIdInsertado before the form closes. This is
                    // the same field this form reads from its own child dialogs after ShowDialog
                    // returns.
                    iUltimoIdInsertado = oConductor.COD_CONDUCTOR;
                    Utilidades.CerrarWaitingForm();
                    Close();
                }
            }
            else if (Estado == "INSERT")
            {
                // An existing code stops the insert with a message and keeps the form open. The
                // return here leaves the try without reaching the catch, so the waiting form is
                // closed just before it.
                if (oConsultaConductor.Existe(oConductor.COD_CONDUCTOR))
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                Int32 iRes = oConductor.Insert();
                if (iRes == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
                else
                {
                    iUltimoIdInsertado = oConductor.COD_CONDUCTOR;
                    Utilidades.CerrarWaitingForm();
                    Close();
                }
            }
            }
            catch
            {
                // Closes the waiting form on any exception, such as a failed conversion, and the
                // bare throw keeps the original stack trace.
                Utilidades.CerrarWaitingForm();
                throw;
            }

        }
        /// <summary>
        /// Opens the search dialog modally for "PAIS". When it comes back with a non-empty code,
        /// the code and its description are copied into the two country boxes; otherwise both boxes
        /// keep their text.
        /// </summary>
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Frm_Buscar Buscador = new Frm_Buscar("PAIS");
            Buscador.ShowDialog();
            if (Buscador.sCodigo != string.Empty)
            {
                TxtPais.Text = Buscador.sCodigo.ToString();
                TxtPaisDesc.Text = Buscador.sDescripcion.ToString();
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Si al pulsar TAB estamos en BtCancelar nos vamos de nuevo al primer para siempre tab
            TxtCodigo.Focus();
        }
        #endregion

        #region Anticipos
        /// <summary>
        /// Columns are placed in call order, with iPos++ giving positions 0 through 5. The two
        /// columns added with an empty caption and false hold the record code and the raw LIQUIDADO
        /// value. LIQUIDADO_COL shows that value as an image, which
        /// gvAnticipos_CustomUnboundColumnData fills in.
        /// </summary>
        private void AnadirColumnas_Anticipos()
        {
            Int32 iPos = 0;
            AnadirColumna(gvAnticipos, "COD_REGISTRO", String.Empty, iPos++, 20, false);
            AnadirColumna(gvAnticipos, "LIQUIDADO", String.Empty, iPos++, 20, false);
            AnadirColumnaFecha(gvAnticipos, "FECHA", Traducir("tFecha"), iPos++, 50);
            AnadirColumnaImporte(gvAnticipos, "IMPORTE", Traducir("tImporte"), iPos++, 50);
            AnadirColumnaImagen(gvAnticipos, "LIQUIDADO_COL", Traducir("tLiquidado"), iPos++, 50);
            AnadirColumna(gvAnticipos, "OBSERVACIONES", Traducir("tObservaciones"), iPos++, 100);
        }
        /// <summary>
        /// Each call replaces the whole data source with a fresh query for CodConductor. Callers
        /// that open a record follow it with GridAnticipos_PosicionaRegistro to move focus onto
        /// that record.
        /// </summary>
        private void GridAnticipos_CargarDatos()
        {
            ConsultaConductorAnticipo oConsultaAnticipos = new();
            GridAnticipos.DataSource = oConsultaAnticipos.ConsultaGrid(CodConductor);
        }
        /// <summary>
        /// LocateByValue searches the COD_ANTICIPO field and returns InvalidRowHandle when no row
        /// matches, in which case the focused row is left as it was.
        /// </summary>
        private void GridAnticipos_PosicionaRegistro(int codAnticipo)
        {
            int iRowHandle = gvAnticipos.LocateByValue("COD_ANTICIPO", codAnticipo);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvAnticipos.FocusedRowHandle = iRowHandle;
                gvAnticipos.Focus();
            }
        }
        /// <summary>
        /// The grid is reloaded after the modal dialog closes, whether or not anything was saved,
        /// and focus then moves to the id the dialog reports in iUltimoIdInsertado.
        /// </summary>
        private void GridAnticipos_Nuevo()
        {
            Frm_ConductorAnticipo oFrmAnticipo = new(CodConductor);
            oFrmAnticipo.ShowDialog();
            GridAnticipos_CargarDatos();
            GridAnticipos_PosicionaRegistro(oFrmAnticipo.iUltimoIdInsertado);
        }
        /// <summary>
        /// Only the first selected row is used, and handles of -1 or lower, which the grid uses for
        /// group and other special rows, are skipped. The direct cast needs COD_ANTICIPO to hold a
        /// boxed int, where GridAnticipos_Eliminar uses Convert.ToInt32. After the dialog the grid
        /// refocuses on the code it was opened with.
        /// </summary>
        private void GridAnticipos_AbrirFicha()
        {
            int[] selectedRowHandles = gvAnticipos.GetSelectedRows();
            if (selectedRowHandles.Length > 0 && selectedRowHandles[0] > -1)
            {
                int iCodAnticipo = (int)gvAnticipos.GetRowCellValue(selectedRowHandles[0], "COD_ANTICIPO");

                Frm_ConductorAnticipo oFrmAnticipo = new(CodConductor, iCodAnticipo);
                oFrmAnticipo.ShowDialog();
                GridAnticipos_CargarDatos();
                GridAnticipos_PosicionaRegistro(iCodAnticipo);
            }
        }
        /// <summary>
        /// Needs exactly one selected data row and a confirmation. The result of Delete is read as
        /// -1 for an error and 1 for one record removed. Only 1 reloads the grid; any other result,
        /// such as 0, shows no message and leaves the grid as it is.
        /// </summary>
        private void GridAnticipos_Eliminar()
        {

            if (gvAnticipos.SelectedRowsCount == 1)
            {
                Int32 iRes = 0;
                int[] selectedRowHandles = gvAnticipos.GetSelectedRows();
                if (selectedRowHandles[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int iCodAnticipo = Convert.ToInt32(gvAnticipos.GetRowCellValue(selectedRowHandles[0], "COD_ANTICIPO"));
                     
                        // borrar el registro
                        ConductorAnticipo oConductorAnticipo = new();
                        oConductorAnticipo.COD_CONDUCTOR = CodConductor;
                        oConductorAnticipo.COD_ANTICIPO = iCodAnticipo;
                        iRes = oConductorAnticipo.Delete();

                        if (iRes == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iRes == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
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
        private void GridAnticipos_DoubleClick_1(object sender, EventArgs e)
        {
            GridAnticipos_AbrirFicha();
        }

        private void GridAnticipos_DoubleClick(object sender, EventArgs e)
        {
            GridAnticipos_AbrirFicha();
        }

        /// <summary>
        /// Runs for each row of the unbound image column. ListSourceRowIndex addresses the data
        /// source row, so the LIQUIDADO lookup matches the right record even when the grid is
        /// sorted or filtered. "S" maps to the first image of ImgColumnas and any other value maps
        /// to the second.
        /// </summary>
        private void gvAnticipos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colLIQUIDADO_COL")
            {
                object liquidado = gvAnticipos.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO");
                
                if (liquidado.ToString() == "S")
                    e.Value = ImgColumnas.Images[0];
                else
                    e.Value = ImgColumnas.Images[1];
            }
        }
        #endregion

        #region Incidencias
        /// <summary>
        /// Same layout as the advances grid, at positions 0 to 4. The record key comes first, with
        /// an empty caption and false.
        /// </summary>
        private void AnadirColumnas_Incidencias()
        {
            Int32 iPos = 0;
            AnadirColumna(gvIncidencias, "COD_CONDUCTOR_INCIDENCIA", String.Empty, iPos++, 20, false);
            AnadirColumnaFecha(gvIncidencias, "FECHA", Traducir("tFechaDesde"), iPos++, 50);
            AnadirColumnaFecha(gvIncidencias, "FECHA_HASTA", Traducir("tFechaHasta"), iPos++, 50);
            AnadirColumna(gvIncidencias, "INCIDENCIA_TIPO", Traducir("tTipoIncidencia"), iPos++, 50);
            AnadirColumna(gvIncidencias, "OBSERVACIONES", Traducir("tObservaciones"), iPos++, 100);
        }
        /// <summary>
        /// Replaces the incidents data source with a fresh query for CodConductor.
        /// </summary>
        private void GridIncidencias_CargarDatos()
        {
            ConsultaConductorIncidencia oConsultaInci = new();
            GridIncidencias.DataSource = oConsultaInci.ConsultaGrid(CodConductor);
        }
        /// <summary>
        /// Searches the COD_CONDUCTOR_INCIDENCIA field and leaves focus unchanged when no row has
        /// that value.
        /// </summary>
        private void GridIncidencias_PosicionaRegistro(int cod)
        {
            int iRowHandle = gvIncidencias.LocateByValue("COD_CONDUCTOR_INCIDENCIA", cod);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvIncidencias.FocusedRowHandle = iRowHandle;
                gvIncidencias.Focus();
            }
        }
        /// <summary>
        /// Unlike the advances and material grids, this grid is reloaded and refocused only when
        /// the dialog reports an id greater than zero. Closing the dialog without one leaves the
        /// grid untouched.
        /// </summary>
        private void GridIncidencias_Nuevo()
        {
            Frm_ConductorIncidencia oFrmInci = new Frm_ConductorIncidencia(CodConductor);
            oFrmInci.ShowDialog();
            if (oFrmInci.iUltimoIdInsertado > 0)
            {
                GridIncidencias_CargarDatos();
                GridIncidencias_PosicionaRegistro(oFrmInci.iUltimoIdInsertado);
            }
        }
        /// <summary>
        /// Needs exactly one selected row and excludes only the auto-filter row handle. After the
        /// dialog, focus goes to the id the dialog reports in iCodConductorIncidencia, not the id
        /// it was opened with.
        /// </summary>
        private void GridIncidencias_AbrirFicha()
        {
            if (gvIncidencias.SelectedRowsCount == 1)
            {
                int[] Fila = gvIncidencias.GetSelectedRows();
                if (Fila[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int iCod = (int)gvIncidencias.GetRowCellValue(Fila[0], "COD_CONDUCTOR_INCIDENCIA");

                    Frm_ConductorIncidencia oFrmInci = new(CodConductor, iCod);
                    oFrmInci.ShowDialog();
                    GridIncidencias_CargarDatos();
                    GridIncidencias_PosicionaRegistro(oFrmInci.iCodConductorIncidencia);
                }
            }
        }
        /// <summary>
        /// Same confirm-and-delete flow as the advances grid, keyed on COD_CONDUCTOR_INCIDENCIA.
        /// The auto-filter row handle is the one excluded, and only a result of 1 reloads the grid.
        /// </summary>
        private void GridIncidencias_Eliminar()
        {

            if (gvIncidencias.SelectedRowsCount == 1)
            {
                int iRes = 0;
                int[] Fila = gvIncidencias.GetSelectedRows();
                if (Fila.Length == 0) return;

                if (Fila[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int iCod = Convert.ToInt32(gvIncidencias.GetRowCellValue(Fila[0], "COD_CONDUCTOR_INCIDENCIA"));
                     
                        // borrar el registro
                        ConductorIncidencia oConductorAnticipo = new();
                        oConductorAnticipo.COD_CONDUCTOR = CodConductor;
                        oConductorAnticipo.COD_CONDUCTOR_INCIDENCIA = iCod;
                        iRes = oConductorAnticipo.Delete();

                        if (iRes == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iRes == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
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
        #endregion

        #region Material

        /// <summary>
        /// Positions run from 0 to 3, with ID_MATERIAL first, without a caption and with false.
        /// </summary>
        private void AnadirColumnas_Material()
        {
            Int32 iPos = 0;
            AnadirColumna(gvMaterial, "ID_MATERIAL", String.Empty, iPos++, 20, false);
            AnadirColumnaFecha(gvMaterial, "FECHA", Traducir("tFecha"), iPos++, 50);
            AnadirColumna(gvMaterial, "DESCRIPCION", Traducir("tDescripcion"), iPos++, 50);
            AnadirColumnaFecha(gvMaterial, "FECHA_RETORNO", Traducir("tFechaRetorno"), iPos++, 50);
        }
        /// <summary>
        /// Replaces the material data source with a fresh query for CodConductor.
        /// </summary>
        private void GridMaterial_CargarDatos()
        {
            ConsultaConductorMaterial oConsultaConductorMaterial = new();
            GridMaterial.DataSource = oConsultaConductorMaterial.ConsultaGrid(CodConductor);
        }

        /// <summary>
        /// Searches the ID_MATERIAL field and leaves focus unchanged when no row matches.
        /// </summary>
        private void GridMaterial_PosicionaRegistro(int codMaterial)
        {
            int iRowHandle = gvMaterial.LocateByValue("ID_MATERIAL", codMaterial);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvMaterial.FocusedRowHandle = iRowHandle;
                gvMaterial.Focus();
            }
        }
        /// <summary>
        /// As with advances, the grid is always reloaded after the dialog closes and refocused on
        /// the dialog's iUltimoIdInsertado.
        /// </summary>
        private void GridMaterial_Nuevo()
        {
            Frm_ConductorMaterial oFrmMaterial = new Frm_ConductorMaterial(CodConductor);
            oFrmMaterial.ShowDialog();
            GridMaterial_CargarDatos();
            GridMaterial_PosicionaRegistro(oFrmMaterial.iUltimoIdInsertado);
        }
        /// <summary>
        /// Accepts a selection of one or more rows and opens the first one when its handle is not
        /// negative. Focus afterwards follows the dialog's iIdMaterial.
        /// </summary>
        private void GridMaterial_AbrirFicha()
        {
            if (gvMaterial.SelectedRowsCount < 1) return;

            int[] Fila = gvMaterial.GetSelectedRows();
            if (Fila[0] > -1)
            {
                int iCodAnticipo = (int)gvMaterial.GetRowCellValue(Fila[0], "ID_MATERIAL");

                Frm_ConductorMaterial oFrmMaterial = new(CodConductor, iCodAnticipo);
                oFrmMaterial.ShowDialog();
                GridMaterial_CargarDatos();
                GridMaterial_PosicionaRegistro(oFrmMaterial.iIdMaterial);
            }
        }
        /// <summary>
        /// Same confirm-and-delete flow keyed on ID_MATERIAL. Only a result of 1 reloads the grid,
        /// and the auto-filter row is excluded.
        /// </summary>
        private void GridMaterial_Eliminar()
        {

            if (gvMaterial.SelectedRowsCount == 1)
            {
                int iRes = 0;
                int[] Fila = gvMaterial.GetSelectedRows();
                if (Fila.Length == 0) return;

                if (Fila[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int iCodIdMaterial = Convert.ToInt32(gvMaterial.GetRowCellValue(Fila[0], "ID_MATERIAL"));
                       
                        ConductorMaterial ConductorMaterial = new();
                        ConductorMaterial.COD_CONDUCTOR = CodConductor;
                        ConductorMaterial.ID_MATERIAL = iCodIdMaterial;
                        iRes = ConductorMaterial.Delete();

                        if (iRes == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iRes == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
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
        /// A new popup menu is built on every click, with two entries whose images come from
        /// ImgPopUpVisualizacion at indexes 0 and 1. Both entries call ItemMenuClick, so the Tag
        /// strings "IMPRIMIR" and "IMPRIMIR_CON_OBSERVACIONES" are what tell them apart. The menu
        /// is set as DropDownControl before ShowDropDown, so the menu just built is the one shown.
        /// </summary>
        private void DropDownButtonDocumento_Click(object sender, EventArgs e)
        {
            DXPopupMenu menu = new();
            DXMenuItem itemImprimir = new(Traducir("tImprimir"), ItemMenuClick, ImgPopUpVisualizacion.Images[0]);
            itemImprimir.Tag = "IMPRIMIR";
            menu.Items.Add(itemImprimir);

            DXMenuItem itemImprimirObservaciones = new DXMenuItem(Traducir("tImprimirConObservaciones"), ItemMenuClick, ImgPopUpVisualizacion.Images[1]);
            itemImprimirObservaciones.Tag = "IMPRIMIR_CON_OBSERVACIONES";
            menu.Items.Add(itemImprimirObservaciones);

            DropDownButtonDocumento.DropDownControl = menu;

            DropDownButtonDocumento.ShowDropDown();
        }
        #endregion

        #region RelacionEmpresa
        /// <summary>
        /// Four visible columns at positions 0 to 3. There is no key column here, yet rows are
        /// located by ID_HISTORIAL.
        /// </summary>
        private void AnadirColumnas_RelacionEmpresa()
        {
            Int32 iPos = 0;
            AnadirColumna(gvRelacionEmpresa, "EMPRESA", Traducir("tEmpresa"), iPos++, 50);
            AnadirColumnaFecha(gvRelacionEmpresa, "FECHA_ALTA", Traducir("tFechaAlta"), iPos++, 50);
            AnadirColumnaFecha(gvRelacionEmpresa, "FECHA_BAJA", Traducir("tFechaBaja"), iPos++, 50);
            AnadirColumna(gvRelacionEmpresa, "TIPO_CONTRATO", Traducir("tTipoContrato"), iPos++, 50);
        }
        /// <summary>
        /// Loads the company history for CodConductor through ConsultaGridConductor.
        /// </summary>
        private void GridRelacionEmpresas_CargarDatos()
        {
            ConsultaConductorHistorial oConsultaConductorHistorial = new();
            GridRelacionEmpresa.DataSource = oConsultaConductorHistorial.ConsultaGridConductor(CodConductor);
        }
        /// <summary>
        /// Searches the ID_HISTORIAL field and keeps the current focus when no row matches.
        /// </summary>
        private void GridRelacionEmpresas_PosicionarRegistro(int idHistorial)
        {
            int iRowHandle = gvRelacionEmpresa.LocateByValue("ID_HISTORIAL", idHistorial);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvRelacionEmpresa.FocusedRowHandle = iRowHandle;
                gvRelacionEmpresa.Focus();
            }
        }
        /// <summary>
        /// Needs exactly one selected row with a non-negative handle. The id is read with
        /// Convert.ToInt32, and after the dialog focus follows its idHistorial.
        /// </summary>
        private void GridRelacionEmpresas_AbrirFicha()
        {
            if (gvRelacionEmpresa.SelectedRowsCount == 1)
            {
                int[] Fila = gvRelacionEmpresa.GetSelectedRows();
                if (Fila[0] > -1)
                {
                    int idRelEmpresa = Convert.ToInt32(gvRelacionEmpresa.GetRowCellValue(Fila[0], "ID_HISTORIAL"));

                    Frm_ConductorHistorial oFrmRelacionEmpresa = new(CodConductor, idRelEmpresa);
                    oFrmRelacionEmpresa.ShowDialog();
                    GridRelacionEmpresas_CargarDatos();
                    GridRelacionEmpresas_PosicionarRegistro(oFrmRelacionEmpresa.idHistorial);
                }
            }
        }
        /// <summary>
        /// Always reloads after the dialog closes and refocuses on the idHistorial the dialog
        /// reports.
        /// </summary>
        private void GridRelacionEmpresas_Nuevo()
        {
            Frm_ConductorHistorial oFrmRelacionEmpresa = new(CodConductor);
            oFrmRelacionEmpresa.ShowDialog();
            GridRelacionEmpresas_CargarDatos();
            GridRelacionEmpresas_PosicionarRegistro(oFrmRelacionEmpresa.idHistorial);

        }
        /// <summary>
        /// Confirm-and-delete flow on ConductorHistorial, keyed on ID_HISTORIAL. A result of -1
        /// shows an error and 1 shows a notice and reloads the grid.
        /// </summary>
        private void GridRelacionEmpresas_Eliminar()
        {
            if (gvRelacionEmpresa.SelectedRowsCount == 1)
            {
                int iRes = 0;
                int[] Fila = gvRelacionEmpresa.GetSelectedRows();
                if (Fila[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int idRelEmpresa = Convert.ToInt32(gvRelacionEmpresa.GetRowCellValue(Fila[0], "ID_HISTORIAL"));
                       
                        ConductorHistorial Ch = new();
                        Ch.COD_CONDUCTOR = CodConductor;
                        Ch.ID_HISTORIAL = idRelEmpresa;
                        iRes = Ch.Delete();

                        if (iRes == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iRes == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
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
        #endregion

        #region Formacion
        /// <summary>
        /// Four visible columns, with FECHA_INI at position 0 and no key column added.
        /// </summary>
        private void AnadirColumnas_Formacion()
        {
            Int32 iPos = 0;
            AnadirColumnaFecha(gvFormacion, "FECHA_INI", Traducir("tFechaInicio"), iPos++, 50);
            AnadirColumna(gvFormacion, "TITULO", Traducir("tTitulo"), iPos++, 50);
            AnadirColumna(gvFormacion, "HORAS", Traducir("tHoras"), iPos++, 50);
            AnadirColumna(gvFormacion, "CENTRO", Traducir("tCentro"), iPos++, 50);
        }
        /// <summary>
        /// Replaces the training data source with a fresh query for CodConductor.
        /// </summary>
        private void GridFormacion_CargarDatos()
        {
            ConsultaConductorFormacion oConsultaConductorFormacion = new();
            GridFormacion.DataSource = oConsultaConductorFormacion.ConsultaGrid(CodConductor);
        }
        /// <summary>
        /// Searches the ID_FORMACION field and leaves focus unchanged when no row has that value.
        /// </summary>
        private void GridFormacion_PosicionarRegistro(int idFormacion)
        {
            int iRowHandle = gvFormacion.LocateByValue("ID_FORMACION", idFormacion);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvFormacion.FocusedRowHandle = iRowHandle;
                gvFormacion.Focus();
            }
        }
        #endregion

    }
}
