/*
 * Lets the user pick a client, a date and a time window, loads that client's route services into
 * gvRutas with a SELECCIONADO checkbox per row, and prints the checked rows as a PDF report.
 * Search, the day-step buttons and the return from the closing dialog all go through LoadDatos,
 * which also re-checks every row. A row's closing dialog opens from its button or by double-click.
 * codClienteListado ties printing to the last successful load, so a load must come before
 * printing.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_FinDeServicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Client code of the last successful load; printing uses it instead of TxtCliente, so the
        /// report's client matches the rows shown even if the text box was edited since.
        /// </summary>
        private int codClienteListado;

        public Frm_FinDeServicio()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtClienteDesc);

            Utilidades.AplicarMascaraNumerico(TxtCliente, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHoraIni);
            Utilidades.AplicarMascaraHora(TxtHoraFin);

            gvRutas.ColumnPanelRowHeight = 50;
            gvRutas.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            // Hidden key column; AbrirCierre reads it to open the closing dialog for a row.
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_REITERACION", "", 0, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 20, 80);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 80);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA_CLIENTE", Utilidades.Traducir("tHoraSalida") + " " + Utilidades.Traducir("tCliente"), 30, 140);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA_CLIENTE", Utilidades.Traducir("tHoraLlegada") + " " + Utilidades.Traducir("tCliente"), 40, 140);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA_CONDUCTOR", Utilidades.Traducir("tHoraSalida") + " " + Utilidades.Traducir("tConductor"), 50, 140);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA_CONDUCTOR", Utilidades.Traducir("tHoraLlegada") + " " + Utilidades.Traducir("tConductor"), 60, 140);
            Utilidades.AnadirColumnaBoton(GridRutas, gvRutas, "BTN_EDITAR", Utilidades.Traducir("tAbrir"), 999, 20, ImgListTotal.Images[5]); //Editar

            // gvRutas is set non-editable in the designer, so only the checkbox and the button
            // columns are made editable here.
            Utilidades.ColumnasEditables(gvRutas, new List<string> { "SELECCIONADO", "BTN_EDITAR" });

            // Clicking the row's button opens the same dialog as double-clicking the row.
            GridRutas.RepositoryItems["BTN_EDITAR"].Click += Frm_FinDeServicio_Click;

            gvRutas.Columns["HORA_SALIDA_CLIENTE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            gvRutas.Columns["HORA_LLEGADA_CLIENTE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            gvRutas.Columns["HORA_SALIDA_CONDUCTOR"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvRutas.Columns["HORA_LLEGADA_CONDUCTOR"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvRutas.DoubleClick += gvRutas_DoubleClick;
        }

        private void Frm_FinDeServicio_Click(object sender, EventArgs e)
        {
            AbrirCierre();
        }

        private void gvRutas_DoubleClick(object sender, EventArgs e)
        {
            AbrirCierre();
        }

        /// <summary>
        /// Acts only when exactly one valid row is selected. Otherwise it returns without doing
        /// anything.
        /// </summary>
        private void AbrirCierre()
        {
            int[] rows = gvRutas.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) //si no se ha seleccionado nada
                return;

            int codReitera = Convert.ToInt32(gvRutas.GetRowCellValue(rows[0], "COD_SERV_REITERACION"));
            Frm_ReiteracionCierre f = new Frm_ReiteracionCierre(codReitera);
            f.ShowDialog();
            // Reloads so changes made in the dialog show, then refocuses by row handle, meaning by
            // position in the reloaded view.
            LoadDatos();
            gvRutas.FocusedRowHandle = rows[0];
            gvRutas.Focus();
        }

        private void Frm_FinDeServicio_Load(object sender, EventArgs e)
        {
            TxtFecha.DateTime = DateTime.Today;
            // The default window covers the whole day, from 00:00:00 to 23:59:59.
            TxtHoraIni.Time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            TxtHoraFin.Time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
        }

        /// <summary>
        /// If client, description or date fails validation, it returns and leaves the grid and
        /// codClienteListado unchanged.
        /// </summary>
        private void LoadDatos()
        {
            List<string> campos = new List<string>();
            campos.Add(TxtCliente.Name.ToString());
            campos.Add(TxtClienteDesc.Name.ToString());
            campos.Add(TxtFecha.Name.ToString());
            if(!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            // If the box was unchecked, this fires ChkTodos_CheckedChanged against the table that
            // is still bound.
            ChkTodos.Checked = true;
            ConsultaServicioRuta consulta = new ConsultaServicioRuta();
            DataTable dt = consulta.ConsultaImpresionAppSchoolsListadoFinDeServicio(TxtFecha.DateTime, Convert.ToInt32(TxtCliente.Text), TxtHoraIni.Time, TxtHoraFin.Time);
            // The selection column is added here, not returned by the query, and starts true on
            // every row.
            dt.Columns.Add("SELECCIONADO", typeof(bool));

            foreach (DataRow fila in dt.Rows)
                fila["SELECCIONADO"] = true;

            GridRutas.DataSource = dt;
            codClienteListado = Convert.ToInt32(TxtCliente.Text);
        }

        /// <summary>
        /// Sets every row of the bound table, not only the rows the auto-filter shows. It does
        /// nothing before the first load.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = GridRutas.DataSource as DataTable;
            if (dt == null)
                return;

            foreach (DataRow fila in dt.Rows)
                fila["SELECCIONADO"] = ChkTodos.Checked;
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            // The date moves even when the reload that follows fails validation.
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
            LoadDatos();
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
            LoadDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// On leaving a non-empty code, it looks up the client and fills in the name. An unknown
        /// code clears both boxes, shows an error and puts focus back. An empty code clears only
        /// the description.
        /// </summary>
        private void TxtCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                int codigo = Convert.ToInt32(txt.Text);
                ConsultaCliente consulta = new ConsultaCliente();

                if (consulta.Existe(codigo))
                {
                    Cliente cliente = consulta.CargarFicha(codigo);
                    TxtClienteDesc.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtClienteDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtClienteDesc.Text = string.Empty;
        }

        private void TxtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }

        private void BtCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }

        /// <summary>
        /// RowCount counts the view's rows. Select below reads the whole table, so checked rows
        /// hidden by the auto-filter row are still printed.
        /// </summary>
        private void BtAceptar_Click_1(object sender, EventArgs e)
        {
            if (gvRutas.RowCount == 0)
                return;

            DataTable dt = GridRutas.DataSource as DataTable;
            DataRow[] filas = dt.Select("SELECCIONADO = True");

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            // An empty path from the report call is treated as a failed document.
            String pdf = impresion.AppSchoolsInformeFinServicio(TxtFecha.DateTime, codClienteListado, filas);
            Utilidades.CerrarWaitingForm();

            if (pdf != String.Empty)
            {
                Frm_Report frm = new Frm_Report(pdf);
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
