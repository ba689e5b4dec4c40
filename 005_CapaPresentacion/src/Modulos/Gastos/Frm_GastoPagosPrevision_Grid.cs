/*
 * Lists expense payment due dates for the active company and lets the user open, export or print
 * them. CargarDatos builds a filter dictionary from the header controls (hide-paid box, date
 * range, supplier) and calls ConsultaGastoVencimiento.ConsultaGrid. It then adds a DESC_PAGADO
 * text column, sums IMPORTE and binds the table to gvPagos. The grid columns are all created in
 * the constructor, and the PAGADO_IMG column is filled per row by an unbound-data handler.
 * Double-clicking a row opens Frm_Gasto modally, then reloads the grid and refocuses the same
 * expense.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
	public partial class Frm_GastoPagosPrevision_Grid : DevExpress.XtraEditors.XtraForm
	{
		public Frm_GastoPagosPrevision_Grid()
		{
			Frm_Inicializar_form();
		}

		private void Frm_Inicializar_form()
		{
			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);
			Utilidades.AplicarMascaraFecha(TxtFechaIni);
			Utilidades.AplicarMascaraFecha(TxtFechaFin);
			Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
			Utilidades.AplicarMascaraImporte(TxtTotal);			
			Utilidades.BloquearTxt(TxtDesProveedor);
			Utilidades.BloquearTxt(TxtNumPagos);
			Utilidades.BloquearTxt(TxtTotal);

			// i gives each column its position in order. PAGADO and COD_EMPRESA are the fields
			// read later by the image handler and by GridPagos_AbrirFicha.
			int i = 0;
			Utilidades.AnadirColumna(gvPagos, "PAGADO", string.Empty, i++, 1, false);
			Utilidades.AnadirColumna(gvPagos, "COD_EMPRESA", string.Empty, i++, 0, false);

			Utilidades.AnadirColumnaImagen(gvPagos, "PAGADO_IMG", Utilidades.Traducir("tPagado"), i++, 20);
			Utilidades.AnadirColumna(gvPagos, "COD_GASTO", Utilidades.Traducir("tCodigo"), i++, 170);
			Utilidades.AnadirColumna(gvPagos, "DESCRIPCION", Utilidades.Traducir("tGasto"), i++, 170);
			Utilidades.AnadirColumnaFecha(gvPagos, "FACTURA_FECHA", Utilidades.Traducir("tFechaGasto"), i++, 170);
			Utilidades.AnadirColumna(gvPagos, "PROVEEDOR_NOMBRE", Utilidades.Traducir("tProveedor"), i++, 300);			
			Utilidades.AnadirColumnaFecha(gvPagos, "FECHA", Utilidades.Traducir("tFechaPago"), i++, 100);
			Utilidades.AnadirColumnaImporte(gvPagos, "IMPORTE", Utilidades.Traducir("tImporte"), i++, 130);
			Utilidades.AnadirColumna(gvPagos, "FORMA_PAGO", Utilidades.Traducir("tFormaPago"), i++, 130);
			Utilidades.AnadirColumna(gvPagos, "BANCO", Utilidades.Traducir("tCuentaBancaria"), i++, 130);
			// DESC_PAGADO gets its values only in CargarDatos, and BtExportar_Click makes it
			// visible during export.
			Utilidades.AnadirColumna(gvPagos, "DESC_PAGADO", Utilidades.Traducir("tPagado"), i++, 1, false);


			// The handler attaches to gvPagos even though its name says Cobros.
			gvPagos.CustomUnboundColumnData += gvCobros_CustomUnboundColumnData;
		}

		private void gvCobros_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// Matching is by column Name, not FieldName, so it depends on the name
			// AnadirColumnaImagen gives the image column.
			if (e.Column.Name == "colPAGADO_IMG")
			{
				// Convert.ToString turns DBNull into an empty string. Only "S" shows the pagado
				// image; "N", empty and any other value show pendiente.
				string value = Convert.ToString(gvPagos.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
				if (value == "N")
					e.Value = ImgPagado.Images["pendiente"];
				else if (value == "S")
					e.Value = ImgPagado.Images["pagado"];
				else e.Value = ImgPagado.Images["pendiente"];
			}
		}
		private void Frm_GastoPagosPrevision_Grid_Load(object sender, EventArgs e)
		{
			// The default range is today to 30 days ahead; nothing loads until Buscar is pressed.
			TxtFechaIni.DateTime = DateTime.Today;
			TxtFechaFin.DateTime = DateTime.Today.AddDays(30);		
		}

		private void GridPagos_AbrirFicha()
		{
			// The form acts only when exactly one row is selected. Negative handles, such as group
			// rows, are skipped by the check below.
			if (gvPagos.SelectedRowsCount == 1)
			{
				int[] SelectedRow;
				SelectedRow = gvPagos.GetSelectedRows();

				if (SelectedRow[0] > -1)
				{
					int COD_GASTO = Convert.ToInt32(gvPagos.GetRowCellValue(SelectedRow[0], "COD_GASTO"));
					int COD_EMPRESA = Convert.ToInt32(gvPagos.GetRowCellValue(SelectedRow[0], "COD_EMPRESA"));

					Frm_Gasto Ficha = new Frm_Gasto(COD_GASTO,COD_EMPRESA);
					Ficha.ShowDialog();
					// The grid is reloaded so edits made in the dialog appear. Because the reload
					// rebinds the data, the row is found again by COD_GASTO instead of by its old
					// handle.
					CargarDatos();
					PosicionaRegistro(COD_GASTO);
				}
			}
		}

		private void PosicionaRegistro(int COD_GASTO)
		{
			int row = gvPagos.LocateByValue("COD_GASTO", COD_GASTO);
			// LocateByValue returns Int32.MinValue when no row matches, for example when the
			// edited expense was paid and hide-paid is checked. Focus is then left unchanged.
			if (row != System.Int32.MinValue)
			{
				gvPagos.FocusedRowHandle = row;
				gvPagos.Focus();

			}
		}

		private void GridPagos_DoubleClick(object sender, EventArgs e)
		{
			GridPagos_AbrirFicha();
		}

		private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
				Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR_ALL");
		}

		private void TxtCodProveedor_Leave(object sender, EventArgs e)
		{
			if (TxtCodProveedor.Text.Length > 0)
			{
				// Convert.ToInt32 relies on the numeric mask set in Frm_Inicializar_form to keep
				// the text numeric. An unknown supplier code clears both boxes after the alert.
				int PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);
				ConsultaProveedor objConsultaProveedor = new ConsultaProveedor();
				if (objConsultaProveedor.Existe(PROVEEDOR))
				{
					TxtDesProveedor.Text = objConsultaProveedor.CargarFicha(PROVEEDOR).NOMBRE;
				}
				else
				{
					Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
					TxtDesProveedor.Text = string.Empty;
					TxtCodProveedor.Text = string.Empty;
				}
			}
			else
				TxtDesProveedor.Text = string.Empty;
		}
		private void BtBuscarProveedor_Click(object sender, EventArgs e)
		{
			Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR_ALL");
		}

		private void BtBuscar_Click(object sender, EventArgs e)
		{
			CargarDatos();
		}

		private void CargarDatos()
		{
			Utilidades.MostrarWaitingForm();

			Dictionary<string, object> Parametros = new Dictionary<string, object>();
			Parametros.Add("COD_EMPRESA", Globals.Empresa_Activa);

			// PAGADO = "N" is sent only when the box is checked; unchecked, paid and unpaid rows
			// both return.
			if (ChkOcultarCobradas.Checked)
				Parametros.Add("PAGADO", "N");
			
			// Each bound is added only when its editor has text, so clearing a date or the
			// supplier drops that filter.
			if (TxtFechaIni.Text.ToString().Length > 0)
				Parametros.Add("FECHA_MIN", TxtFechaIni.DateTime);
			if (TxtFechaFin.Text.ToString().Length > 0)
				Parametros.Add("FECHA_MAX", TxtFechaFin.DateTime);			
			if (TxtCodProveedor.Text.ToString().Length > 0)
				Parametros.Add("COD_PROVEEDOR",Convert.ToInt32( TxtCodProveedor.Text));

			ConsultaGastoVencimiento cp = new ConsultaGastoVencimiento();
			DataTable dt = cp.ConsultaGrid(Parametros);

			// Rows whose PAGADO is neither N nor S keep DBNull in DESC_PAGADO.
			dt.Columns.Add("DESC_PAGADO",typeof(string));
			decimal Total = 0;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				string Pagado = Convert.ToString(dt.Rows[i]["PAGADO"]);
				if (Pagado == "N")
					dt.Rows[i]["DESC_PAGADO"] = Utilidades.Traducir("tNo");
				if (Pagado == "S")
					dt.Rows[i]["DESC_PAGADO"] = Utilidades.Traducir("tSi");

				// Null amounts are skipped, so 100.50, 20 and a null give a Total of 120.50.
				if (dt.Rows[i]["IMPORTE"] != DBNull.Value)
					Total += Convert.ToDecimal(dt.Rows[i]["IMPORTE"]);
			}

				GridPagos.DataSource = dt;
	
			// The count comes from the view after binding, while the total comes from every table
			// row.
			TxtNumPagos.Text = Convert.ToString(gvPagos.RowCount);
			TxtTotal.Text = Convert.ToString(Total);

			Utilidades.CerrarWaitingForm();
		}


		private void BtExportar_Click(object sender, EventArgs e)
		{
			if (gvPagos.RowCount == 0) return;

			// Exported output carries the DESC_PAGADO text in place of the image column; both
			// columns are restored once the export dialog closes.
			gvPagos.Columns["PAGADO_IMG"].Visible= false;
			gvPagos.Columns["DESC_PAGADO"].Visible = true;

			Frm_Exportar f = new Frm_Exportar(GridPagos, Text);
			f.ShowDialog();


			gvPagos.Columns["PAGADO_IMG"].Visible = true;
			gvPagos.Columns["DESC_PAGADO"].Visible = false;

		}

		private void BtImprimir_Click(object sender, EventArgs e)
		{
			if (gvPagos.RowCount == 0) return;

			Frm_AnotacionesImpDatatables f = new Frm_AnotacionesImpDatatables();
			f.ShowDialog();
			// Cancelling the annotations dialog stops printing; otherwise its text goes into the
			// report as additional notes.
			if (f.cancelado) return;

			string anotacionesAdicionales = f.texto;

			Utilidades.MostrarWaitingForm();
			Impresion imp = new Impresion();
			DataTable vtasConf = GridPagos.DataSource as DataTable;
			// Columns is a comma-separated list of FIELD:translation-key pairs; the file name
			// returned by ImpresionDataTable is opened in Frm_Report.
			string Columnas = "COD_GASTO:tCodigo,DESCRIPCION:tGasto,FACTURA_FECHA:tFechaGasto,PROVEEDOR_NOMBRE:tProveedor,FECHA:tFechaPago,IMPORTE:tImporte,DESC_PAGADO:tPagado";

			string nombreFichero = imp.ImpresionDataTable(vtasConf,Utilidades.Traducir("tPrevisionPagos"), Columnas,string.Empty,string.Empty,string.Empty,anotacionesAdicionales);
			Utilidades.CerrarWaitingForm();
			Frm_Report report = new Frm_Report(nombreFichero);
			report.ShowDialog();
		}
	}
}
