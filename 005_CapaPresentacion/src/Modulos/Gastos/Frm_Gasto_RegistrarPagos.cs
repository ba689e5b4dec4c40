/*
 * Lists unpaid payment dues of the active company between two dates and lets the user mark the
 * selected ones as paid. The search builds a filter dictionary for
 * ConsultaGastoVencimiento.ConsultaGrid, and the Shown event runs it once when the form opens.
 * Registering payments reloads each selected due by expense code, active company and due id. It
 * sets PAGADO to "S", saves the due, then searches again so the paid rows drop out of the list.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Registro de pagos: vencimientos sin pagar de la empresa activa entre dos fechas
    /// (ConsultaGastoVencimiento.ConsultaGrid con PAGADO "N"); los seleccionados se marcan pagados.
    /// </summary>
    public class Frm_Gasto_RegistrarPagos : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private SimpleButton BtBuscar;
        private GridControl GridVencimientos;
        private GridView gvVencimientos;
        private SimpleButton BtRegistrarPagos;
        private SimpleButton BtCerrar;

        public Frm_Gasto_RegistrarPagos()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // The range defaults to the first day of the current month through today.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;

            // Each i++ gives the next position (0 to 6), so adding a column only takes a new line
            // in the right place.
            int i = 0;
            Utilidades.AnadirColumna(gvVencimientos, "COD_GASTO", Utilidades.Traducir("tCodigo"), i++, 60);
            // This column has an empty caption but must be present, because BtRegistrarPagos_Click
            // reads ID_VENCIMIENTO from each row.
            Utilidades.AnadirColumna(gvVencimientos, "ID_VENCIMIENTO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumnaFecha(gvVencimientos, "FECHA", Utilidades.Traducir("tFecha"), i++, 90);
            Utilidades.AnadirColumna(gvVencimientos, "PROVEEDOR_NOMBRE", Utilidades.Traducir("tProveedor"), i++, 200);
            Utilidades.AnadirColumna(gvVencimientos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 200);
            Utilidades.AnadirColumna(gvVencimientos, "FORMA_PAGO", Utilidades.Traducir("tFormaPago"), i++, 120);
            Utilidades.AnadirColumnaImporte(gvVencimientos, "IMPORTE", Utilidades.Traducir("tImporte"), i++, 90);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.BtBuscar = new SimpleButton();
            this.GridVencimientos = new GridControl();
            this.gvVencimientos = new GridView();
            this.BtRegistrarPagos = new SimpleButton();
            this.BtCerrar = new SimpleButton();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(90, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(205, 15);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(270, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.BtBuscar.Location = new System.Drawing.Point(385, 9);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.GridVencimientos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridVencimientos.Location = new System.Drawing.Point(12, 45);
            this.GridVencimientos.MainView = this.gvVencimientos;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.Size = new System.Drawing.Size(776, 411);
            this.gvVencimientos.OptionsBehavior.Editable = false;
            this.gvVencimientos.OptionsSelection.MultiSelect = true;
            this.BtRegistrarPagos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtRegistrarPagos.Location = new System.Drawing.Point(578, 464);
            this.BtRegistrarPagos.Name = "BtRegistrarPagos";
            this.BtRegistrarPagos.Size = new System.Drawing.Size(110, 26);
            this.BtRegistrarPagos.Tag = "tRegistrarPagos";
            this.BtRegistrarPagos.Text = "Registrar pagos";
            this.BtRegistrarPagos.Click += new System.EventHandler(this.BtRegistrarPagos_Click);
            this.BtCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCerrar.Location = new System.Drawing.Point(698, 464);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(90, 26);
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "Cerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblFechaIni, this.TxtFechaIni, this.LblFechaFin, this.TxtFechaFin, this.BtBuscar, this.GridVencimientos, this.BtRegistrarPagos, this.BtCerrar });
            this.Name = "Frm_Gasto_RegistrarPagos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tRegistrarPagos";
            this.Text = "Registrar pagos";
            this.Shown += new System.EventHandler(this.BtBuscar_Click);
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);
            // The company and the "N" paid flag are always sent, so only unpaid dues of the active
            // company are asked for.
            Filtros.Add("PAGADO", "N");
            // An empty date box leaves its key out of the filters instead of sending a default
            // date.
            if (TxtFechaIni.Text.Length > 0) Filtros.Add("FECHA_MIN", TxtFechaIni.DateTime);
            if (TxtFechaFin.Text.Length > 0) Filtros.Add("FECHA_MAX", TxtFechaFin.DateTime);
            GridVencimientos.DataSource = new ConsultaGastoVencimiento().ConsultaGrid(Filtros);
        }

        private void BtRegistrarPagos_Click(object sender, EventArgs e)
        {
            int[] filas = gvVencimientos.GetSelectedRows();
            // With no rows selected, the method returns before asking for confirmation.
            if (filas.Length == 0) return;
            if (!Uc_MessageBox.Confirm("tRegistrarPagos", "MDeseaMarcarComoPagadosLosVencimientosSeleccionados")) return;

            ConsultaGastoVencimiento consulta = new ConsultaGastoVencimiento();
            foreach (int fila in filas)
            {
                // Negative row handles are not data rows and have no record to load, so they are
                // skipped.
                if (fila < 0) continue;
                // The full record is reloaded so that Update saves it with only PAGADO changed.
                // The company comes from Globals, the same value used to filter the list.
                GastoVencimiento vencimiento = consulta.CargarFicha(
                    Convert.ToInt32(gvVencimientos.GetRowCellValue(fila, "COD_GASTO")),
                    Globals.Empresa_Activa,
                    Convert.ToInt32(gvVencimientos.GetRowCellValue(fila, "ID_VENCIMIENTO")));
                vencimiento.PAGADO = "S";
                vencimiento.Update();
            }
            // The list is refreshed with the same filters; because it only asks for PAGADO "N",
            // the dues just marked no longer appear.
            BtBuscar_Click(sender, e);
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
