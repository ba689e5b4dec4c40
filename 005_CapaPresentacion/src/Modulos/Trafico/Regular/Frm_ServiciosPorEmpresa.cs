/*
 * Lists a client's route services over a date range in a grid grouped by company, and prints them
 * as a report. The constructor sets input masks and grid columns, and Load presets the current
 * month and fills the company list. LoadDatos runs the query whenever either date field is left or
 * Buscar is clicked. The client code field resolves its name on leave, or through a search form
 * opened by F3 or the small button. Printing works on a copy of the grid's table and adds an
 * annotation text from a dialog.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ServiciosPorEmpresa : DevExpress.XtraEditors.XtraForm
    {        
        public Frm_ServiciosPorEmpresa()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.AplicarMascaraNumerico(TxtCliente, 20);
            Utiles.Utilidades.BloquearTxt(TxtClienteDesc);

            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaInicio);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);


            Utiles.Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 10, 80);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 10, 80);
            Utiles.Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 200);
            Utiles.Utilidades.AnadirColumna(gvRutas, "REFERENCIA", Utilidades.Traducir("tReferencia"), 10, 90, true, true);

            Utiles.Utilidades.AnadirColumna(gvRutas, "NUM_SERVICIOS", Utilidades.Traducir("tNumServicios"), 10, 80, true);
            Utiles.Utilidades.AnadirColumna(gvRutas, "EMPRESA", Utilidades.Traducir("tEmpresa"), 10, 80);

        }

        #region Eventos

        private void Frm_ServiciosPorEmpresa_Load(object sender, EventArgs e)
        {
            // Presets the period to the whole current month; in a leap-year February, DaysInMonth
            // gives 29, so the range is 1 to 29 February.
            TxtFechaInicio.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            // Fills CboEmpresa with companies, using images from ImgListTotal.
            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 5, -1);
        }
         
        #region Métodos

        private void LoadDatos()
        {

            // Names the controls the validator must check; TxtCliente is converted to int just
            // below, so it must pass this check first.
            List<string> Lista = new List<string>();
            Lista.Add(TxtCliente.Name);          
            Lista.Add(TxtFechaInicio.Name);
            Lista.Add(TxtFechaFin.Name);
            if (!ValidarFormularios.ValidarForm(this, Lista.ToArray()))                         
                return;

            int cliente = Convert.ToInt32(TxtCliente.Text);

            // -1 is passed to the query when no company is selected in the combo.
            int empresa = -1;
            if (CboEmpresa.SelectedIndex != -1)
            {
                empresa = Convert.ToInt32(CboEmpresa.EditValue);
            }

                       
            // BtImprimir_Click later casts this data source to DataTable, so the query result has
            // to be one.
            GridRutas.DataSource = new ConsultaServicioRuta().ConsultaServiciosPorEmpresa(cliente, TxtFechaInicio.DateTime, TxtFechaFin.DateTime, empresa);

            // Grouping by EMPRESA is done between BeginSort and EndSort; the finally block ends
            // the sort and expands all groups even if the column lookup fails.
            gvRutas.BeginSort();
            try
            {
                gvRutas.Columns["EMPRESA"].Visible = true;
                gvRutas.Columns["EMPRESA"].GroupIndex = 0;
            }
            catch (Exception) { }
            finally { gvRutas.EndSort(); gvRutas.ExpandAllGroups(); }
        }

        #endregion

        #region Cliente

        private void TxtCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                // The code is converted and checked for existence before the client record is
                // loaded; if it is not found, both fields are cleared and focus returns to the
                // code field.
                int cod = Convert.ToInt32(txt.Text);

                ConsultaCliente op = new ConsultaCliente();
                if (op.Existe(cod))
                {
                    Cliente ficha = op.CargarFicha(cod);
                    TxtClienteDesc.Text = ficha.NOMBRE;

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtClienteDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtClienteDesc.Text = string.Empty;
        }

        private void TxtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search, which fills both the code field and the name field.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }

        private void BtCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
        }
        #endregion

        private void TxtFechaInicio_Leave(object sender, EventArgs e)
        {
            // Leaving either date field reloads the grid, so a changed period refreshes without
            // pressing Buscar.
            LoadDatos();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // With no rows in the grid, nothing is printed.
            if (gvRutas.RowCount == 0) return;

            Impresion impresion = new Impresion();
            // Works on a copy, so the added display column never reaches the grid's own table.
            DataTable dtGridGcs = ((DataTable)GridRutas.DataSource).Copy();

            dtGridGcs.Columns.Add("HORA_SALIDA_DISPLAY", typeof(string));
            foreach (DataRow Fila in dtGridGcs.Rows)
            {
                // The departure time is turned into text with HoraToString for the report.
                Fila["HORA_SALIDA_DISPLAY"] = Utilidades.HoraToString(Convert.ToDateTime(Fila["HORA_SALIDA"]));
            }
            dtGridGcs.AcceptChanges();

            // Each entry pairs a field name with a label key, and the entries are separated by
            // commas.
            string Columnas = "COD_SERV_RUTA:tCodigo,HORA_SALIDA_DISPLAY:tHoraSalida,DESCRIPCION:tDescripcion,REFERENCIA:tReferencia,EMPRESA:tEmpresa,NUM_SERVICIOS:tNumServicios";

            Frm_AnotacionesImpDatatables anotationForm = new Frm_AnotacionesImpDatatables();
            anotationForm.ShowDialog();
            // Cancelling the annotation dialog stops the print.
            if (anotationForm.cancelado) return;
            string txt = anotationForm.texto;
            // The report text begins with the translated period line, then a blank line, then the
            // user's annotation.
            txt = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(TxtFechaInicio.DateTime) + " - " + Utilidades.FechaToString(TxtFechaFin.DateTime) + Environment.NewLine + Environment.NewLine + txt;

            // The string this call returns is what Frm_Report opens for viewing.
            string ImpresionUrl = impresion.ImpresionDataTable(dtGridGcs, Utilidades.Traducir("tServiciosPorEmpresa"), Columnas, "EMPRESA,HORA_SALIDA_DISPLAY", "EMPRESA", "NUM_SERVICIOS", txt);
            Frm_Report viewForm = new Frm_Report(ImpresionUrl);
            viewForm.ShowDialog();
        }

        #endregion
    }
}
