/*
 * Keeps three grids of the charter-service closing form in step with stored data: incidents,
 * allowances and expenses, each read by service code and invoice series and bound straight to its
 * grid. Adding and editing open modal dialogs; deleting asks for a yes/no confirmation and calls a
 * business-layer Delete, where -1 means failure. Every path ends by reloading the grid it touched,
 * and edits then refocus the edited row by its key. CodigoServicioDiscrecional and SerieFactura
 * are form state that all handlers share, so they must be set before any of these handlers run.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Windows.Forms;
using Google;


namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalCierre : DevExpress.XtraEditors.XtraForm
    {

        #region Incidencias
        /// <summary>
        /// Any error while loading is ignored, and the grid keeps what it showed before.
        /// </summary>
        private void CargarDatosIncidencias(int CodigoServicio, string SerieFactura)
        {
            try
            {
                ConsultaServicioDiscrecionalIncidencia consInciden = new ConsultaServicioDiscrecionalIncidencia();
                // The query result replaces the grid's whole DataSource, so rows added or deleted
                // elsewhere show up on each call.
                GridIncidencias.DataSource = consInciden.ConsultaGrid(CodigoServicio, SerieFactura);
                
            }
            catch (Exception)
            { }
        }

        private void BtNuevaIncidencia_Click(object sender, EventArgs e)
        {
            Frm_DiscrecionalIncidencia frmDisIn = new Frm_DiscrecionalIncidencia(CodigoServicioDiscrecional, SerieFactura);
            // The dialog is owned by this form's owner, not by this form.
            frmDisIn.Owner = this.Owner;
            // ShowDialog blocks until the incident dialog closes, so the reload below sees
            // whatever the dialog saved.
            frmDisIn.ShowDialog();
            // Reloads after the dialog closes, whatever its result.
            CargarDatosIncidencias(CodigoServicioDiscrecional, SerieFactura);
        }

        /// <summary>
        /// The button and the grid double-click both go through ModificarIncidencia, so they behave
        /// the same.
        /// </summary>
        private void BtModificarIncidencia_Click(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        private void gvIncidencias_DoubleClick(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        /// <summary>
        /// Edits the first selected row, then reloads and puts focus back on it if it is still
        /// listed.
        /// </summary>
        private void ModificarIncidencia()
        {
            int[] filasSeleccionadas = gvIncidencias.GetSelectedRows();
            // With no selected row there is nothing to edit.
            if (filasSeleccionadas.Length == 0) return;
            // The auto-filter row can be selected but holds no record, so reading ID_INCIDENCIA
            // from it would not give a usable key.
            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // The direct cast needs the cell to hold a boxed int; any other type throws here.
            int codIncidencia = (int)gvIncidencias.GetRowCellValue(filasSeleccionadas[0], "ID_INCIDENCIA");
            Frm_DiscrecionalIncidencia frmDisIncidencia = new Frm_DiscrecionalIncidencia(CodigoServicioDiscrecional, SerieFactura, codIncidencia);
            frmDisIncidencia.Owner = this.Owner;
            frmDisIncidencia.ShowDialog();
            // Rebinding rebuilds the rows and loses the focus, so the row is found again by its
            // key rather than by the old handle.
            CargarDatosIncidencias(CodigoServicioDiscrecional, SerieFactura);
            PosicionarRegistroIncidencia(codIncidencia);
        }

        private void PosicionarRegistroIncidencia(int codIncidencia)
        {
            // LocateByValue returns InvalidRowHandle when the key is no longer listed, for example
            // after the dialog removed it; focus is then left as the grid sets it.
            int rowHandle = gvIncidencias.LocateByValue("ID_INCIDENCIA", codIncidencia);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvIncidencias.FocusedRowHandle = rowHandle;
                gvIncidencias.Focus();
            }
        }

        private void BtEliminarInicidencia_Click(object sender, EventArgs e)
        {
            // Deletion runs only when exactly one row is selected.
            if (gvIncidencias.SelectedRowsCount == 1)
            {
                string cabMensaje = Utilidades.Traducir("MAtencion");
                string extMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult res = XtraMessageBox.Show(extMensaje, cabMensaje, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes)
                {
                    //Instancio Capa Logica
                    ServicioDiscrecionalIncidencia logicaDisIn = new ServicioDiscrecionalIncidencia();
                    int retorno;
                    // Exactly one row is selected here, so index 0 is that row.
                    int[] filasSeleccionadas = gvIncidencias.GetSelectedRows();

                    logicaDisIn.COD_SERV_DISCRE = CodigoServicioDiscrecional;
                    logicaDisIn.SERIE_FACT = SerieFactura;
                    logicaDisIn.ID_INCIDENCIA = (int)gvIncidencias.GetRowCellValue(filasSeleccionadas[0], "ID_INCIDENCIA");
                    // Any return other than -1 counts as success.
                    retorno = logicaDisIn.Delete();
                    //Compruebo el retorno de la eliminación
                    if (retorno == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    // The grid reloads whether or not the delete worked.
                    CargarDatosIncidencias(CodigoServicioDiscrecional, SerieFactura);
                }
            }
        }
        #endregion

        #region Dietas
        //Cargo las dietas relacionadas con el servicio discrecional
        private void CargarDatosDietas(int CodigoServicio, string SerieFactura)
        {
            try
            {
                ConsultaVDietaUnificada consDietas = new ConsultaVDietaUnificada();
                // A throw from here, or a null table failing on the Columns call below, lands in
                // the empty catch and leaves the grid's previous data.
                DataTable dt = consDietas.ConsultaGridPorServicioDiscrecional(CodigoServicio, SerieFactura);

                // Adds a translated label column. Type values not listed here leave it empty.
                dt.Columns.Add("VISTIPO_DIETA", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Convert.ToString turns DBNull into an empty string, which matches no case
                    // below and leaves the label empty.
                    string tipoDieta = Convert.ToString(dt.Rows[i]["TIPO_DIETA"]);
                    if (tipoDieta == "DIETA")
                        dt.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDietas");
                    else if (tipoDieta == "SERV_DISCRE_DIETA")
                        dt.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDiscrecional");
                    else if (tipoDieta == "SERV_REITERA_DIETA")
                        dt.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tReiteracion");
                }

                // Binding after the labels are filled lets the grid show them on first display.
                GridDietas.DataSource = dt;
            }
            catch (Exception)
            { }
        }

        private void BtNuevaDieta_Click(object sender, EventArgs e)
        {
            //Instancio el formulario de dietas
            Frm_DiscrecionalDietas frmModDietas = new Frm_DiscrecionalDietas(CodigoServicioDiscrecional, SerieFactura);
            //Compruebo si viene del formulario de altas o de modificación, el owner es una u otra
            if (this.Owner != null)
            {
                // With an owner, the driver code is read from the owner's TxtCodConductor box; the
                // cast needs the owner to be a Frm_Discrecional, and Convert.ToInt32 throws on
                // text that is not a number, such as an empty box.
                frmModDietas.Owner = this.Owner;
                frmModDietas.CodConductor = Convert.ToInt32(((Frm_Discrecional)this.Owner).TxtCodConductor.Text);
            }
            else
            {
                // Without an owner the driver comes from the stored service's COD_CONDUCTOR_1, and
                // the dialog opens with no Owner.
                ConsultaServicioDiscrecional consDis = new ConsultaServicioDiscrecional();
                ServicioDiscrecional servDis = consDis.CargarFicha(CodigoServicioDiscrecional, SerieFactura);
                frmModDietas.CodConductor = servDis.COD_CONDUCTOR_1;
            }

            //Abro el formulario en modo ventana
            frmModDietas.ShowDialog();
            // Reloads after the dialog closes, whatever its result.
            CargarDatosDietas(CodigoServicioDiscrecional, SerieFactura);
        }

        private void BtModificarDieta_Click(object sender, EventArgs e)
        {
            ModificarDieta();
        }
        private void BtEliminarDieta_Click(object sender, EventArgs e)
        {
            if (gvDietas.SelectedRowsCount == 1)
            {
                string cabMensaje = Utilidades.Traducir("MAtencion");
                string extMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult res = XtraMessageBox.Show(extMensaje, cabMensaje, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes)
                {
                    //Instancio Capa Logica
                    ServicioDiscrecionalDietas logicaCond = new ServicioDiscrecionalDietas();
                    int retorno;
                    int[] filasSeleccionadas = gvDietas.GetSelectedRows();

                    logicaCond.COD_SERV_DISCRE = CodigoServicioDiscrecional;
                    logicaCond.SERIE_FACT = SerieFactura;
                    // The allowance key comes from the "ID" column of the grid.
                    logicaCond.COD_DIETA = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "ID");
                    // logicaCond carries only the key, so the stored allowance is loaded to read
                    // its NUM_LIQUIDACION before anything is deleted.
                    ServicioDiscrecionalDietas servDietas = new ConsultaServicioDiscrecionalDietas().CargarFicha(logicaCond.COD_SERV_DISCRE, logicaCond.SERIE_FACT,logicaCond.COD_DIETA);
                    // A non-zero settlement number marks the allowance as settled, and settled
                    // allowances can't be deleted.
                    if(servDietas.NUM_LIQUIDACION != 0)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MNoSePuedeEliminarUnaDietaLiquidada", Uc_MessageBox.Tipo.Info);
                        return;
                    }

                    // Reached only for allowances with NUM_LIQUIDACION equal to 0.
                    retorno = logicaCond.Delete();
                    //Compruebo el retorno de la eliminación
                    if (retorno == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    // Reloads whether the delete worked or failed.
                    CargarDatosDietas(CodigoServicioDiscrecional, SerieFactura);
                }
            }
        }

        private void gvDietas_DoubleClick(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        private void ModificarDieta()
        {
            int[] filasSeleccionadas = gvDietas.GetSelectedRows();
            if (filasSeleccionadas.Length == 0) return;
            // The auto-filter row holds no record, so editing stops there.
            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // Allowances are keyed by the ID column, not by an allowance-specific name as
            // incidents are.
            int CodDieta = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "ID");
            Frm_DiscrecionalDietas frmModDietas = new Frm_DiscrecionalDietas(CodigoServicioDiscrecional, SerieFactura, CodDieta);
            frmModDietas.Owner = this.Owner;
            frmModDietas.ShowDialog();
            CargarDatosDietas(CodigoServicioDiscrecional, SerieFactura);
            // Rebinding loses the focus, so the row is found again by its ID.
            PosicionarRegistroDietas(CodDieta);
        }
        private void PosicionarRegistroDietas(int CodDieta)
        {
            // InvalidRowHandle means the ID is no longer listed, and focus is left unchanged.
            int rowHandle = gvDietas.LocateByValue("ID", CodDieta);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDietas.FocusedRowHandle = rowHandle;
                gvDietas.Focus();
            }
        }

        #endregion

        #region Gastos
        //Cargo los gastos
        private void CargarDatosGastos(int CodigoServicio, string SerieFactura)
        {
            try
            {
                ConsultaGasto consGastos = new ConsultaGasto();
                DataTable dt = consGastos.ConsultaGastosServicioDiscrecional(CodigoServicio, SerieFactura);
                // Expenses are bound as returned, with no extra columns; a failure leaves the grid
                // as it was.
                GridGastos.DataSource = dt;

            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
