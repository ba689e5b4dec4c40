/*
 * Manages the faults grid of the driver form and prints documents for a selected advance, material
 * delivery or incident. It also opens related dialogs, focuses fields when the form is opened from
 * an alarm, and paints a clickable "Ver firma" button on the washing grid's group rows. Every
 * query, print and dialog is keyed by the form's iCodConductor. Each print first resolves the
 * company: the driver's COD_EMPRESA, or Globals.Empresa_Activa when that is 0. It then picks a
 * company administrator through ElegirAdministradorEmpresa and aborts when that returns 0 or less.
 * The washing grid's painting and click hit-testing share GetButtonBounds, so the clickable area
 * matches the painted button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Menu;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static Capa_Presentacion.Utiles.Utilidades;
using static Capa_Negocio.ConsultaEmpresa;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using Utilidades = Capa_Presentacion.Utiles.Utilidades;
using Capa_Presentacion.Reports;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : XtraForm
    {
        #region FALTAS

        /// <summary>
        /// Clears and re-adds every faults column, attaches the unbound-data handler, then loads
        /// the data, so it can be called again to rebuild the tab from scratch.
        /// </summary>
        private void PestanaFaltas()
        {
            // Column position counter, incremented after each use so the seven columns land at
            // positions 0 through 6 in the order written.
            int n = 0;

            gvFaltas.Columns.Clear();

            // GRAVEDAD has an empty caption and holds the severity letter that the unbound handler
            // reads to pick the icon for IMG_GRAVEDAD.
            Utilidades.AnadirColumna(gvFaltas, "GRAVEDAD", string.Empty, n++, 200, false);
            Utilidades.AnadirColumna(gvFaltas, "COD_CONDUCTOR_FALTA", Traducir("tCodigo"), n++, 20, false);
            // IMG_GRAVEDAD gets its cell values from GvFaltas_CustomUnboundColumnData rather than
            // from the data source.
            Utilidades.AnadirColumnaImagen(gvFaltas, "IMG_GRAVEDAD", Traducir("tGravedad"), n++, 20);
            Utilidades.AnadirColumnaFecha(gvFaltas, "FECHA", Traducir("tFecha"), n++, 50);
            Utilidades.AnadirColumna(gvFaltas, "FALTA_DESCRIPCION", Traducir("tFalta"), n++, 150);
            Utilidades.AnadirColumna(gvFaltas, "NOTAS", Traducir("tNotas"), n++, 150);
            Utilidades.AnadirColumna(gvFaltas, "MEDIDAS_CORRECTIVAS", Traducir("tMedidasCorrectivas"), n++, 150);
            gvFaltas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvFaltas_CustomUnboundColumnData);
            //Cargar datos iniciales:
            CargarFaltas();
        }

        private void GvFaltas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the severity image column is computed here; any other column's event is left
            // untouched.
            if (e.Column.FieldName == "IMG_GRAVEDAD")
            {
                // Reads by list-source index instead of row handle, so the correct underlying
                // record is used even when the grid is sorted or filtered.
                string value = Convert.ToString(gvFaltas.GetListSourceRowCellValue(e.ListSourceRowIndex, "GRAVEDAD"));
                // Letters map to icons in reverse order: "A" gives image 0, "M" image 1 and "B"
                // image 2. Any other value, including an empty one, leaves e.Value unset, so the
                // cell shows no icon.
                switch (value)
                {
                    case "B": e.Value = ImgGravedadFaltas.Images[2]; break;
                    case "M": e.Value = ImgGravedadFaltas.Images[1]; break;
                    case "A": e.Value = ImgGravedadFaltas.Images[0]; break;
                }
            }
        }

        private void CargarFaltas()
        {
            try
            {
                // Queries the faults of the current driver and binds them to the grid.
                GridFaltas.DataSource = new ConsultaConductorFalta().ConsultaGrid(iCodConductor);
            }
            catch (Exception)
            {
                // Any query error is swallowed, so the grid keeps whatever data source it had
                // before.
                return;
            }
        }

        private void BtNuevaFalta_Click(object sender, EventArgs e)
        {
            List<string> obligatorios = new List<string>();
            obligatorios.Add(TxtCodigo.Name.ToString());
            // A fault can only be added once TxtCodigo passes validation as a required field;
            // otherwise the handler stops before opening the dialog.
            if (!ValidarFormularios.ValidarForm(this, obligatorios.ToArray())) return;

            Frm_ConductorFalta FrmConductorFalta = new Frm_ConductorFalta(iCodConductor);
            // Modal: the grid is reloaded only after the fault dialog closes.
            FrmConductorFalta.ShowDialog();

            //actualizar grid
            CargarFaltas();
            //posicionar nuevo registro
            GridFaltas_PosicionarRegistro(FrmConductorFalta.IdFalta);
        }

        /// <summary>
        /// The button and the double-click share ModificarFaltas, so both edit the same single
        /// selected row.
        /// </summary>
        private void BtModificarFalta_Click(object sender, EventArgs e)
        {
            ModificarFaltas();
        }

        private void gvFaltas_DoubleClick(object sender, EventArgs e)
        {
            ModificarFaltas();
        }

        private void BtEliminarFalta_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gvFaltas.GetSelectedRows();
            // Requires exactly one selected row, and it must not be the auto-filter row, which has
            // no record behind it.
            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            //confirmar eliminación:
            string Mensaje = Utilidades.Traducir("MAtencion");
            string Titulo = Utilidades.Traducir("MQuiereEliminarRegistro");
            // The question key is passed as the message body and the attention key as the caption;
            // only Yes proceeds to delete.
            DialogResult Result = XtraMessageBox.Show(Titulo, Mensaje, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Result == DialogResult.Yes)
            {
                //eliminar registro:
                int ID = Convert.ToInt32(gvFaltas.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR_FALTA"));
                // The row's own driver code is sent together with the fault code to identify the
                // record to delete.
                int idConductor = Convert.ToInt32(gvFaltas.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR"));
                ConductorFalta fila = new ConductorFalta();
                fila.COD_CONDUCTOR_FALTA = ID;
                fila.COD_CONDUCTOR = idConductor;
                fila.Delete();
                //actualizar grid
                CargarFaltas();
                //posicionar nuevo registro
                gvFaltas.FocusedRowHandle = selectedRowHandles[0];
            }
        }

        private void ModificarFaltas()
        {
            int[] selectedRowHandles = gvFaltas.GetSelectedRows();
            if (selectedRowHandles.Length != 1) return;
            // Same single-row and auto-filter checks as deletion.
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int Codigo = Convert.ToInt32(gvFaltas.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR_FALTA"));
            int CodigoConductor = Convert.ToInt32(gvFaltas.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR"));

            // Uses the driver code stored in the row, not iCodConductor, when opening the edit
            // dialog.
            Frm_ConductorFalta FrmConductorFalta = new Frm_ConductorFalta(CodigoConductor, Codigo);
            FrmConductorFalta.ShowDialog();

            // Calls PestanaFaltas rather than CargarFaltas, so columns are rebuilt and the unbound
            // handler is attached again before the data reloads.
            PestanaFaltas();
            // Focus is restored by the previous handle, not by the edited fault's code.
            gvFaltas.FocusedRowHandle = selectedRowHandles[0];
            gvFaltas.Focus();
        }

        private void GridFaltas_PosicionarRegistro(int id)
        {
            //posicionar nuevo registro
            int gridRowHandle = gvFaltas.LocateByValue("COD_CONDUCTOR_FALTA", id);
            // LocateByValue returns InvalidRowHandle when no row carries that id, and the focus is
            // then left unchanged.
            if (gridRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvFaltas.FocusedRowHandle = gridRowHandle;
                gvFaltas.Focus();
            }
        }

        #endregion

        private void BtDocumentoAnticipo_Click(object sender, EventArgs e)
        {
            //seleccionar anticipo
            int[] selectedRowHandles = gvAnticipos.GetSelectedRows();
            if (selectedRowHandles.Length == 0) return;
            // Negative handles (the auto-filter row, group rows) have no advance behind them.
            if (selectedRowHandles[0] < 0) return;
            // An unboxing cast: it needs COD_ANTICIPO to hold an int, and any other stored type
            // throws InvalidCastException.
            int idAnticipo = (int)gvAnticipos.GetRowCellValue(selectedRowHandles[0], "COD_ANTICIPO");

            //elegir administrador que imprimirá el documento
            int idAdministradorEmpresa = ElegirAdministradorEmpresa();
            // The administrator is chosen before the waiting form appears, and a result of 0 or
            // less means there is none or no choice was made, so nothing is printed.
            if (idAdministradorEmpresa <= 0) return;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            string ruta = string.Empty;

            Capa_Negocio.Conductor fichaConductor = new ConsultaConductor().CargarFicha(iCodConductor);
            int idEmpresa = fichaConductor.COD_EMPRESA;
            // Same company fallback as in ElegirAdministradorEmpresa, so the document is generated
            // for the same company whose administrators were offered.
            if (idEmpresa == 0) idEmpresa = Globals.Empresa_Activa;
            ruta = impresion.DocumentoAnticipo(idEmpresa, idAdministradorEmpresa, this.iCodConductor, idAnticipo);

            Utilidades.CerrarWaitingForm();

            // An empty path from the print call is treated as a generation failure and reported;
            // otherwise the generated file is opened in the report viewer.
            if (ruta != string.Empty)
            {
                Frm_Report frmreport = new Frm_Report(ruta);
                frmreport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
                
        }

        #region MATERIAL CONDUCTOR

        /// <summary>
        /// TipoImpresion arrives from the popup menu item's Tag ("IMPRIMIR" or
        /// "IMPRIMIR_CON_OBSERVACIONES") and is passed unchanged to the print routine.
        /// </summary>
        private void ImprimirDocumento_Material(string TipoImpresion)
        {
            int[] selectedRowHandles = gvMaterial.GetSelectedRows();
            if (selectedRowHandles.Length == 0) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // ID_MATERIAL must be a boxed int for this cast to succeed.
            int id = (int)gvMaterial.GetRowCellValue(selectedRowHandles[0], "ID_MATERIAL");

            //ejecutar procedimiento de impresión
            int idAdministradorEmpresa = ElegirAdministradorEmpresa();
            if (idAdministradorEmpresa <= 0) return;

            Utilidades.MostrarWaitingForm();       
            Impresion impresion = new Impresion();
            string ruta = string.Empty;
            
            Capa_Negocio.Conductor fichaConductor = new ConsultaConductor().CargarFicha(iCodConductor);
            int idEmpresa = fichaConductor.COD_EMPRESA;
            if (idEmpresa == 0) idEmpresa = Globals.Empresa_Activa;
            // Same flow as the advance document: choose the company, choose the administrator,
            // print, then open the resulting path or report an error.
            ruta = impresion.DocumentoEntregaMaterialConductor(idEmpresa, idAdministradorEmpresa, this.iCodConductor, id, TipoImpresion);

            Utilidades.CerrarWaitingForm();

            if (ruta != string.Empty)
            {
                Frm_Report frm_report = new Frm_Report(ruta);
                frm_report.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion
        #region INCIDENCIAS CONDUCTOR

        private void BtCertificadoN561Incidencias_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gvIncidencias.GetSelectedRows();
            if (selectedRowHandles.Length == 0) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // COD_CONDUCTOR_INCIDENCIA identifies the incident whose N561 certificate is
            // generated; the cast needs it to be a boxed int.
            int id = (int)gvIncidencias.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR_INCIDENCIA");

            //elegir administrador que imprimirá el documento
            int idAdministradorEmpresa = ElegirAdministradorEmpresa();
            if (idAdministradorEmpresa <= 0) return;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            string ruta = string.Empty;

            Capa_Negocio.Conductor fichaConductor = new ConsultaConductor().CargarFicha(iCodConductor);
            int idEmpresa = fichaConductor.COD_EMPRESA;
            if (idEmpresa == 0) idEmpresa = Globals.Empresa_Activa;
            ruta = impresion.CertificadoN561(idEmpresa, idAdministradorEmpresa, this.iCodConductor, id);

            Utilidades.CerrarWaitingForm();

            if (ruta != string.Empty)
            {
                Frm_Report frmreport = new Frm_Report(ruta);
                frmreport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion

        /// <summary>
        /// Returns the ID_PERSONA of the administrator who signs the document, or 0 after showing
        /// an error when the company has none. With one administrator it is used without asking,
        /// and with two or more the user picks one in a dialog.
        /// </summary>
        private int ElegirAdministradorEmpresa()
        {
            Capa_Negocio.Conductor fichaConductor = new ConsultaConductor().CargarFicha(iCodConductor);
            int idEmpresa = fichaConductor.COD_EMPRESA;
            // Falls back to the active company when the driver has none (COD_EMPRESA 0).
            if (idEmpresa == 0) idEmpresa = Globals.Empresa_Activa;

            ConsultaEmpresaAdministrador consulta = new ConsultaEmpresaAdministrador();
            DataTable tabla = consulta.ConsultaGrid(idEmpresa);

            //comprobar administradores:
            if (tabla.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", Uc_MessageBox.Tipo.Error);
                return 0;
            }

            //si solo hay un administrador
            int idAdministradorEmpresa = 0;
            if (tabla.Rows.Count == 1)
            {
                idAdministradorEmpresa = Convert.ToInt32(tabla.Rows[0]["ID_PERSONA"]);
            }
            else
            {
                //pedir administrador
                Capa_Presentacion.Comunes.Frm_SeleccionarAdmImpresion FrmSeleccionarAdmImpresion = new Capa_Presentacion.Comunes.Frm_SeleccionarAdmImpresion(idEmpresa);
                FrmSeleccionarAdmImpresion.ShowDialog();
                // Whatever the selection dialog leaves in ID_PERSONA is returned; callers treat a
                // value of 0 or less as a reason not to print.
                idAdministradorEmpresa = FrmSeleccionarAdmImpresion.ID_PERSONA;
            }

            return idAdministradorEmpresa;
        }

        #region JORNADAS/DIAS TRABAJADOS

        private void BtDiasTrabajados_Estadisticas_Click(object sender, EventArgs e)
        {
            Frm_ConductorDiasTrabajadosIncidencias FrmConductorDiasTrabajados = new Frm_ConductorDiasTrabajadosIncidencias();
            // Takes the driver code from the text box; empty or non-numeric text makes
            // Convert.ToInt32 throw a FormatException.
            FrmConductorDiasTrabajados.CodConductor = Convert.ToInt32(TxtCodigo.Text);
            FrmConductorDiasTrabajados.ShowDialog();
        }

        #endregion

        private void BtCalendario_Click(object sender, EventArgs e)
        {
            //Verificamos si se ha insertado previamente. En caso afirmativo, sacamos sus datos. 
            //En caso negativo se abre el calendario para crear los días festivos y vacaciones. 
            
            ConsultaConductorFestivo consulta = new ConsultaConductorFestivo();
            // The lookup is per driver and current calendar year, so a record stored for a
            // previous year is not reopened and a new calendar is started instead.
            if (consulta.Existe(iCodConductor, DateTime.Today.Year))
            {
                int cod_conductor_festivo = consulta.RecuperaCodFestivo(iCodConductor, DateTime.Today.Year);
                Capa_Presentacion.Comunes.Frm_Calendario FrmCalendarioRecuperar =
                    new Frm_Calendario(iCodConductor, cod_conductor_festivo, "CONDUCTOR_FESTIVO");
                FrmCalendarioRecuperar.ShowDialog();
            }
            else
            {
                Capa_Presentacion.Comunes.Frm_Calendario FrmCalendario = new Frm_Calendario(iCodConductor, "CONDUCTOR_FESTIVO");
                FrmCalendario.ShowDialog();
            }
        }

        private void BtEliminarImagen_Click(object sender, EventArgs e)
        {
            //comprobar imagen subida en BD
            ConductorFoto imagenSubida = new ConductorFoto.ConsultaConductorFoto().CargarFicha(iCodConductor);
            // An empty NOMBRE on the stored photo record is taken to mean there is no photo, and
            // nothing is asked or deleted.
            if (imagenSubida.NOMBRE == string.Empty) return;

            //si existe imagen subida, confirmar borrado
            bool siEliminar = Uc_MessageBox.Confirm("MAtencion", "MDeseaBorrarImagen");

            //eliminar imagen
            if (siEliminar)
            {
                Utilidades.MostrarWaitingForm();

                //borrar referencia fichero
                ConductorFoto fichaConductorFoto = new ConductorFoto.ConsultaConductorFoto().CargarFicha(iCodConductor);
                fichaConductorFoto.Delete();
                FotoConductor.ImageOptions.Image = null;

                Utilidades.CerrarWaitingForm();
            }
        }

        private void TxtJornadaPeriodoFin_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void TabInformacion_Paint(object sender, PaintEventArgs e)
        {

        }

        private void GridConductorOcasional_Click_1(object sender, EventArgs e)
        {

        }

        private void BtPanelExterior_Click(object sender, EventArgs e)
        {
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            // The external panel opens only when the company in Globals.ID_COMPANY has access to
            // the WEB_API_IMPORT_EXPORT module.
            bool hasRegistro = consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.WEB_API_IMPORT_EXPORT, Globals.ID_COMPANY);

            if (hasRegistro)
            {
                Frm_Conductor_PanelExterior frmPanelExterior = new Frm_Conductor_PanelExterior(iCodConductor);
                frmPanelExterior.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "Plataforma no configurada.", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtMostrarJornada_Click(object sender, EventArgs e)
        {
            // Only checks that both period fields contain text; the dates themselves are not
            // compared here.
            if (TxtJornadaPeriodoIni.Text.Length > 0 && TxtJornadaPeriodoFin.Text.Length > 0)
            {
                GridJornadasLaborales_CargarDatos();
            }
        }

        private void BtEliminarJornada_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gvJornadasLaborales.GetSelectedRows();
            // Deletion needs exactly one selected row that is not the auto-filter row.
            if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            GridJornadasLaborales_Eliminar();            
        }

        #region ALARMAS

        /// <summary>
        /// Stores the alarm type and id that Frm_Conductor_Shown reads, so it has to be called
        /// before the form is shown.
        /// </summary>
        public void AbiertoDesdeAlarma(string Tipo, int IdAlarma)
        {
            AbiertoDesdeAlarma_Tipo = Tipo;
            AbiertoDesdeAlarma_IdAlarma = IdAlarma;
        }

        private void Frm_Conductor_Shown(object sender, EventArgs e)
        {
            // The type string is compared against enum member names through nameof, so it has to
            // match a TipoFuente member name exactly, such as "CONDUCTOR_CADUCIDAD_DNI". Types not
            // listed do nothing.
            if (AbiertoDesdeAlarma_Tipo != string.Empty)
            {
                switch(AbiertoDesdeAlarma_Tipo)
                {
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_REVISION_MEDICA):
                        TxtRevisionMedica.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_PASAPORTE):
                        TxtFechaPasaporte.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_CADUCIDAD_PERMISO):
                        TxtCaducidadPermiso.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_CADUCIDAD_PENALES):
                        TxtFechaCaducidadPenales.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO):
                        TxtCaducidadTacografo.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_CADUCIDAD_DNI):
                        TxtCaducidadDNI.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_DESC_TACOGRAFO):
                        TxtDescargaTacografo.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_FIN_CONTRATO):
                        TxtFinalizacionContrato.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_FINPRUEBAS):
                        TxtPeriodoPruebas.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_FINCAP):
                        TxtCAP.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO):
                        TxtFechaCertificadoExtracomunitario.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA):
                        TxtFechaTarjetaSanitariaEuropea.Focus();
                        break;
                    case nameof(ConsultaConductorFecha.TipoFuente.CONDUCTOR_ALARMAS_GENERICAS):
                        // Generic alarms switch to the alarms tab, then load, locate and edit in
                        // that order, so the alarm row is present in the grid before
                        // PosicionarAlarma looks for it.
                        TabControl.SelectedTabPage = TabAlarmas;
                        CargarAlarmas();
                        PosicionarAlarma(AbiertoDesdeAlarma_IdAlarma);
                        ModificarAlarma();
                        break;
                }
            }

            // Runs after the alarm handling, so when both apply the payroll tab is the one left
            // selected.
            if (MostrarPestanaNominas)
            {
                TabControl.SelectedTabPage = TabNominas;
                CargarDatosNominas();
            }
        }

        #endregion

        #region MATERIAL

        private void DropDownButtonDocumento_Material_Click(object sender, EventArgs e)
        {
            // The popup menu is rebuilt on every click. Each item's Tag carries the print type
            // that ItemMenuClick_Material forwards.
            DXPopupMenu Menu = new DXPopupMenu();

            //IMPRIMIR
            DXMenuItem ItemImprimir = new DXMenuItem(Utilidades.Traducir("tImprimir"), new EventHandler(ItemMenuClick_Material), ImgPopUpVisualizacion.Images["agreement_32px.png"]);
            ItemImprimir.Tag = "IMPRIMIR";
            Menu.Items.Add(ItemImprimir);

            //IMPRIRMIR CON OBSERVACIONES
            DXMenuItem ItemImprimirConObservaciones = new DXMenuItem(Utilidades.Traducir("tImprimirConObservaciones"), new EventHandler(ItemMenuClick_Material), ImgPopUpVisualizacion.Images["survey_32px.png"]);
            ItemImprimirConObservaciones.Tag = "IMPRIMIR_CON_OBSERVACIONES";
            Menu.Items.Add(ItemImprimirConObservaciones);

            DropDownButtonDocumento_Material.DropDownControl = Menu;
            DropDownButtonDocumento_Material.ShowDropDown();
        }

        private void ItemMenuClick_Material(object sender, EventArgs e)
        {
            DXMenuItem Item = sender as DXMenuItem;
            // Both menu items share this handler, and the clicked item's Tag string selects the
            // print variant.
            ImprimirDocumento_Material(Convert.ToString(Item.Tag));
        }

        #endregion

        private void BtIncidenciasAgrupadas_Click(object sender, EventArgs e)
        {
            Frm_ConductorAgrupacionIncidencias FrmConductorAgrupacionIncidencias = new Frm_ConductorAgrupacionIncidencias(iCodConductor);
            FrmConductorAgrupacionIncidencias.ShowDialog();
        }

        private void CmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The company label and combo are shown only when the type is "P" or "E", and hidden
            // for any other value, including an empty one.
            bool estado = Convert.ToString(CmbTipo.EditValue) == "P" || Convert.ToString(CmbTipo.EditValue) == "E";
            labelControl17.Visible = estado;
            CmbEmpresa.Visible = estado;
        }

        private void ChkVerFormatoHHmm_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the work-day grid so the values are shown again in the newly chosen HH:mm or
            // plain format.
            GridJornadasLaborales_CargarDatos();
        }

        private void gvConductorLavado_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // The group row height is forced to 40 on every draw, which leaves room for the
            // overlaid button.
            gvConductorLavado.GroupRowHeight = 40;

            GridGroupRowInfo groupInfo = e.Info as GridGroupRowInfo;
            // The background is filled and the default group row painted first, so the button
            // drawn afterwards sits on top.
            e.Info.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            e.Painter.DrawObject(e.Info);

            Rectangle buttonBounds = GetButtonBounds(groupInfo);
            DrawButton(e.Graphics, buttonBounds);

            // Marks the row as fully drawn so the grid does not paint it again over the button.
            e.Handled = true;
        }

        private void DrawButton(Graphics graphics, Rectangle rectangle)
        {
            // A temporary ButtonEdit is created only to borrow its view info and painter. Its
            // buttons are cleared so only the centered "Ver firma" text box is drawn.
            ButtonEdit buttonEdit = new ButtonEdit();
            buttonEdit.Text = "Ver firma";

            buttonEdit.Properties.Buttons.Clear();

            // Setting Center aligment for the button
            buttonEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

            // Copying the style of the denoted control
            buttonEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonEdit.Properties.LookAndFeel.SkinName = BtCalendario.LookAndFeel.SkinName;
            buttonEdit.Properties.Appearance.BackColor = BtCalendario.Appearance.BackColor;
            // The text color is chosen from the copied background color, so the caption stays
            // readable against BtCalendario's look.
            buttonEdit.Properties.Appearance.ForeColor = DeterminarForeColorBlancoONegro(buttonEdit.Properties.Appearance.BackColor);

            ButtonEditViewInfo viewInfo = buttonEdit.Properties.CreateViewInfo() as ButtonEditViewInfo;
            ButtonEditPainter painter = buttonEdit.Properties.CreatePainter() as ButtonEditPainter;

            viewInfo.Bounds = rectangle;
            viewInfo.CalcViewInfo(graphics);

            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(graphics), rectangle);
            painter.Draw(args);
            // The graphics cache created for this paint call is disposed as soon as drawing
            // finishes.
            args.Cache.Dispose();
        }

        private Rectangle GetButtonBounds(GridGroupRowInfo info)
        {
            Rectangle buttonBounds = info.ButtonBounds;
            // The final X position is set again on a later line, so only the width, height and Y
            // from these steps remain.
            buttonBounds.Offset(buttonBounds.Width * 2, 0);
            buttonBounds.Width = 80;
            buttonBounds.Height = buttonBounds.Height + 5;
            // Right-aligns the button next to the expand button. For example, with a row right
            // edge at 800 and an expand button 12 wide, X is 800 - 12 - 80 = 708, and the button
            // spans 708 to 788 at the expander's Y, 5 pixels taller than the expander.
            buttonBounds.Location = new Point(info.Bounds.Right - info.ButtonBounds.Width - 80, buttonBounds.Location.Y);

            return buttonBounds;
        }

        private void gvConductorLavado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only group rows carry the button; clicks on data rows are ignored.
            if (gvConductorLavado.IsGroupRow(e.RowHandle))
            {
                GridViewInfo viewInfo = gvConductorLavado.GetViewInfo() as GridViewInfo;
                GridGroupRowInfo groupRowInfo = viewInfo.RowsInfo.GetInfoByHandle(e.RowHandle) as GridGroupRowInfo;

                // Hit-tests with the same GetButtonBounds used for painting, so a click counts
                // only inside the drawn button.
                if (GetButtonBounds(groupRowInfo).Contains(e.Location))
                {
                    // The group value is converted to a date, which requires the washing grid to
                    // be grouped by a date column; any other value throws.
                    DateTime fecha = Convert.ToDateTime(groupRowInfo.EditValue);
                    VerFirmaConductorLavado(fecha);
                }
            }
        }

        private void VerFirmaConductorLavado(DateTime fecha)
        {
            // Loads the washing record of the current driver for the clicked group's date.
            ConductorLavado lavado = new ConsultaConductorLavado().CargarFicha(iCodConductor, fecha);

            Image imagen = lavado.FIRMA;

            if (imagen == null)
            {
                // A missing signature image is reported and no viewer is opened.
                Uc_MessageBox.Alert("tAtencion", "Firma no disponible", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                System.Drawing.Rectangle clientRectangle = RectangleToScreen(ClientRectangle);
                // The difference between this form's screen client top and its outer Top
                // approximates the title bar height added to the viewer.
                int titleBarHeight = clientRectangle.Top - Top;

                DevExpress.XtraEditors.XtraForm firmaForm = new DevExpress.XtraEditors.XtraForm();
                firmaForm.Text = Traducir("tFirma");
                // Sizes the viewer around the image. For example, a 400x200 signature with a
                // 30-pixel title bar gives a 400x290 form.
                firmaForm.Size = new Size(imagen.Width, imagen.Height + 60 + titleBarHeight); 
                firmaForm.ShowIcon = false; 
                EstiloFocus(firmaForm);

                PictureBox pictureBox = new PictureBox();
                pictureBox.Location = new Point(0, 60);
                // The picture starts 60 pixels down and is 30 pixels smaller in each dimension,
                // with the signature stretched to fill it; a 400x200 image is drawn at 370x170.
                pictureBox.Size = new Size(imagen.Width - 30, imagen.Height - 30);
                pictureBox.Image = imagen;
                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                firmaForm.Controls.Add(pictureBox);
                pictureBox.Visible = true; 

                firmaForm.StartPosition = FormStartPosition.CenterParent;
                firmaForm.ShowDialog();
            }
        }
    }
}
