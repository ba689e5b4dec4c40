/*
 * Shows a grid of budget services that ConsultaPresupuestoServicio.ServiciosAReguralizar returns
 * for the day count in TxtNumDias and the state of ChkMostrarDiasNegativos, and lets the user
 * open, annul, print or export them, or reject expired budgets. The constructor builds the grid
 * columns and hooks the unbound-column handler, and Load sets the starting day count. Every change
 * of the day count or the checkbox, and every action that can change data, ends by calling
 * CargarServiciosARegularizar, which replaces the grid's data source and rewrites the total label.
 * Two unbound columns take their icons from the ImageListEstados and ImageListCliente image
 * collections, row by row.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoReguralizar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Column list for printing, as comma-separated FIELD:translation-key pairs. ATENCION and
        /// the two image columns are not in it, so the printout leaves them out even though the
        /// grid shows them.
        /// </summary>
        private string camposExportacion;

        /// <summary>
        /// Only Load reads this, so a caller must set it after construction and before the form is
        /// shown for it to take effect.
        /// </summary>
        public int NumDias = 10;

        public Frm_PresupuestoReguralizar()
        {
            Frm_InicializarForm();
        }

        public void Frm_InicializarForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            camposExportacion = "COD_SERVICIO:tCodigo,ESTADO:tEstado,FECHA_SALIDA:tFechaSalida,DIAS:tDias,COD_PRESUPUESTO:tPresupuesto,DESCRIPCION:tServicio,CLI_NOMBRE:tCliente,CLI_TELEFONO_1:tTelefono,CLI_E_MAIL:tEmail";

            // Each call reads posicion and then increments it, so the twelve columns get positions
            // 0 to 11 in the order written here, from COD_SERVICIO at 0 to CLI_E_MAIL at 11.
            int posicion = 0;
            Utiles.Utilidades.AnadirColumna(gvServicios, 
                                            "COD_SERVICIO", 
                                            Utiles.Utilidades.Traducir("tCodigo"), 
                                            posicion++,
                                            10,
                                            false
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios, 
                                           "ESTADO", 
                                           Utiles.Utilidades.Traducir("tEstado"), 
                                           posicion++,
                                           10,
                                           false
                                           );
            // An image column whose icon is filled in by gvServicios_CustomUnboundColumnData from
            // the ESTADO value of the same row.
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, 
                                                   "IMGESTADO", 
                                                   Utiles.Utilidades.Traducir("tEstado"), 
                                                   posicion++,
                                                   30
                                                   );
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, 
                                                 "FECHA_SALIDA", 
                                                 Utiles.Utilidades.Traducir("tFechaSalida"), 
                                                 posicion++,
                                                 80
                                                 );
            Utiles.Utilidades.AnadirColumna(gvServicios, 
                                            "DIAS", 
                                            Utiles.Utilidades.Traducir("tDias"), 
                                            posicion++,
                                            50,
                                            true,
                                            true
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "COD_PRESUPUESTO",
                                            Utiles.Utilidades.Traducir("tPresupuesto"),
                                            posicion++,
                                            50
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "DESCRIPCION", 
                                            Utiles.Utilidades.Traducir("tServicio"), 
                                            posicion++, 
                                            300
                                            );
            // An image column whose icon depends on COD_CLIENTE, a field read from the data source
            // that has no visible column of its own.
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios,
                                                   "IMGCLIENTE", 
                                                   Utiles.Utilidades.Traducir("tClienteExistente"), 
                                                   posicion++,
                                                   30
                                                   );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "CLI_NOMBRE", 
                                            Utiles.Utilidades.Traducir("tCliente"), 
                                            posicion++, 
                                            200
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "ATENCION",
                                            Utiles.Utilidades.Traducir("tALaAtencion"),
                                            posicion++, 
                                            100
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "CLI_TELEFONO_1", 
                                            Utiles.Utilidades.Traducir("tTelefono"), 
                                            posicion++, 
                                            100,
                                            true,
                                            true
                                            );
            Utiles.Utilidades.AnadirColumna(gvServicios,
                                            "CLI_E_MAIL", 
                                            Utiles.Utilidades.Traducir("tEmail"), 
                                            posicion++, 
                                            100
                                            );

            // Hooked after the columns exist. The handler supplies values for the two image
            // columns and leaves all other columns alone.
            gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
        }

        private void Frm_PresupuestoReguralizar_Load(object sender, EventArgs e)
        {
            // Putting NumDias into the spin editor changes its value from the designer's 0. That
            // raises TxtNumDias_EditValueChanged, which performs the first load of the grid.
            this.TxtNumDias.Text = Convert.ToString(NumDias);
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected. Several selected rows, or none, do
            // nothing.
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] posiciones = this.gvServicios.GetSelectedRows();
                // Negative handles belong to DevExpress special rows such as the auto-filter row,
                // which have no budget behind them.
                if (posiciones[0] > -1)
                {
                    // The direct cast needs COD_PRESUPUESTO to come back as a boxed int.
                    int codPresupuesto = (int)gvServicios.GetRowCellValue(posiciones[0], "COD_PRESUPUESTO");

                    Frm_Presupuesto presupuestoForm = new Frm_Presupuesto(codPresupuesto);
                    presupuestoForm.ShowDialog();
                    // The budget may have been changed in the modal form, so the list is reloaded
                    // once it closes.
                    CargarServiciosARegularizar();
                }
            }
        }

        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Comprobar si el estado del expediente es S/N
            if (e.Column.Name == "colIMGESTADO")
            {
                // Unbound data is requested by list-source index rather than by row handle, so the
                // value is read with GetListSourceRowCellValue.
                var estado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");

                // An S gets the image at index 1 (the ok icon) and an N gets the one at index 0
                // (the cancel icon). Any other value leaves e.Value unset and the cell empty.
                if (estado.ToString() == "S")
                {
                    e.Value = ImageListEstados.Images[1];
                }
                else if (estado.ToString() == "N")
                {
                    e.Value = ImageListEstados.Images[0];

                }
            }
            if (e.Column.Name == "colIMGCLIENTE")
            {
                var cliente = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CLIENTE");

                // A DBNull code becomes an empty string and is skipped before the conversion. For
                // example, an empty code gives no icon, a code of 0 gives no icon, and a code of
                // 15 shows the building icon.
                if(cliente.ToString().Length > 0)
                {
                    if(Convert.ToInt32(cliente) > 0)
                        e.Value = ImageListCliente.Images[0];
                }
            }
        }

        private void TxtNumDias_EditValueChanged(object sender, EventArgs e)
        {
            // Each value the user picks in the spin editor triggers a fresh query.
            CargarServiciosARegularizar();
        }

        private void CargarServiciosARegularizar()
        {
            // The editor uses an integer mask (N00) with float values disabled and a maximum of
            // 100, so its text should convert to a whole number.
            int numDias = Convert.ToInt32(this.TxtNumDias.Text);

            ConsultaPresupuestoServicio objPresupuestoServicioApp = new ConsultaPresupuestoServicio();
            // The checkbox is passed straight through as the second argument, so toggling it
            // changes which services the query returns.
            DataTable dt = objPresupuestoServicioApp.ServiciosAReguralizar(numDias, this.ChkMostrarDiasNegativos.Checked);

            // The whole data source is replaced, so the grid always shows exactly the last query
            // result.
            GridServicios.DataSource = dt;

            // Keeps the caption up to the first colon and appends the new count. For example,
            // "Total servicios: 12" with 7 rows becomes "Total servicios: 7". This relies on the
            // translated caption already containing a colon on the first call. Each later call
            // writes the colon back, so repeated reloads keep working.
            int indPoint = this.LbTotalServicios.Text.IndexOf(':');
            string prefijo = this.LbTotalServicios.Text.Substring(0, indPoint);

            this.LbTotalServicios.Text = prefijo + ": " + Convert.ToString(dt.Rows.Count);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            // A cancelled annotations dialog stops here, before the waiting form is opened.
            if (Frm_AnotacionesImpDatatables.cancelado)
                return;

            string anotacionesImpresion = Frm_AnotacionesImpDatatables.texto;

            Utiles.Utilidades.MostrarWaitingForm();

            Impresion Impresion = new Impresion();

            // The data is taken from the grid view rather than from the query result, so the
            // printout follows what the view holds.
            DataTable dt = Utiles.Utilidades.RowsVisiblesToDataTable(this.gvServicios);
            // The result is sorted by COD_SERVICIO ascending, uses the form caption as its title,
            // and carries the user's annotations. The returned string is passed on to Frm_Report.
            string Form = Impresion.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_SERVICIO ASC", String.Empty, string.Empty, anotacionesImpresion);

            // The waiting form is closed before the report dialog opens, so it does not stay over
            // the modal report.
            Utiles.Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(Form);
            frm.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Exports from the grid control itself, with the form caption as its title.
            var frm = new Capa_Presentacion.Comunes.Frm_Exportar(this.GridServicios,
                                                                 this.Text);
            
            frm.ShowDialog();
        }

        private void BtAnularPresupuesto_Click(object sender, EventArgs e)
        {
            // The same single-selection and non-negative-handle guard as the double-click handler.
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] posiciones = this.gvServicios.GetSelectedRows();
                if (posiciones[0] > -1)
                {
                    int codPresupuesto = (int)gvServicios.GetRowCellValue(posiciones[0], "COD_PRESUPUESTO");

                    ConsultaPresupuestoServicio objPresupuestoServicio = new ConsultaPresupuestoServicio();
                    
                    // Si el presupuesto tiene más de un servicio nos mostrará el formulario del presupuesto para
                    // que los borremos de uno en uno.
                    if (objPresupuestoServicio.ConsultaGrid(codPresupuesto).Rows.Count > 1)
                    {
                        if(Uc_MessageBox.Confirm("tAtencion", "MPresupuestoRegularizarMensajePrevioAbrirFormPorVariosServicios"))
                        {
                            Frm_Presupuesto presupuestoForm = new Frm_Presupuesto(codPresupuesto);
                            presupuestoForm.ShowDialog();
                            // Reloads after the budget form closes, because services may have been
                            // deleted there.
                            CargarServiciosARegularizar();
                        }
                    }
                    else
                    {
                        if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionAnularPresupuesto"))
                        {
                            Utiles.Utilidades.MostrarWaitingForm();

                            ConsultaPresupuesto objPresupuesto = new ConsultaPresupuesto();
                            Presupuesto presupuesto = objPresupuesto.CargarFicha(codPresupuesto);
                            // The return value is a status code. 1 means annulled, -1 means a
                            // general failure, and -2 means an invoiced service blocked it. Any
                            // other value shows no message.
                            int anularPresupuesto = presupuesto.AnularPresupuesto();

                            Utiles.Utilidades.CerrarWaitingForm();
                            // The grid is reloaded before the result message, so it already
                            // reflects the outcome while the message is shown.
                            CargarServiciosARegularizar();

                            if (anularPresupuesto == 1)
                            {
                                Uc_MessageBox.Alert("tAtencion", "MElPresupuestoHaSidoAnulado", Uc_MessageBox.Tipo.Info);
                            }
                            else if (anularPresupuesto == -1)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorAlAnularPresupuesto", Uc_MessageBox.Tipo.Error);
                            }
                            else if (anularPresupuesto == -2)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                            }
                        }
                    }   
                }
            }
        }

        private void BtRechazarPresupuestosCaducados_Click(object sender, EventArgs e)
        {
            // The rejection takes no argument, so it does not depend on the selected row.
            if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionRechazarPresupuestosCaducados"))
            {
                Utiles.Utilidades.MostrarWaitingForm();

                ConsultaPresupuesto objPresupuesto = new ConsultaPresupuesto();
                objPresupuesto.RechazarPresupuestosCaducados();

                // The reload runs while the waiting form is still shown, and that form is closed
                // afterwards.
                CargarServiciosARegularizar();

                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        private void BtAnularPresupuesto_Click_1(object sender, EventArgs e)
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] posiciones = this.gvServicios.GetSelectedRows();
                if (posiciones[0] > -1)
                {
                    int codPresupuesto = (int)gvServicios.GetRowCellValue(posiciones[0], "COD_PRESUPUESTO");

                    ConsultaPresupuestoServicio objPresupuestoServicio = new ConsultaPresupuestoServicio();

                    // Si el presupuesto tiene más de un servicio nos mostrará el formulario del presupuesto para
                    // que los borremos de uno en uno.
                    if (objPresupuestoServicio.ConsultaGrid(codPresupuesto).Rows.Count > 1)
                    {
                        if (Uc_MessageBox.Confirm("tAtencion", "MPresupuestoRegularizarMensajePrevioAbrirFormPorVariosServicios"))
                        {
                            Frm_Presupuesto presupuestoForm = new Frm_Presupuesto(codPresupuesto);
                            presupuestoForm.ShowDialog();

                            CargarServiciosARegularizar();
                        }
                    }
                    else
                    {
                        if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionAnularPresupuesto"))
                        {
                            Utiles.Utilidades.MostrarWaitingForm();

                            ConsultaPresupuesto objPresupuesto = new ConsultaPresupuesto();
                            Presupuesto presupuesto = objPresupuesto.CargarFicha(codPresupuesto);
                            int anularPresupuesto = presupuesto.AnularPresupuesto();
                            
                            Utiles.Utilidades.CerrarWaitingForm();
                            CargarServiciosARegularizar();

                            if (anularPresupuesto == 1)
                            {
                                Uc_MessageBox.Alert("tAtencion", "MElPresupuestoHaSidoAnulado", Uc_MessageBox.Tipo.Info);
                            }
                            else if (anularPresupuesto == -1)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorAlAnularPresupuesto", Uc_MessageBox.Tipo.Error);
                            }
                            else if (anularPresupuesto == -2)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                            }
                        }
                    }
                }
            }
        }

        private void gvServicios_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows whose DIAS is below zero, for example -3, are painted light gray. A null value
            // converts to 0 and keeps the default colour.
            if(Convert.ToInt32(gvServicios.GetRowCellValue(e.RowHandle, "DIAS")) < 0)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        private void ChkMostrarDiasNegativos_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox re-runs the query with its new state.
            CargarServiciosARegularizar();
        }
    }
}
