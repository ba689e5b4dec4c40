/*
 * Backs the driver-record form's tabs for advances, work days, external panel, alarms, payslips
 * and delivered material, using the selected grid row and the form's CodConductor to drive
 * business-layer queries and modal dialogs. Printing flows (advance document and material
 * delivery) first resolve a company administrator through ElegirAdministradorEmpresa, then ask
 * Impresion for a report file path and open it in Frm_Report. Grids for alarms and payslips build
 * their columns in code, and their unbound icon columns are filled by CustomUnboundColumnData
 * handlers from hidden source fields. After each edit dialog closes, the affected grid is reloaded
 * and focus is put back on the edited row.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.Nominas;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Capa_Negocio.ConsultaNomina;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        #region Anticipos

        /// <summary>
        /// Prints the advance document for the selected advance; does nothing when no row is
        /// selected or only the auto-filter row is active.
        /// </summary>
        private void BtDocumentoAnticipo_Click(object sender, EventArgs e)
        {
            int[] rowHandles = gvAnticipos.GetSelectedRows();
            if (rowHandles.Length == 0 || rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            int CodAnticipo = (int)gvAnticipos.GetRowCellValue(rowHandles[0], "COD_ANTICIPO");

            // The document needs a signing administrator; a result of 0 means none was found or
            // chosen, and printing is skipped.
            int CodAdministrador = ElegirAdministradorEmpresa();

            if (CodAdministrador > 0)
            {
                // The waiting form is closed before any dialog is shown, so the report viewer or
                // the error alert is not hidden behind it.
                Utiles.Utilidades.MostrarWaitingForm();
                Impresion Impresion = new Impresion();
                string ArchivoRPT = String.Empty;

                ArchivoRPT = Impresion.DocumentoAnticipo(Globals.Empresa_Activa, CodAdministrador, CodConductor, CodAnticipo);
                Utiles.Utilidades.CerrarWaitingForm();

                // Impresion signals a failed generation with an empty path, which is turned into
                // an error alert instead of opening the viewer.
                if (ArchivoRPT != String.Empty)
                {
                    Capa_Presentacion.Reports.Frm_Report frmReport = new Reports.Frm_Report(ArchivoRPT);
                    frmReport.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /// <summary>
        /// Returns the ID_PERSONA of the administrator for the driver's company: with no
        /// administrators it alerts and returns 0, with exactly one it takes that one without
        /// asking, and with two or more it lets the user pick one in a modal dialog and returns the
        /// dialog's ID_PERSONA.
        /// </summary>
        private int ElegirAdministradorEmpresa()
        {
            // The administrators are looked up by the company stored on the driver's record, not
            // by the active company.
            Conductor conductor = new ConsultaConductor().CargarFicha(this.CodConductor);
            DataTable dt = new ConsultaEmpresaAdministrador().ConsultaGrid(conductor.COD_EMPRESA);

            int CodAdministrador = 0;

            if (dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", Uc_MessageBox.Tipo.Error);
            }
            else if (dt.Rows.Count == 1)
            {
                CodAdministrador = Convert.ToInt32(dt.Rows[0]["ID_PERSONA"]);
            }
            else
            {
                Comunes.Frm_SeleccionarAdmImpresion frmSelectEmpresaAdmin = new Comunes.Frm_SeleccionarAdmImpresion(conductor.COD_EMPRESA);
                frmSelectEmpresaAdmin.ShowDialog();
                CodAdministrador = frmSelectEmpresaAdmin.ID_PERSONA;
            }

            return CodAdministrador;
        }

        #endregion Anticipos

        #region Jornadas laborales

        /// <summary>
        /// Loads the work-day grid only when both period text boxes have some text; their content
        /// is not checked as dates here.
        /// </summary>
        private void BtMostrarJornada_Click(object sender, EventArgs e)
        {
            if (this.TxtJornadaPeriodoIni.Text.Length > 0 && this.TxtJornadaPeriodoFin.Text.Length > 0)
            {
                GridJornadasLaborales_CargarDatos();
            }
        }

        #endregion



        #region panel exterior
        /// <summary>
        /// The external panel opens only if the company in Globals.ID_COMPANY has access to the
        /// PLATAFORMA module; otherwise an error alert is shown.
        /// </summary>
        private void BtPanelExterior_Click(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaModulosAcceso CModulosAcceso = new Capa_Negocio.ConsultaModulosAcceso();
            bool TieneAcceso = CModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.PLATAFORMA, Capa_Negocio.Globals.ID_COMPANY);
            if (TieneAcceso)
            {
                Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_PanelExterior panel = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_PanelExterior(CodConductor);
                panel.ShowDialog();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "Plataforma no configurada.", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion panel exterior

        #region alarmas 

        /// <summary>
        /// Rebuilds the alarm grid's columns and binds it to the driver's alarms; the grid is read
        /// back by ModificarAlarma, BtEliminarAlarma and PosicionarAlarma through the ID_ALARMA
        /// field.
        /// </summary>
        private void CargarAlarmas()
        {
            // Columns are cleared first so that calling this after every edit or delete does not
            // add duplicate columns.
            gvAlarmas.Columns.Clear();

            //ID_ALARMA, DESCRIPCION, ESTADO, FECHA
            Utiles.Utilidades.AnadirColumna(this.gvAlarmas, "ID_ALARMA", "", 0, 0, false);
            // ESTADO_COL and FECHA_COL are image columns whose values are produced in
            // gvAlarmas_CustomUnboundColumnData from the hidden ESTADO and FECHA source fields.
            Utiles.Utilidades.AnadirColumnaImagen(this.gvAlarmas, "ESTADO_COL", Utiles.Utilidades.Traducir("tEstado"), 1, 10);
            Utiles.Utilidades.AnadirColumna(this.gvAlarmas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 2, 600);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvAlarmas, "FECHA_COL", Utiles.Utilidades.Traducir("tLiteralVacio"), 3, 10);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvAlarmas, "FECHA", Utiles.Utilidades.Traducir("tFecha"), 3, 70);
            try
            {
                ConsultaConductorAlarma Consulta = new ConsultaConductorAlarma();
                this.GridAlarmas.DataSource = Consulta.ConsultaGrid(this.CodConductor);

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Opens the alarm editor in create mode for this driver, then reloads the grid and tries
        /// to focus the row for the id returned by RecuperaId.
        /// </summary>
        private void BtNuevaAlarma_Click(object sender, EventArgs e)
        {
            Modulos.MantPrincipales.Conductor.Frm_ConductorAlarma ConductorAlarma = new Modulos.MantPrincipales.Conductor.Frm_ConductorAlarma(CodConductor);

            ConductorAlarma.ShowDialog();
            this.CargarAlarmas();
            PosicionarAlarma(new ConsultaVehiculoAlarma().RecuperaId(this.CodConductor));
        }

        private void BtModificarAlarma_Click(object sender, EventArgs e)
        {
            ModificarAlarma();
        }

        private void gvAlarmas_DoubleClick(object sender, EventArgs e)
        {
            ModificarAlarma();
        }

        /// <summary>
        /// Shared by the modify button and the grid double-click: opens the editor for the first
        /// selected alarm, reloads, and refocuses the same ID_ALARMA.
        /// </summary>
        private void ModificarAlarma()
        {
            int[] rowHandles = gvAlarmas.GetSelectedRows();
            if (rowHandles.Length == 0)
                return;
            if (rowHandles[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The cast requires ID_ALARMA to come back as a boxed int; the hidden ID_ALARMA
                // column exists so this value can be read.
                int CodAlarma = (int)gvAlarmas.GetRowCellValue(rowHandles[0], "ID_ALARMA");
                Modulos.MantPrincipales.Conductor.Frm_ConductorAlarma ConductorAlarma = new Modulos.MantPrincipales.Conductor.Frm_ConductorAlarma(CodConductor, CodAlarma);

                ConductorAlarma.ShowDialog();

                this.CargarAlarmas();
                this.PosicionarAlarma(CodAlarma);
            }
        }

        /// <summary>
        /// Asks for confirmation and deletes the first selected alarm, identified by both ID_ALARMA
        /// and the driver code.
        /// </summary>
        private void BtEliminarAlarma_Click(object sender, EventArgs e)
        {
            int[] rowHandles = gvAlarmas.GetSelectedRows();
            if (rowHandles.Length == 0)
                return;
            if (rowHandles[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string caption = Utiles.Utilidades.Traducir("MAtencion");
                string message = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    int CodAlarma = (int)gvAlarmas.GetRowCellValue(rowHandles[0], "ID_ALARMA");

                    Capa_Negocio.ConductorAlarma Alarma = new Capa_Negocio.ConductorAlarma();
                    Alarma.ID_ALARMA = CodAlarma;
                    Alarma.COD_CONDUCTOR = this.CodConductor;
                    Alarma.Delete();
                }
            }
            // The grid is reloaded after the confirmation whether the user answered Yes or No.
            CargarAlarmas();
        }

        /// <summary>
        /// Finds the row whose ID_ALARMA equals the given value; if LocateByValue returns
        /// InvalidRowHandle the current focus is left unchanged.
        /// </summary>
        private void PosicionarAlarma(int CodAlarma)
        {
            int rowHandle = gvAlarmas.LocateByValue("ID_ALARMA", CodAlarma);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvAlarmas.FocusedRowHandle = rowHandle;
                gvAlarmas.Focus();
            }
        }

        /// <summary>
        /// Supplies the alarm grid's icons: ESTADO "S" shows image 0 and any other value shows
        /// image 1; the date column shows image 2 only for "S" alarms whose FECHA is within
        /// AppNumDiasAvisoCaducidades days.
        /// </summary>
        private void gvAlarmas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            DateTime fecha;
            DateTime Fecha_Actual = DateTime.Now;
            TimeSpan diferenciaEntreFechas;

            if (e.Column.Name == "colESTADO_COL")
            {
                object ESTADO = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (ESTADO.ToString() != "S")
                {
                    e.Value = imageCollection1.Images[1];
                }
                else
                {
                    e.Value = imageCollection1.Images[0];
                }
            }

            if (e.Column.Name == "colFECHA_COL")
            {
                object ESTADO = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                object FECHA = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA");
                if (ESTADO.ToString() == "S")
                {
                    fecha = Convert.ToDateTime(FECHA.ToString());
                    // FECHA minus now gives the days remaining; Days truncates toward zero, so
                    // with a setting of 7 a date 5.6 days ahead gives 5 and is flagged, 8.2 days
                    // gives 8 and is not, and any past date gives a negative count and is flagged.
                    diferenciaEntreFechas = fecha - Fecha_Actual;
                    if (diferenciaEntreFechas.Days <= Globals.AppNumDiasAvisoCaducidades)
                        e.Value = imageCollection1.Images[2];
                }
            }
        }
        #endregion alarmas



        #region Nominas

        /// <summary>
        /// Defines the payslip grid: nine fixed columns take positions 0 to 8, then one amount
        /// column for each pivot concept, then COSTE_EMPRESA and the print icon.
        /// </summary>
        private void AnadirColumnas_Nominas()
        {
            int index = 0;
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "COD_CONDUCTOR", string.Empty, index++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "COD_NOMINA", string.Empty, index++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "COD_DOCUMENTO", string.Empty, index++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "ANO", Capa_Presentacion.Utiles.Utilidades.Traducir("tAno"), index++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "MES", Capa_Presentacion.Utiles.Utilidades.Traducir("tMes"), index++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(this.gvNominas, "IMG_FECHA_LEIDO", Capa_Presentacion.Utiles.Utilidades.Traducir("tLeido"), index++, 10);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "FECHA_LEIDO", string.Empty, index++, 85, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvNominas, "DESCRIPCION_DOCUMENTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tDocumento"), index++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(this.gvNominas, "FECHA_PUBLICACION", Capa_Presentacion.Utiles.Utilidades.Traducir("tFechaPublicacion"), index++, 70);

            // The query here filters only by driver and is used solely to learn which columns the
            // result has; its rows are not bound.
            Dictionary<ConsultaNomina.Filtros, object> FiltrosNomina = new Dictionary<ConsultaNomina.Filtros, object>();
            Utiles.Utilidades.AsignarFiltro(FiltrosNomina, Utiles.Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.CodConductor, CodConductor);

            DataTable dtconceptos = new ConsultaNomina().ConsultaGrid(FiltrosNomina, 0, 1);
            if (dtconceptos != null && dtconceptos.Columns.Count > 0)
            {
                // Concept columns are those whose name starts with "_pivot_"; the caption is the
                // name with that text removed, so "_pivot_Plus" is captioned "Plus".
                var columnasPivot = dtconceptos.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("_pivot_")).ToList();

                // Each concept takes the next index, so with two concepts they get 9 and 10,
                // COSTE_EMPRESA gets 11 and BTN_IMPRIMIR 12.
                foreach (DataColumn cl in columnasPivot)
                {
                    Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(this.gvNominas, cl.ColumnName, cl.ColumnName.Replace("_pivot_", string.Empty), index++, 120, true);
                    this.gvNominas.Columns[cl.ColumnName].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                }
            }

            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(this.gvNominas, "COSTE_EMPRESA", Capa_Presentacion.Utiles.Utilidades.Traducir("tCosteEmpresa"), index++, 120, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(this.gvNominas, "BTN_IMPRIMIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tImprimir"), index++, 10);
        }

        private void PestanaNominas()
        {
            CargarDatosNominas();
        }

        /// <summary>
        /// Binds the payslip grid to the payslips of this driver in the active company.
        /// </summary>
        private void CargarDatosNominas()
        {
            Dictionary<ConsultaNomina.Filtros, object> FiltrosNomina = new Dictionary<ConsultaNomina.Filtros, object>();
            FiltrosNomina.Add(ConsultaNomina.Filtros.CodEmpresa, Capa_Negocio.Globals.Empresa_Activa);
            FiltrosNomina.Add(ConsultaNomina.Filtros.CodConductor, this.CodConductor);

            GridNominas.DataSource = new ConsultaNomina().ConsultaGrid(FiltrosNomina);
        }

        private void AnadirNomina()
        {
            Frm_Nomina frm = new Frm_Nomina();
            frm.ShowDialog();
            CargarDatosNominas();
        }

        /// <summary>
        /// Edits a payslip only when exactly one row is selected and it is not the auto-filter row,
        /// then reloads the grid.
        /// </summary>
        private void ModificarNomina()
        {
            int[] rowHandles = gvNominas.GetSelectedRows();
            if (rowHandles.Length != 1)
                return;
            if (rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            var idNomina = Convert.ToInt32(gvNominas.GetRowCellValue(rowHandles[0], "COD_NOMINA"));
            Frm_Nomina frm = new Frm_Nomina(idNomina);
            frm.ShowDialog();
            CargarDatosNominas();
            // Focus is restored by row handle, so after the reload the same row position is
            // focused rather than a lookup by COD_NOMINA.
            this.GridNominas_PosicionarRegistro(rowHandles[0]);
        }

        private void gvNominas_DoubleClick(object sender, EventArgs e)
        {
            this.ModificarNomina();
        }

        private void BtAnadirNomina_Click(object sender, EventArgs e)
        {
            AnadirNomina();
        }

        private void BtModificarNomina_Click(object sender, EventArgs e)
        {
            ModificarNomina();
        }

        /// <summary>
        /// Fills the two unbound payslip icons: the read column shows the ok image when FECHA_LEIDO
        /// has a value and the cancel image when it is DBNull, and the print column gets an image
        /// only when LEIDO equals 1.
        /// </summary>
        private void gvNominas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA_LEIDO")
            {
                var fechaLeido = this.gvNominas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_LEIDO");
                string nombreImagen = "cancel_16px.png";
                 
                if (fechaLeido != DBNull.Value) 
                    nombreImagen = "ok_16px.png";
               
                e.Value = ImgNominas.Images[nombreImagen];
            }

            else if (e.Column.FieldName == "BTN_IMPRIMIR")
            {
                // For any LEIDO other than 1, e.Value stays unset, so the cell is empty and
                // gvNominas_RowCellClick ignores clicks on it.
                var LEIDO = Convert.ToInt32(this.gvNominas.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));

                if (LEIDO == 1)
                {
                    e.Value = ImgNominas.Images["print_16px.png"];
                }
            }
        }
        
        /// <summary>
        /// Treats the two icon columns as buttons; matching uses Contains on the column name, so
        /// any column whose name includes the field name is handled.
        /// </summary>
        private void gvNominas_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string ColumnName = e.Column.Name;

            if (ColumnName.Contains("BTN_IMPRIMIR"))
            {
                if (e.CellValue != null)
                    ImprimirUnaNominaLeida();
            }
            else if (ColumnName.Contains("IMG_FECHA_LEIDO"))
            {
                if (e.CellValue != null) //si no tiene valor no le hago caso al evento
                    VerDatosNominaLeida();
            }
        }

        /// <summary>
        /// Prints the read-receipt report of the single selected payslip, then reloads and
        /// refocuses the row so the grid reflects any change the report made.
        /// </summary>
        private void ImprimirUnaNominaLeida()
        {
            if (this.gvNominas.RowCount == 0)
                return;

            if (this.gvNominas.SelectedRowsCount == 1)
            {
                int[] rowHandles = gvNominas.GetSelectedRows();
                if (rowHandles.Length != 1)
                    return;
                if (rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                // Unlike ModificarNomina, this uses a direct cast, which requires COD_NOMINA to
                // come back as a boxed int.
                var idNomina = (int)gvNominas.GetRowCellValue(rowHandles[0], "COD_NOMINA");
                string ArchivoRPT = new Impresion().ImprimirNominaLeida(Globals.Empresa_Activa, idNomina);
                Frm_Report frm = new Frm_Report(ArchivoRPT);
                frm.ShowDialog();

                this.CargarDatosNominas();
                this.GridNominas_PosicionarRegistro(rowHandles[0]);
            }
        }

        /// <summary>
        /// Opens the read-details dialog for the single selected payslip and reloads afterwards,
        /// following the same row checks as ImprimirUnaNominaLeida.
        /// </summary>
        private void VerDatosNominaLeida()
        {
            if (this.gvNominas.RowCount == 0)
                return;

            if (this.gvNominas.SelectedRowsCount == 1)
            {
                int[] rowHandles = gvNominas.GetSelectedRows();
                if (rowHandles.Length != 1)
                    return;
                if (rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                var idNomina = (int)gvNominas.GetRowCellValue(rowHandles[0], "COD_NOMINA");
                Frm_Nomina_Leido frm = new Frm_Nomina_Leido(Globals.Empresa_Activa, idNomina);
                frm.ShowDialog();

                this.CargarDatosNominas();
                this.GridNominas_PosicionarRegistro(rowHandles[0]);
            }
        }

        /// <summary>
        /// The parameter is a grid row handle, not a payslip id; it is assigned directly as the
        /// focused row.
        /// </summary>
        private void GridNominas_PosicionarRegistro(int id)
        {
            this.gvNominas.FocusedRowHandle = id;
            this.gvNominas.Focus();
        }

        #endregion

        /// <summary>
        /// Handler for the material print menu items: each item's Tag carries the print type passed
        /// to ImprimirDocumento, and a null Tag becomes an empty string through Convert.ToString.
        /// </summary>
        private void ItemMenuClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            ImprimirDocumento(Convert.ToString(item.Tag));
        }

        #region Private functions MATERIAL
        
        /// <summary>
        /// Prints the delivery document of the selected material, following the same administrator,
        /// waiting form and empty-path flow as BtDocumentoAnticipo.
        /// </summary>
        private void ImprimirDocumento(String TipoImpresion)
        {
            int[] rowHandles = gvMaterial.GetSelectedRows();
            if (rowHandles.Length == 0 || rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            int IdMaterial = (int)gvMaterial.GetRowCellValue(rowHandles[0], "ID_MATERIAL");

            int CodAdministrador = ElegirAdministradorEmpresa();

            if (CodAdministrador > 0)
            {
                Utiles.Utilidades.MostrarWaitingForm();
                Impresion Impresion = new Impresion();
                string ArchivoRPT = string.Empty;

                // A driver record with COD_EMPRESA 0 falls back to the active company for the
                // document.
                var CodEmpresa = new ConsultaConductor().CargarFicha(this.CodConductor).COD_EMPRESA;
                if (CodEmpresa == 0)
                    CodEmpresa = Globals.Empresa_Activa;

                ArchivoRPT = Impresion.DocumentoEntregaMaterialConductor(CodEmpresa, CodAdministrador, CodConductor, IdMaterial, TipoImpresion);
                Utiles.Utilidades.CerrarWaitingForm();

                if (ArchivoRPT != string.Empty)
                {
                    Capa_Presentacion.Reports.Frm_Report frmReport = new Reports.Frm_Report(ArchivoRPT);
                    frmReport.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        #endregion Private functions MATERIAL

        private void BtIncidenciasAgrupadas_Click(object sender, EventArgs e)
        {
            Modulos.MantPrincipales.Conductor.Frm_ConductorAgrupacionIncidencias frm = new Modulos.MantPrincipales.Conductor.Frm_ConductorAgrupacionIncidencias(this.CodConductor);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the work-day grid so the change of time format is applied to the data shown.
        /// </summary>
        private void ChkVerFormatoHHmm_CheckedChanged(object sender, EventArgs e)
        {
            GridJornadasLaborales_CargarDatos();
        }

        /// <summary>
        /// Uses -1 to mean no company is selected in CmbEmpresa, and then opens nothing.
        /// </summary>
        private void BtCostesDeNominas_Click(object sender, EventArgs e)
        {
            int CodEmpresa = this.CmbEmpresa.SelectedIndex >= 0 ? Convert.ToInt32(this.CmbEmpresa.EditValue) : -1;
            if (CodEmpresa == -1)
                return;

            Frm_Nomina_CostesDeNominas frmCostesDeNominas = new Frm_Nomina_CostesDeNominas(CodEmpresa, this.CodConductor);
            frmCostesDeNominas.ShowDialog();
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleanup, only when
        /// called from Dispose and the container exists.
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
