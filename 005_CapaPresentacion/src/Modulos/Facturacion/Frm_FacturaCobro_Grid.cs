/*
 * Lists invoices of the active company and series with collected and pending amounts, narrowed by
 * optional client and date filters. Filtros builds the parameter set shared by the grid query and
 * the payment detail report, so the printout follows the same filters as the screen. The grid is
 * reloaded when the form is first shown, on Buscar and after a payment dialog closes. The client
 * code is checked against the client lookup when the field loses focus, and its name fills the
 * locked description box.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Gestión de cobros: facturas de la empresa y serie activas con lo cobrado y lo pendiente
    /// (ConsultaFacturaCabeceraCobro.GestionCobros_FechaFactura), filtradas por cliente y fechas.
    /// Doble clic en una factura abre su cobro. Imprime el detalle de cobros de las facturas
    /// seleccionadas (todas si no hay selección) y el documento de pendientes de cobro del cliente.
    /// </summary>
    public class Frm_FacturaCobro_Grid : XtraForm
    {
        private LabelControl LblCliente;
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        public Uc_TextBox TxtCodCliente;
        public Uc_TextBox TxtDesCliente;
        public DateEdit TxtFechaIni;
        public DateEdit TxtFechaFin;
        private SimpleButton BtBuscarCliente;
        private SimpleButton BtBuscar;
        private SimpleButton BtImprimir;
        private SimpleButton BtDocumentoPendientes;
        private GridControl GridCobros;
        private GridView gvCobros;

        public Frm_FacturaCobro_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            // The description is locked because it is only ever filled from the code lookup or the
            // client search.
            Utilidades.BloquearTxt(TxtDesCliente);
        }

        private void InitializeComponent()
        {
            this.LblCliente = new LabelControl();
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtCodCliente = new Uc_TextBox();
            this.TxtDesCliente = new Uc_TextBox();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.BtBuscarCliente = new SimpleButton();
            this.BtBuscar = new SimpleButton();
            this.BtImprimir = new SimpleButton();
            this.BtDocumentoPendientes = new SimpleButton();
            this.GridCobros = new GridControl();
            this.gvCobros = new GridView();
            this.SuspendLayout();
            this.LblCliente.Location = new System.Drawing.Point(12, 15);
            this.LblCliente.Name = "LblCliente";
            this.LblCliente.Tag = "tCliente";
            this.LblCliente.Text = "Cliente";
            this.TxtCodCliente.Location = new System.Drawing.Point(90, 12);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Size = new System.Drawing.Size(70, 20);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            this.BtBuscarCliente.Location = new System.Drawing.Point(163, 10);
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(24, 24);
            this.BtBuscarCliente.Text = "...";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            this.TxtDesCliente.Location = new System.Drawing.Point(190, 12);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Size = new System.Drawing.Size(250, 20);
            this.LblFechaIni.Location = new System.Drawing.Point(12, 41);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(90, 38);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(205, 41);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(270, 38);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.BtBuscar.Location = new System.Drawing.Point(460, 34);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.BtImprimir.Location = new System.Drawing.Point(560, 34);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(90, 26);
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "Imprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            this.BtDocumentoPendientes.Location = new System.Drawing.Point(660, 34);
            this.BtDocumentoPendientes.Name = "BtDocumentoPendientes";
            this.BtDocumentoPendientes.Size = new System.Drawing.Size(150, 26);
            this.BtDocumentoPendientes.Tag = "tPendienteDeCobro";
            this.BtDocumentoPendientes.Text = "Pendiente de cobro";
            this.BtDocumentoPendientes.Click += new System.EventHandler(this.BtDocumentoPendientes_Click);
            this.GridCobros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridCobros.Location = new System.Drawing.Point(12, 70);
            this.GridCobros.MainView = this.gvCobros;
            this.GridCobros.Name = "GridCobros";
            this.GridCobros.Size = new System.Drawing.Size(876, 418);
            this.gvCobros.OptionsBehavior.Editable = false;
            this.gvCobros.OptionsSelection.MultiSelect = true;
            this.gvCobros.DoubleClick += new System.EventHandler(this.gvCobros_DoubleClick);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblCliente, this.TxtCodCliente, this.BtBuscarCliente, this.TxtDesCliente, this.LblFechaIni, this.TxtFechaIni, this.LblFechaFin, this.TxtFechaFin, this.BtBuscar, this.BtImprimir, this.BtDocumentoPendientes, this.GridCobros });
            this.Name = "Frm_FacturaCobro_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tGestionDeCobros";
            this.Text = "Gestión de cobros";
            this.Shown += new System.EventHandler(this.Frm_FacturaCobro_Grid_Shown);
            this.ResumeLayout(false);
        }

        private Dictionary<string, object> Filtros()
        {
            // Series and company always come from the global active values, so the grid never
            // mixes companies or series.
            Dictionary<string, object> Param = new Dictionary<string, object>();
            Param.Add("SERIE", Globals.SerieFact_Activa);
            Param.Add("COD_EMPRESA", Globals.Empresa_Activa);
            // Client and dates are sent only when given; otherwise the query is not restricted by them.
            if (TxtCodCliente.Text != string.Empty) Param.Add("COD_CLIENTE", Convert.ToInt32(TxtCodCliente.Text));
            // Emptiness is tested on the text because the editor's DateTime still returns a value
            // when the field is blank.
            if (TxtFechaIni.Text.Length > 0) Param.Add("FECHA_INI", TxtFechaIni.DateTime);
            if (TxtFechaFin.Text.Length > 0) Param.Add("FECHA_FIN", TxtFechaFin.DateTime);
            return Param;
        }

        private void Buscar()
        {
            // Each search replaces the whole data source rather than merging rows.
            GridCobros.DataSource = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(Filtros());
        }

        /// <summary>
        /// Pide las anotaciones del listado; null si se cancela.
        /// </summary>
        private string PedirAnotaciones()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Null marks a cancel, so an empty annotation text still lets printing go ahead.
            return frm.cancelado ? null : frm.texto;
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            List<string> facturas = new List<string>();
            foreach (int fila in gvCobros.GetSelectedRows())
            {
                string codFactura = Convert.ToString(gvCobros.GetRowCellValue(fila, "COD_FACTURA"));
                // Negative handles are skipped because they are not data rows. Repeated codes are
                // dropped: selecting rows with codes A, A and B yields the list "A,B".
                if (fila >= 0 && !facturas.Contains(codFactura)) facturas.Add(codFactura);
            }
            string anotaciones = PedirAnotaciones();
            // A cancel returns before the wait form is shown, so it never needs closing on that
            // path.
            if (anotaciones == null) return;

            Utilidades.MostrarWaitingForm();
            // The report receives the current filters plus the comma-joined invoice codes; an
            // empty selection is sent as an empty string.
            string ruta = new Impresion().GestionCobros_Detalle(Filtros(), anotaciones, string.Join(",", facturas));
            Utilidades.CerrarWaitingForm();
            new Frm_Report(ruta).ShowDialog();
        }

        private void BtDocumentoPendientes_Click(object sender, EventArgs e)
        {
            // The client code and both dates are passed to the validator; below, the code goes
            // through Convert.ToInt32 and both dates are read directly.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtCodCliente.Name, TxtFechaIni.Name, TxtFechaFin.Name })) return;
            string anotaciones = PedirAnotaciones();
            if (anotaciones == null) return;

            Utilidades.MostrarWaitingForm();
            string ruta = new Impresion().DocmentoFacturasPendientesDeCobro(Convert.ToInt32(TxtCodCliente.Text), TxtFechaIni.DateTime, TxtFechaFin.DateTime, anotaciones);
            Utilidades.CerrarWaitingForm();
            new Frm_Report(ruta).ShowDialog();
        }

        private void Frm_FacturaCobro_Grid_Shown(object sender, EventArgs e)
        {
            Buscar();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code just clears the name, with no lookup and no alert.
            if (TxtCodCliente.Text == string.Empty) { TxtDesCliente.Text = string.Empty; return; }
            ConsultaCliente consulta = new ConsultaCliente();
            int codigo;
            // A code that is not a whole number, such as "12a", or that matches no client, goes to
            // the error branch; both fields are then cleared and focus returns, so a bad code
            // never stays in the filter.
            if (int.TryParse(TxtCodCliente.Text, out codigo) && consulta.Existe(codigo)) TxtDesCliente.Text = consulta.CargarFicha(codigo).NOMBRE;
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodCliente.Text = string.Empty;
                TxtDesCliente.Text = string.Empty;
                TxtCodCliente.Focus();
            }
        }

        private void gvCobros_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is no invoice to open.
            if (gvCobros.FocusedRowHandle < 0) return;
            string CodFactura = Convert.ToString(gvCobros.GetRowCellValue(gvCobros.FocusedRowHandle, "COD_FACTURA"));
            Frm_Cobro frm = new Frm_Cobro(CodFactura, Globals.Empresa_Activa, Globals.SerieFact_Activa);
            frm.ShowDialog();
            // The grid is reloaded after the modal payment dialog closes, so its collected and
            // pending amounts show any changes made there.
            Buscar();
        }
    }
}
