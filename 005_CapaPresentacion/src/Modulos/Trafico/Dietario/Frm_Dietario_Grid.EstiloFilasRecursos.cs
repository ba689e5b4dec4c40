/*
 * Colours the rows of gvServicios and assigns resources (vehicle, driver, second driver,
 * assistant) to a service row. The RowStyle handler runs a fixed series of checks on the row's
 * DataRow, and a later match overwrites the colour set by an earlier one. The editor handlers and
 * the icon-cell click write chosen codes and names into the focused row. They then hand over to
 * CambiarVehiculo, CambiarConductor, CambiarConductor2, CambiarAsistente or
 * CambiarVehiculoYConductor, and in most branches to UpdateTituloForm. The state they share
 * includes DiaDietario, ResaltarServiciosConIncidencias, ServiciosConIncidencias and
 * Globals.DietarioAccionCambioVehiculo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Capa_Negocio;
using DevExpress.XtraCharts;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Linq.Expressions;
using System.Net.Mail;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each check below assigns BackColor in turn, so the last matching rule decides the
        /// colour. HighPriority is set only from the expediente rule onward.
        /// </summary>
        private void gvServicios_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Rows with no DataRow behind the handle are left with the grid's default appearance.
            DataRow dr = View.GetDataRow(e.RowHandle);
            if (dr == null)
                return;

            Color azul = Color.LightCoral;
            Color FONDO_SERVICIOS_BAJA = Color.LightGray;

            var objCodVehiculo = dr["COD_VEHICULO"];
            var objCodConductor = dr["COD_CONDUCTOR"];
            bool EXISTE_VEHICULO = false;
            bool EXISTE_CONDUCTOR = false;

            // DBNull.ToString() is an empty string, so a DBNull code counts as missing, the same
            // as null or "".
            if (objCodVehiculo != null)
                if (objCodVehiculo.ToString() != string.Empty)
                    EXISTE_VEHICULO = true;

            if (objCodConductor != null)
                if (objCodConductor.ToString() != string.Empty)
                    EXISTE_CONDUCTOR = true;

            // Exactly one of vehicle and driver present paints the row with the colour held in
            // azul (LightCoral). Otherwise even handles get WhiteSmoke: with both codes empty,
            // handle 4 is WhiteSmoke and handle 3 stays default.
            if ((EXISTE_VEHICULO && !EXISTE_CONDUCTOR) || (!EXISTE_VEHICULO && EXISTE_CONDUCTOR))
            {
                e.Appearance.BackColor = azul;
                e.Appearance.Options.UseBackColor = true;
            }
            else
            {
                if (e.RowHandle % 2 == 0)
                {
                    e.Appearance.BackColor = Color.WhiteSmoke;
                    e.Appearance.Options.UseBackColor = true;
                }
            }

            // A departure date earlier than DiaDietario overrides the colours above with
            // LightGray. DBNull has zero length here, so it is skipped before Convert.ToDateTime.
            var objFechaServicio = dr["FECHA_SALIDA"];
            if (objFechaServicio != null)
            {
                if (objFechaServicio.ToString().Length > 0)
                {
                    DateTime sFechaSalida = Convert.ToDateTime(objFechaServicio);
                    if (sFechaSalida < DiaDietario)
                    {
                        e.Appearance.BackColor = FONDO_SERVICIOS_BAJA;
                        e.Appearance.Options.UseBackColor = true;
                    }
                }
            }

            // Any non-empty COD_EXPEDIENTE wins over the vehicle/driver and date colours.
            var objCodExpediente = dr["COD_EXPEDIENTE"];
            if (objCodExpediente != null)
            {
                if (objCodExpediente.ToString().Length > 0)
                {
                    e.Appearance.BackColor = Color.LemonChiffon;
                    e.HighPriority = true;
                }
            }

            // AVISO_SERVICIO == 1
            var objResult = dr["AVISO_SERVICIO"];
            // Only the exact string "1" triggers the pending-confirmation colours. Other values,
            // empty or DBNull, leave the row as it is.
            if (objResult != null)
            {
                if (objResult != DBNull.Value)
                {
                    if (Convert.ToString(objResult).Length > 0)
                    {
                        if (Convert.ToString(objResult) == "1")
                        {
                            e.Appearance.BackColor = Globals.AppRowColorPendienteConfirmar;
                            e.Appearance.ForeColor = Globals.AppForeColorPendienteConfirmar;
                            e.HighPriority = true;
                        }
                    }
                }
            }

            // CONFIGURACION SERVICIOS INTERNOS
            objResult = dr["SERVICIO_INTERNO"];
            // Globals stores these two colours as names, so they go through Color.FromName rather
            // than being used directly.
            if (objResult != null && objResult != DBNull.Value)
            {
                if (Convert.ToString(objResult) == "S")
                {
                    e.Appearance.BackColor = Color.FromName(Globals.AppRowColorServicioInterno);
                    e.Appearance.ForeColor = Color.FromName(Globals.AppForeColorServicioInterno);
                    e.HighPriority = true;
                }
            }

            //Colorear servicios con incidencias
            if (ResaltarServiciosConIncidencias)
            {
                // Builds the lookup key for ServiciosConIncidencias. For example, COD_SERV 152,
                // SERIE_FACT "A" and TABLA "REITERACION" give "152-A-REITERA", because REITERACION
                // is shortened before formatting.
                int COD_SERV = Convert.ToInt32(dr["COD_SERV"]);
                string SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
                string TABLA = Convert.ToString(dr["TABLA"]);
                TABLA = TABLA.Replace("REITERACION", "REITERA");
                string Clave = string.Format("{0}-{1}-{2}", COD_SERV, SERIE_FACT, TABLA);
                if (ServiciosConIncidencias.Contains(Clave))
                {
                    e.Appearance.BackColor = azul;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }

            // PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL
            objResult = dr["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"];
            if (objResult != null && objResult != DBNull.Value)
            {
                // The flag is compared as the text "True", which is how a boolean true converts to
                // string.
                if (Convert.ToString(objResult) == "True")
                {
                    // The company record is loaded each time a flagged row is styled. A
                    // non-numeric or zero COLOR_ALTA_SERVICIO_OV leaves nColor at 0 and falls back
                    // to MediumPurple; any other value is read as a packed ARGB integer.
                    int.TryParse(new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).COLOR_ALTA_SERVICIO_OV, out int nColor);
                    if (nColor != 0)
                        e.Appearance.BackColor = Color.FromArgb(nColor);
                    else
                        e.Appearance.BackColor = Color.MediumPurple;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Leaving the vehicle editor commits the typed code through CambiarVehiculo, which
        /// receives the editor as sender.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            CambiarVehiculo(sender);
        }

        /// <summary>
        /// Same as the vehicle editor, but routes the typed driver code through CambiarConductor.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            CambiarConductor(sender);
        }

        /// <summary>
        /// Leaving the assistant editor commits its code through CambiarAsistente. The icon-cell
        /// click path also passes an editor to it.
        /// </summary>
        private void TxtCodAsistente_Leave(object sender, EventArgs e)
        {
            CambiarAsistente(sender);
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The selected row is read before focus moves, because taking focus off the editor
                // can change the grid's focused row.
                int[] RowHandle = gvServicios.GetSelectedRows();
                int rows = RowHandle[0];
                // Focus goes to BtDietarioVisual to take it off the editor. The saved handle is
                // then put back, so NavegacionGrid starts from the row being edited in the
                // COD_VEHICULO column.
                BtDietarioVisual.Focus();
                gvServicios.FocusedRowHandle = rows;
                NavegacionGrid(e.KeyCode, "COD_VEHICULO");
                // Marking the key handled stops Return from also reaching the editor or grid.
                e.Handled = true;
            }
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same sequence as the vehicle editor, but navigation continues from the
                // COD_CONDUCTOR column.
                int[] RowHandle = gvServicios.GetSelectedRows();
                int rows = RowHandle[0];
                BtDietarioVisual.Focus();
                gvServicios.FocusedRowHandle = rows;
                NavegacionGrid(e.KeyCode, "COD_CONDUCTOR");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Propósito: Arreglar un problema que ocurre cuando estamos en el CodAsistente y pulsamos enter.
        /// Este KeyDown hace que se ponga el foco en la última fila en vez de en la fila seleccionada.
        /// </summary>
        private void TxtCodAsistente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // No NavegacionGrid call follows, so after Return the focus simply stays on the
                // restored row.
                int[] RowHandle = gvServicios.GetSelectedRows();
                int rows = RowHandle[0];
                BtDietarioVisual.Focus();
                gvServicios.FocusedRowHandle = rows;
            }
        }

        /// <summary>
        /// Mirrors the assistant handler: Return restores the selected row without moving to
        /// another column, and e.Handled is left unset.
        /// </summary>
        private void TxtCodConductor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int[] RowHandle = gvServicios.GetSelectedRows();
                int rows = RowHandle[0];
                BtDietarioVisual.Focus();
                gvServicios.FocusedRowHandle = rows;
            }
        }

        /// <summary>
        /// The second driver's commit takes no sender, unlike the other editors' Leave handlers.
        /// </summary>
        private void TxtCodConductor2_Leave(object sender, EventArgs e)
        {
            CambiarConductor2();
        }

        private void gvServicios_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Rows with a non-null IMG_CIRCUITO ignore clicks on all four resource icons, before
            // any access check or dialog.
            if ((e.Column.FieldName == "IMG_VEHICULO" || e.Column.FieldName == "IMG_CONDUCTOR" || e.Column.FieldName == "IMG_ASISTENTE" || e.Column.FieldName == "IMG_CONDUCTOR_2_EDIT") && gvServicios.GetRowCellValue(e.RowHandle, "IMG_CIRCUITO") != null)
                return;

            // The access check runs only for the resource icon columns. Clicks on other columns
            // fall through the branches below without effect.
            if ((e.Column.FieldName == "IMG_VEHICULO" || e.Column.FieldName == "IMG_CONDUCTOR" || e.Column.FieldName == "IMG_ASISTENTE" || e.Column.FieldName == "IMG_CONDUCTOR_2_EDIT"))
                if (!ControlAccesoDietario())
                    return;

            // Vehicle, driver and assistant are matched by column Name, while the second driver is
            // matched by FieldName.
            if (e.Column.Name == "colIMG_VEHICULO")
            {
                Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa Send = new MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa();
                Send.ShowDialog();
                // An empty sCodigo means the lookup closed without a choice. In that case the row
                // is untouched, but UpdateTituloForm still runs.
                if (Send.sCodigo.Length > 0)
                {
                    Vehiculo oFicha = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(Send.sCodigo));
                    gvServicios.SetRowCellValue(e.RowHandle, "COD_VEHICULO", oFicha.COD_VEHICULO);
                    gvServicios.SetRowCellValue(e.RowHandle, "MATRICULA", oFicha.MATRICULA);
                    gvServicios.SetRowCellValue(e.RowHandle, "TIPO_VEHICULO", oFicha.TIPO);

                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(oFicha);
                    Utilidades.MostrarMensajeVehiculoInactivo(oFicha);
                    // A row with no driver takes the vehicle's own driver silently. A row that
                    // already has one goes through the reassignment decision below.
                    if (Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR")).Length == 0)
                    {
                        var oVeh = new ConsultaConductor().CargarFicha(oFicha.COD_CONDUCTOR);
                        string NombreConductor = oVeh.NOMBRE;
                        if (oVeh.ALIAS.Length > 0)
                            NombreConductor = oVeh.ALIAS + " - " + NombreConductor;

                        gvServicios.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR", oFicha.COD_CONDUCTOR);
                        gvServicios.SetRowCellValue(e.RowHandle, "CONDUCTOR", NombreConductor);
                        gvServicios.SetRowCellValue(e.RowHandle, "TIPO_CONDUCTOR", oVeh.TIPO);
                    }
                    else
                    {
                        string TABLA = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "TABLA"));
                        int COD_SERV = Convert.ToInt32(gvServicios.GetRowCellValue(e.RowHandle, "COD_SERV"));
                        string SERIE_FACT = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "SERIE_FACT"));
                        Frm_Dietario_ReasignarVehiculoConductor frm = new Frm_Dietario_ReasignarVehiculoConductor(COD_SERV, SERIE_FACT, TABLA, oFicha.COD_CONDUCTOR);
                        // The reassignment dialog is shown only while no remembered answer is
                        // stored. A stored answer is applied without asking.
                        if (Globals.DietarioAccionCambioVehiculo == string.Empty) 
                        {
                            frm.ShowDialog();
                        }

                        // Only the answer "CAMBIAR_CONDUCTOR" replaces the row's driver with the
                        // vehicle's. Any other answer keeps the current driver.
                        if (Globals.DietarioAccionCambioVehiculo == "CAMBIAR_CONDUCTOR")
                        {
                            var ConductorVehiculo = new ConsultaConductor().CargarFicha(oFicha.COD_CONDUCTOR);
                            string NombreConductor = ConductorVehiculo.NOMBRE;
                            if (ConductorVehiculo.ALIAS.Length > 0)
                                NombreConductor = ConductorVehiculo.ALIAS + " - " + NombreConductor;

                            gvServicios.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR", oFicha.COD_CONDUCTOR);
                            gvServicios.SetRowCellValue(e.RowHandle, "CONDUCTOR", NombreConductor);
                            gvServicios.SetRowCellValue(e.RowHandle, "TIPO_CONDUCTOR", ConductorVehiculo.TIPO);

                            Utilidades.MostrarMensajeConductorInactivo(ConductorVehiculo);
                        }

                        // Unless "do not ask again" is ticked, the stored answer is cleared so the
                        // next vehicle change asks again.
                        if (!frm.ChkNoVolverAPreguntar.Checked)
                            Globals.DietarioAccionCambioVehiculo = string.Empty;
                    }

                    // Runs after all row cells are set, so it sees the final vehicle and driver
                    // pair.
                    CambiarVehiculoYConductor();
                }

                UpdateTituloForm();
            }
            else if (e.Column.Name == "colIMG_CONDUCTOR")
            {
                Modulos.MantPrincipales.Conductor.Frm_Conductor_Lupa Send = new MantPrincipales.Conductor.Frm_Conductor_Lupa();
                Send.ShowDialog();
                if (Send.sCodigo.Length > 0)
                {
                    var oFicha = new ConsultaConductor().CargarFicha(Convert.ToInt32(Send.sCodigo));
                    // The shown name is "ALIAS - NOMBRE" when an alias exists. For example, alias
                    // "A1" and name "N1" give "A1 - N1"; with no alias, just "N1".
                    string NombreConductor = oFicha.NOMBRE;
                    if (oFicha.ALIAS.Length > 0)
                        NombreConductor = oFicha.ALIAS + " - " + NombreConductor;

                    gvServicios.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR", oFicha.COD_CONDUCTOR);
                    gvServicios.SetRowCellValue(e.RowHandle, "CONDUCTOR", NombreConductor);
                    gvServicios.SetRowCellValue(e.RowHandle, "TIPO_CONDUCTOR", oFicha.TIPO);

                    // The inactive-driver warning comes after CambiarVehiculoYConductor has
                    // already run with the new driver.
                    CambiarVehiculoYConductor();

                    Utilidades.MostrarMensajeConductorInactivo(oFicha);
                    UpdateTituloForm();
                }
            }
            else if (e.Column.FieldName == "IMG_CONDUCTOR_2_EDIT")
            {
                string TABLA = gvServicios.GetRowCellValue(e.RowHandle, "TABLA").ToString();
                // A second driver is allowed only on DISCRE rows. Any other TABLA shows an error
                // and blanks both second-driver cells.
                if (TABLA != "DISCRE")
                {
                    Uc_MessageBox.Alert("tError", "MSegundoConductorNoDisponibleEnRutas", Uc_MessageBox.Tipo.Error);
                    gvServicios.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR_2_EDIT", string.Empty);
                    gvServicios.SetRowCellValue(e.RowHandle, "CONDUCTOR_2", string.Empty);
                }
                else
                {
                    // The precondition checked is a non-empty COD_VEHICULO on the row, not the
                    // driver code.
                    string COD_VEHICULO = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "COD_VEHICULO"));
                    if (string.IsNullOrEmpty(COD_VEHICULO))
                    {
                        Uc_MessageBox.Alert("tError", "MDebeAsignarElPrimerConductor", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    Modulos.MantPrincipales.Conductor.Frm_Conductor_Lupa Send = new MantPrincipales.Conductor.Frm_Conductor_Lupa();
                    Send.ShowDialog();
                    if (Send.sCodigo.Length > 0)
                    {
                        var oFicha = new ConsultaConductor().CargarFicha(Convert.ToInt32(Send.sCodigo));
                        string NombreConductor = oFicha.NOMBRE;
                        if (oFicha.ALIAS.Length > 0)
                            NombreConductor = oFicha.ALIAS + " - " + NombreConductor;

                        // The code goes into COD_CONDUCTOR_2_EDIT, the column that
                        // CambiarConductor2 reads for the second driver.
                        gvServicios.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR_2_EDIT", oFicha.COD_CONDUCTOR);
                        gvServicios.SetRowCellValue(e.RowHandle, "CONDUCTOR_2", NombreConductor);

                        CambiarConductor2();
                        UpdateTituloForm();
                    }
                }
            }
            else if (e.Column.Name == "colIMG_ASISTENTE")
            {
                // These editors exist only to receive the search result. A cancelled search
                // returns no code and leaves the row's assistant as it is.
                TextEdit TxtCodAsis = new TextEdit();
                TextEdit TxtNombreAsis = new TextEdit();

                // FormBuscar fills the two temporary editors with the chosen code and name.
                Utilidades.FormBuscar(TxtCodAsis, TxtNombreAsis, "ASISTENTE");
                if (TxtCodAsis.Text.Length == 0)
                    return;
                gvServicios.SetRowCellValue(e.RowHandle, "COD_ASISTENTE", TxtCodAsis.Text);

                // The grid column's repository editor is passed as sender, so CambiarAsistente
                // gets the same kind of object as from the editor's Leave event.
                CambiarAsistente(gvServicios.Columns["COD_ASISTENTE"].ColumnEdit);
            }
        }
    }
}
