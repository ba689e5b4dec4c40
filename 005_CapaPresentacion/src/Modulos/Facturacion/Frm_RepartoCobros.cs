/*
 * Lets the user spread one payment amount over a client's unpaid invoices and then record it.
 * Buscar loads the client's invoices for the active series and company, drops those already marked
 * paid, sorts them by date and adds working columns for the proposed result. Ticking a row's
 * checkbox runs RepartoCobro, which gives that row as much of the amount still left as it needs
 * and refreshes the distributed and remaining totals. BtAceptar_Click checks the form and hands
 * the ticked rows to the background worker. The worker writes one collection record per invoice
 * and sets each invoice's paid state inside a single transaction, committing only when every write
 * reports one affected row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_RepartoCobros : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the editors' masks, the grid columns and the event wiring; the amount boxes are
        /// locked, so their values come only from the distribution code.
        /// </summary>
        public Frm_RepartoCobros()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraImporte(TxtImporte);

            Utilidades.AplicarMascaraNumerico(TxtCodFormaCobro, 20);
            Utilidades.BloquearTxt(TxtDescFormaCobro);

            Utilidades.BloquearTxt(TxtImporteRepartido);
            Utilidades.BloquearTxt(TxtImporteRestante);
            Utilidades.AplicarMascaraImporte(TxtImporteRestante);
            Utilidades.AplicarMascaraImporte(TxtImporteRepartido);

            TxtFechaCobro.DateTime = DateTime.Today;

            Utilidades.AnadirColumna(gvFacturas, "PAGADO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "PAGADO_RESULTADO", "", 0, 0, false);

            Utilidades.AnadirColumnaCheckBox(GridFacturas, gvFacturas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 1, 20);

            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_PAGADO", Utilidades.Traducir("tEstado"), 1, 20);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), 10, 50);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("tFactura"), 20, 200, true, true);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), 30, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "COBRADO", Utilidades.Traducir("tCobrado"), 40, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "PENDIENTE", Utilidades.Traducir("tPendiente"), 50, 50);

            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_RESULTADO", " ", 60, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_PAGADO_RESULTADO", Utilidades.Traducir("tEstado"), 70, 20);
            Utilidades.AnadirColumnaImporte(gvFacturas, "PENDIENTE_RESULTADO", Utilidades.Traducir("tPendiente"), 80, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "REPARTIDO_RESULTADO", Utilidades.Traducir("tRepartido"), 90, 50);

            Utilidades.AnadirColumna(gvFacturas, "ANOTACIONES", Utilidades.Traducir("tAnotaciones"), 100, 200);

            Utilidades.ColumnasEditables(gvFacturas, new List<string>() { "SELECCIONADO" });

            gvFacturas.CustomUnboundColumnData += gvFacturas_CustomUnboundColumnData;

            // The repository item is looked up by the key "SELECCIONADO", so this must run after
            // AnadirColumnaCheckBox has registered it; with no match the cast gives null and the
            // next line throws.
            RepositoryItemCheckEdit itemCheckEdit = GridFacturas.RepositoryItems["SELECCIONADO"] as RepositoryItemCheckEdit;
            itemCheckEdit.CheckedChanged += chk_CheckedChanged;

            TxtImporteRestante.BackColor = Color.FromArgb(255, 87, 34);     // Fondo Naranja
            TxtImporteRestante.ForeColor = Color.White;

            TxtImporteRepartido.BackColor = Color.FromArgb(76, 175, 80);    // Fondo Verde
            TxtImporteRepartido.ForeColor = Color.White;

            // BackgroundWorker.ReportProgress throws InvalidOperationException unless
            // WorkerReportsProgress is true, so this must be set before bw_DoWork reports.
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += bw_ProgressChanged;

            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.DoWork += bw_DoWork;
        }

        #region MÉTODOS EVENTS

        /// <summary>
        /// Handles a click on any SELECCIONADO checkbox and then runs the distribution for the
        /// focused invoice.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            int[] FilasSeleccionadas = gvFacturas.GetSelectedRows();
            // RepartoCobro reads GetSelectedRows()[0], so it runs only when exactly one real row
            // is selected and that row is not the auto-filter row.
            if(FilasSeleccionadas.Length != 1 || FilasSeleccionadas[0] == GridControl.AutoFilterRowHandle)
            {
                return;
            }

            DevExpress.XtraEditors.CheckEdit chk = sender as DevExpress.XtraEditors.CheckEdit;

            // && binds tighter than ||, so the tick is undone when no amount was typed, or when
            // ticking while the shown remainder is 0. Unticking is still allowed at a remainder of
            // 0, so a share can be freed and given to another invoice.
            if (TxtImporte.Text.Length == 0 || chk.Checked && TxtImporteRestante.Text.Length > 0 && Convert.ToDecimal(TxtImporteRestante.Text) == 0)
            {
                List<string> CamposObligatorios = new List<string>();
                CamposObligatorios.Add(TxtCodCliente.Name.ToString());
                CamposObligatorios.Add(TxtImporte.Name.ToString());  

                ValidarFormularios.ValidarForm(this, CamposObligatorios.ToArray());

                chk.Checked = false; 
                return;
            }
            
            DataTable dt = GridFacturas.DataSource as DataTable;
            dt.AcceptChanges();

            // CloseEditor saves the checkbox's new value into the row, so RepartoCobro reads the
            // updated SELECCIONADO rather than the old one.
            gvFacturas.CloseEditor();

            RepartoCobro();
        }

        /// <summary>
        /// Supplies the images for the unbound columns from the status codes in the data source:
        /// "S" green (index 0), "P" yellow (1), and "N", null or any other value red (2).
        /// IMG_RESULTADO always shows the arrow (3) between the current and the proposed state.
        /// </summary>
        private void gvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column.FieldName == "IMG_PAGADO")
            {
                string PAGADO = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                if (PAGADO == "N")
                {
                    e.Value = ImgEstados.Images[2]; // Rojo
                }
                else if (PAGADO == "S")
                {
                    e.Value = ImgEstados.Images[0]; // Verde
                }
                else if (PAGADO == "P")
                {
                    e.Value = ImgEstados.Images[1]; // Amarillo
                }
                else
                {
                    e.Value = ImgEstados.Images[2]; // Rojo
                }
            }

            if (e.Column.FieldName == "IMG_PAGADO_RESULTADO")
            {
                string PAGADO_RESULTADO = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO_RESULTADO"));
                if (PAGADO_RESULTADO == "N")
                {
                    e.Value = ImgEstados.Images[2]; // Rojo
                }
                else if (PAGADO_RESULTADO == "S")
                {
                    e.Value = ImgEstados.Images[0]; // Verde
                }
                else if (PAGADO_RESULTADO == "P")
                {
                    e.Value = ImgEstados.Images[1]; // Amarillo
                }
                else
                {
                    e.Value = ImgEstados.Images[2]; // Rojo
                }
            }
            else if (e.Column.FieldName == "IMG_RESULTADO")
            {
                e.Value = ImgEstados.Images[3]; // Next
            }
        }

        /// <summary>
        /// F3 opens the client search and then reloads the invoice list for the chosen client.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                Buscar();
            }
        }

        /// <summary>
        /// A code that is not numeric or does not exist clears code and name and puts focus back; a
        /// valid one fills the name and reloads the invoices; an empty code only clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            if (txt.Text != "")
            {
                int CodCliente;
                ConsultaCliente con = new ConsultaCliente();
                if (int.TryParse(txt.Text, out CodCliente) && con.Existe(CodCliente))
                {
                    Cliente Cliente = con.CargarFicha(CodCliente);
                    TxtDesCliente.Text = Cliente.NOMBRE;

                    Buscar();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            Buscar();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// F3 opens the generic search for the "FORMA_COBRO" table, which fills the payment
        /// method's code and description.
        /// </summary>
        private void TxtCodFormaCobro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
            }
        }

        /// <summary>
        /// Same check as for the client, but a valid payment method only fills its description and
        /// triggers no reload.
        /// </summary>
        private void TxtCodFormaCobro_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodFormaCobro;
            if (txt.Text != "")
            {
                int CodFormaCobro = Convert.ToInt32(txt.Text);
                ConsultaFormaCobro con = new ConsultaFormaCobro();
                if (con.Existe(CodFormaCobro))
                {
                    FormaCobro FormaCobro = con.CargarFicha(CodFormaCobro);
                    TxtDescFormaCobro.Text = FormaCobro.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDescFormaCobro.Text = "";
                    txt.Focus();
                }
            }
            else TxtDescFormaCobro.Text = "";
        }

        private void BtBuscarCuenta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
        }

        /// <summary>
        /// Reloads the grid for the current client and date range and resets any distribution made
        /// so far.
        /// </summary>
        private void Buscar()
        {
            List<string> CamposObligatorios = new List<string>();
            CamposObligatorios.Add(TxtCodCliente.Name.ToString());
            CamposObligatorios.Add(TxtDesCliente.Name.ToString());            

            if (!ValidarFormularios.ValidarForm(this, CamposObligatorios.ToArray()))
            {
                return;
            }

            // Each date bound is added only when its editor has text, so an empty date leaves that
            // side of the period open.
            Dictionary<string, object> Param = new Dictionary<string, object>();
            Param.Clear();
            Param.Add("SERIE", Globals.SerieFact_Activa);
            Param.Add("COD_EMPRESA", Globals.Empresa_Activa);
            Param.Add("COD_CLIENTE", Convert.ToInt32(TxtCodCliente.Text));
            if (TxtFechaIni.Text.ToString().Length > 0) Param.Add("FECHA_INI", TxtFechaIni.DateTime);
            if (TxtFechaFin.Text.ToString().Length > 0) Param.Add("FECHA_FIN", TxtFechaFin.DateTime);

            // The "RepartoCobros" argument is passed to the shared query method along with the
            // filter parameters.
            DataTable dt = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(Param, "RepartoCobros");

            dt.Columns.Add("SELECCIONADO", typeof(bool));
            dt.Columns.Add("PAGADO_RESULTADO", typeof(string));
            dt.Columns.Add("PENDIENTE_RESULTADO", typeof(decimal));
            dt.Columns.Add("REPARTIDO_RESULTADO", typeof(decimal));

            // Every row starts unticked, with its proposed state and pending amount equal to the
            // current ones and nothing distributed.
            foreach (DataRow row in dt.Rows)
            {
                row["SELECCIONADO"] = false;
                row["PAGADO_RESULTADO"] = row["PAGADO"];
                row["PENDIENTE_RESULTADO"] = row["PENDIENTE"];
                row["REPARTIDO_RESULTADO"] = 0;
            }

            // Paid rows are collected first and removed afterwards, because removing rows while
            // enumerating dt.Rows throws InvalidOperationException.
            List<DataRow> rowsToRemove = new List<DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                if (row["PAGADO"] != DBNull.Value && Convert.ToString(row["PAGADO"]) == "S")
                {
                    rowsToRemove.Add(row);
                }
            }

            foreach (DataRow row in rowsToRemove)
            {
                dt.Rows.Remove(row);
            }

            dt.AcceptChanges();

            // CopyToDataTable throws on an empty sequence, so the date sort only runs when rows
            // remain; an empty table is bound as it is.
            if (dt.Rows.Count > 0)
            {
                var dtOrdenada = dt.AsEnumerable().OrderBy(row => row.Field<DateTime>("FECHA"));
                dt = dtOrdenada.CopyToDataTable();
            }

            GridFacturas.DataSource = dt;

            // The new table has nothing distributed, so both totals are blanked until the next
            // tick.
            TxtImporteRepartido.Text = string.Empty;
            TxtImporteRestante.Text = string.Empty;
        }

        /// <summary>
        /// Works out the proposed result for the one selected row. Restante is the typed amount
        /// minus the sum of REPARTIDO_RESULTADO over all rows; when ticking, this row's share is
        /// still 0, so Restante is what is really left.
        /// </summary>
        private void RepartoCobro()
        {
            decimal ImporteTotal = Convert.ToDecimal(TxtImporte.Text);
            decimal TotalRepartido = CalcularTotalRepartido();
            decimal Restante = ImporteTotal - TotalRepartido;

            // GetSelectedRows returns row handles; chk_CheckedChanged has already checked there is
            // exactly one and that it is a data row.
            int IndexFilaSeleccionada = gvFacturas.GetSelectedRows()[0];
            
            string PAGADO = Convert.ToString(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "PAGADO"));
            decimal TOTAL = Convert.ToDecimal(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "TOTAL"));
            decimal COBRADO = Convert.ToDecimal(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "COBRADO"));
            decimal PENDIENTE = Convert.ToDecimal(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "PENDIENTE"));

            string PAGADO_RESULTADO = Convert.ToString(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "PAGADO_RESULTADO"));
            object PENDIENTE_RESULTADO = gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "PENDIENTE_RESULTADO");
            object REPARTIDO_RESULTADO = gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "REPARTIDO_RESULTADO");

            decimal PENDIENTE_RESULTADO_DEC = (PENDIENTE_RESULTADO == DBNull.Value) ? 0 : Convert.ToDecimal(PENDIENTE_RESULTADO);
            decimal REPARTIDO_RESULTADO_DEC = (REPARTIDO_RESULTADO == DBNull.Value) ? 0 : Convert.ToDecimal(REPARTIDO_RESULTADO);

            bool CheckSeleccionado = Convert.ToBoolean(gvFacturas.GetRowCellValue(IndexFilaSeleccionada, "SELECCIONADO"));

            if (CheckSeleccionado)
            {
                // Example: amount 500 and 300 already given to other invoices gives Restante 200.
                // A pending amount of 150 marks the row "S" with 0 pending and 150 distributed. A
                // pending amount of 250 marks it "P" with 50 pending and 200 distributed.
                if (Restante >= PENDIENTE)
                {
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PAGADO_RESULTADO", "S");
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PENDIENTE_RESULTADO", 0);
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "REPARTIDO_RESULTADO", PENDIENTE);
                }
                else
                {
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PAGADO_RESULTADO", "P");
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PENDIENTE_RESULTADO", PENDIENTE - Restante);
                    gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "REPARTIDO_RESULTADO", Restante); 
                }
            }
            else
            {
                // Unticking restores the row's original state and pending amount and frees its
                // share, which the next recalculation adds back to the remainder.
                gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PAGADO_RESULTADO", PAGADO);
                gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "PENDIENTE_RESULTADO", PENDIENTE);
                gvFacturas.SetRowCellValue(IndexFilaSeleccionada, "REPARTIDO_RESULTADO", 0);
            }

            // Totals are recalculated from the table after the row changes, so they include this
            // row's new share.
            CalcularImporteRepartidoYRestante();

            GridFacturas.Refresh();
        }

        /// <summary>
        /// Adds REPARTIDO_RESULTADO over every row of the bound table, counting null as 0.
        /// </summary>
        private decimal CalcularTotalRepartido()
        {

            DataTable dt = GridFacturas.DataSource as DataTable;

            decimal TotalRepartido = 0;

            foreach (DataRow row in dt.Rows)
            {
                if(row["REPARTIDO_RESULTADO"] != DBNull.Value)
                {
                    TotalRepartido += Convert.ToDecimal(row["REPARTIDO_RESULTADO"]);
                }
            }

            return TotalRepartido;
        }

        /// <summary>
        /// Fills both total boxes from the typed amount and the current distribution.
        /// </summary>
        private void CalcularImporteRepartidoYRestante()
        {
            decimal ImporteTotal = Convert.ToDecimal(TxtImporte.Text);
            decimal TotalRepartido = CalcularTotalRepartido();
            decimal Restante = ImporteTotal - TotalRepartido;

            // Any remainder under 0.01, including a negative one, is shown as 0. That zero is what
            // chk_CheckedChanged tests to block more ticks and what BtAceptar_Click requires
            // before saving.
            if (Restante < 0.01m)
            {
                Restante = 0;
            }

            TxtImporteRepartido.Text = Utilidades.ImporteToString(TotalRepartido);
            TxtImporteRestante.Text = Utilidades.ImporteToString(Restante);
        }

        #endregion        

        /// <summary>
        /// Leaving the end date moves focus to the amount box.
        /// </summary>
        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            TxtImporte.Focus();
        }

        /// <summary>
        /// Requires a payment method and a date, a fully distributed amount and a passed captcha
        /// before saving runs in the background.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> CamposObligatorios = new List<string>();
            CamposObligatorios.Add(TxtCodFormaCobro.Name.ToString());
            CamposObligatorios.Add(TxtFechaCobro.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, CamposObligatorios.ToArray()))
            {
                return;
            }

            if(TxtImporteRestante.Text.Length > 0 && Convert.ToDecimal(TxtImporteRestante.Text) > 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeRepartirLaTotalidadDelImporte", Uc_MessageBox.Tipo.Error);
                return;                
            }

            if (!Utilidades.ValidarCaptcha())
            {
                return;
            }

            DataTable dt = GridFacturas.DataSource as DataTable;
            // The table is copied so the worker reads rows that belong to the copy, not to the
            // grid's bound table.
            DataRow[] ListaFacturas = dt.Copy().Select("SELECCIONADO = True");

            ProgressBarFacturas.Value = 0;
            ProgressBarFacturas.Visible = true;
            // The argument array order (rows, payment method code, date) is the order bw_DoWork
            // reads it by index.
            bw.RunWorkerAsync(new object[] { ListaFacturas, Convert.ToInt32(TxtCodFormaCobro.Text), TxtFechaCobro.DateTime });
        }

        /// <summary>
        /// Runs off the UI thread. All inserts and updates share one transaction from InterfaceSQL,
        /// and each invoice header is reloaded inside that same transaction before its PAGADO is
        /// changed.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            DataRow[] ListaFacturas = (DataRow[])args[0];

            bool HayError = false;
            
            SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();
            try
            {
            for (int i = 0; i < ListaFacturas.Length; i++)
            {
                DataRow row = ListaFacturas[i];

                string COD_FACTURA = Convert.ToString(row["COD_FACTURA"]);

                FacturaCabeceraCobro reg = new FacturaCabeceraCobro();
                reg.COD_FACTURA = COD_FACTURA;
                reg.COD_EMPRESA = Globals.Empresa_Activa;
                reg.SERIE = Globals.SerieFact_Activa;
                reg.TRANS = TRANS;

                reg.COD_FORMA_COBRO = (int)args[1];
                reg.FECHA = (DateTime)args[2];
                // The amount written is the share from the distribution, not the invoice's pending
                // amount.
                reg.IMPORTE = Convert.ToDecimal(row["REPARTIDO_RESULTADO"]);

                int Result = reg.Insert();

                // A result other than 1 only sets the flag, so the loop goes on and the decision
                // to roll back is taken once after it.
                if (Result != 1) HayError = true;

                //Consulta Cabecera
                ConsultaFacturaCabecera cFac = new ConsultaFacturaCabecera();
                cFac.TRANS = TRANS;
                FacturaCabecera Factura = cFac.CargarFicha(COD_FACTURA, Globals.Empresa_Activa, Globals.SerieFact_Activa);
                Factura.TRANS = TRANS;
                Factura.PAGADO = Convert.ToString(row["PAGADO_RESULTADO"]);

                int Result2 = Factura.Update();

                if (Result2 != 1) HayError = true;

                // Integer percentage of invoices done; with 3 invoices this reports 33, 66 and
                // 100. With no ticked rows the loop does not run, so there is no division by zero
                // and the empty transaction is committed.
                int progreso = (i + 1) * 100 / ListaFacturas.Length;
                bw.ReportProgress(progreso);
                Thread.Sleep(10);
            }
            }
            catch
            {
                // Any exception rolls back everything written so far and is rethrown, so
                // RunWorkerCompleted sees it in e.Error.
                InterfaceSQL.RollbackTransaccion(TRANS);
                throw;
            }
            
            // Throwing after the rollback also reaches RunWorkerCompleted through e.Error, giving
            // the same error message as an exception.
            if (HayError) { InterfaceSQL.RollbackTransaccion(TRANS); throw new InvalidOperationException(); }
            else { InterfaceSQL.CommitTransaccion(TRANS);}   
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends: it hides and resets the bar, and on error
        /// shows a message and keeps the grid as it was. On success Buscar reloads the list, which
        /// drops invoices now marked "S" and clears the totals.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBarFacturas.Value = 100;
            ProgressBarFacturas.Refresh();
            ProgressBarFacturas.Visible = false;
            ProgressBarFacturas.Value = 0;
            if (e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            Buscar();
        }

        /// <summary>
        /// Raised on the UI thread, so the bar can be set directly from the reported percentage.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBarFacturas.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Leaving the search button moves focus to the payment method code in the lower panel.
        /// </summary>
        private void BtBuscar_Leave(object sender, EventArgs e)
        {
            TxtCodFormaCobro.Focus();
        }
    }
}
