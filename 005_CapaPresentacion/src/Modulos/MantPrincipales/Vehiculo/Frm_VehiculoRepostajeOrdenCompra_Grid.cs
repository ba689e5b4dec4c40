/*
 * Shows purchase-order records in a paged grid whose rows come from
 * Capa_Negocio.ConsultaVehiculoRepostajeOrdenCompra, filtered by the values held in a separate
 * filter dialog and sorted and paged by the base form's fields. Two image columns are computed per
 * row from hidden columns. New, edit and delete act on one record and then refresh the grid.
 * Filter values move both ways between the grid's auto-filter row and the dialog. The Load handler
 * must create FrmFiltro before any data load, because every query reads FrmFiltro.Filtros.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Data;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars;


namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
	public partial class Frm_VehiculoRepostajeOrdenCompra_Grid : Base.Frm_Grid_MantGenerales
	{
		/// <summary>
		/// Holds the filters for every query; it stays null until the Load handler runs, so
		/// CargarDatos, MostrarFiltro or the filter sync methods called earlier would throw
		/// NullReferenceException.
		/// </summary>
		public Frm_Vehiculo_RepostajeOrdenCompra_Filtro FrmFiltro;

		public Frm_VehiculoRepostajeOrdenCompra_Grid()
		{
			InitializeComponent();
			this.Tag = "tOrdenesDeCompra";
			Utilidades.AplicarIdiomaFormulario(this);
			_columnaID = "COD_ORDEN_COMPRA";
			// These four columns are the same ones Base_AsignarFiltros and Base_RecuperarFiltros
			// copy to and from the filter dialog.
			this.ColumnasFiltrables = new List<string>() { "COD_ORDEN_COMPRA", "COD_VEHICULO", "COD_CONDUCTOR", "FECHA_HORA" };
			this.Load += Frm_VehiculoRepostajeOrdenCompra_Grid_Load;
			this.KeyDown += Frm_VehiculoRepostajeOrdenCompra_Grid_KeyDown;

			AnadirGrupo("UTILIDADES", "tUtilidades", 0);
			// The last argument matches the name of the public Imprimir method below.
			AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
		}

		private void Frm_VehiculoRepostajeOrdenCompra_Grid_Load(object sender, EventArgs e)
		{
			panel.BtAnterior.Visible = true;
			panel.BtSiguiente.Visible = true;
			panel.BtFiltro.Visible = true;
			panel.LblNumRegistros.Visible = true;
			// Created before CargarDatos because CargarDatos passes FrmFiltro.Filtros to both the
			// count and the page query.
			FrmFiltro = new Frm_Vehiculo_RepostajeOrdenCompra_Filtro();
			CargarDatos();
		}

		protected override void Base_Inicializar_gvConsulta()
		{
			this.gvConsulta.OptionsView.ColumnAutoWidth = true;

			// Hidden columns with no caption or width; their values are read per row by
			// gvConsulta_CustomUnboundColumnData to choose the image for each row.
			Utilidades.AnadirColumna(this.gvConsulta, "COD_VEHICULO_REPOSTAJE", "", 0, 0, false);
			Utilidades.AnadirColumna(this.gvConsulta, "ANULADO", "", 0, 0, false);

			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_ANULADO", Utilidades.Traducir("tAnulado"), 0, 20);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_REPOSTAJE", Utilidades.Traducir("tRepostaje"), 1, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "COD_ORDEN_COMPRA", Utilidades.Traducir("tCodigo"), 1, 1);
			Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), 1, 50);
			Utilidades.AnadirColumna(this.gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 2, 50);
			Utilidades.AnadirColumna(this.gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 50);
			Utilidades.AnadirColumna(this.gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 4, 50);
			Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 5, 50);
			Utilidades.AnadirColumnaImporte(this.gvConsulta, "KMS", Utilidades.Traducir("tKms"), 6, 143);
			Utilidades.AnadirColumna(this.gvConsulta, "TIPO_CARGA", Utilidades.Traducir("tTipo"), 11, 50);
			Utilidades.AnadirColumna(this.gvConsulta, "PROVEEDOR_NOMBRE", Utilidades.Traducir("tProveedor"), 12, 100);

			// Supplies the cell values for the two image columns, IMG_ANULADO and IMG_REPOSTAJE.
			this.gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvConsulta_CustomUnboundColumnData);
		}
		/// <summary>
		/// An image is set only when its condition holds; otherwise e.Value stays unset and the
		/// cell shows nothing. For example, a DBNull COD_VEHICULO_REPOSTAJE converts to an empty
		/// string, so that row gets no repostaje image.
		/// </summary>
		private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName == "IMG_REPOSTAJE")
			{
				object valRep = this.gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_VEHICULO_REPOSTAJE");
				if (Convert.ToString(valRep).Length > 0)
				{
					e.Value = this.ImgEstados.Images[20];
				}
			}
			else if (e.Column.FieldName == "IMG_ANULADO")
			{
				object valAnulado = this.gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ANULADO");
				// The DBNull test must come first, because Convert.ToBoolean throws on
				// DBNull.Value; a value of "True" short-circuits before the conversion is reached.
				if (valAnulado != System.DBNull.Value && (Convert.ToString(valAnulado) == "True" || Convert.ToBoolean(valAnulado)))
				{
					e.Value = this.ImgEstados.Images[10];
				}
			}
		}

		protected override void Base_Nuevo()
		{
			Frm_VehiculoRepostajeOrdenCompra frm = new Frm_VehiculoRepostajeOrdenCompra();
			frm.ShowDialog();
			// The code is read after the dialog closes and stored before Refrescar and
			// PosicionarRegistro, so the positioning step uses the new order's code.
			_RegistroActual = frm.CodOrdenCompra;
			Refrescar();
			PosicionarRegistro();
		}

		protected override void Base_AbrirFicha()
		{
			int[] indices = this.gvConsulta.GetSelectedRows();
			// Requires exactly one selected row and rejects the auto-filter row, since its handle
			// can be selected but holds no record.
			if (indices.Length != 1 || indices[0] == GridControl.AutoFilterRowHandle) return;
			int iCod = Convert.ToInt32(gvConsulta.GetRowCellValue(indices[0], "COD_ORDEN_COMPRA"));
			Frm_VehiculoRepostajeOrdenCompra frm = new Frm_VehiculoRepostajeOrdenCompra(iCod);
			frm.ShowDialog();
			_RegistroActual = iCod;
			Refrescar();
			PosicionarRegistro();
		}

		protected override void Base_Eliminar()
		{
            // Deletion runs only when SoyMaquinaDesarrollo returns true; on any other machine it
            // shows an "option not available" alert instead.
            if (Utilidades.SoyMaquinaDesarrollo())
            {

                int[] indices = this.gvConsulta.GetSelectedRows();
				if (indices.Length != 1 || indices[0] == GridControl.AutoFilterRowHandle) return;
				int iCod = Convert.ToInt32(gvConsulta.GetRowCellValue(indices[0], "COD_ORDEN_COMPRA"));

				Capa_Negocio.VehiculoRepostajeOrdenCompra oVehiculoRepostajeOrdenCompra = new Capa_Negocio.VehiculoRepostajeOrdenCompra();
				oVehiculoRepostajeOrdenCompra.COD_ORDEN_COMPRA = iCod;

				int iResultado = oVehiculoRepostajeOrdenCompra.Delete();
				// Delete returns -1 when the record cannot be removed and 1 on success, and only
				// success refreshes the grid; any other value shows nothing.
				if (iResultado == -1) //Imposible eliminar
				{
					Mostrar_Mensaje_Imposible_Eliminar_Registro();
				}
				else if (iResultado == 1)
				{
					Mostrar_Mensaje_Registro_Eliminado();
					Refrescar();
				}

			}
			else
			{
                Uc_MessageBox.Alert("tAtencion", "MOpcionNoDisponible", Uc_MessageBox.Tipo.Error);
			}


		}

		protected override void CargarDatos()
		{
			Capa_Negocio.ConsultaVehiculoRepostajeOrdenCompra oVehiculoRepostajeOrdenCompra = new Capa_Negocio.ConsultaVehiculoRepostajeOrdenCompra();
			// The count and the page query use the same filters, so the record count matches the
			// rows that can be paged through with iOffset and iBloqueRegistros.
			iNumRegistros = oVehiculoRepostajeOrdenCompra.ContarRegistros(FrmFiltro.Filtros);
			DataTable dt = oVehiculoRepostajeOrdenCompra.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
			gridControl.DataSource = dt;
		}

		protected override void MostrarFiltro()
		{
            FrmFiltro.ShowDialog();

			// Only Aceptar resets to the first page, reloads the data and copies the dialog values
			// back into the auto-filter row; closing any other way leaves the grid as it was.
			if (FrmFiltro.estadoCierre == (int)EstadoCerrarFormulario.Aceptar)
			{
				iOffset = 0;
				CargarDatos();
				Base_RecuperarFiltros();
			}
		}
		//Función llamada al agregar o modificar un filtro
		protected override void Base_AsignarFiltros(string Columna, object Valor)
		{
			int iRow = GridControl.AutoFilterRowHandle;
			int iNumero;
			DateTime dFecha = DateTime.Now;
			string sValor = Convert.ToString(Valor);

			if (Columna == "COD_ORDEN_COMPRA")
			{
				// An empty or integer value is copied to the dialog. Anything else, for example
				// "12a", shows an error and clears the filter cell while the dialog text stays
				// unchanged.
				if (sValor.Length == 0 || int.TryParse(sValor, out iNumero))
				{
					FrmFiltro.TxtCodigo.Text = sValor;
				}
				else if (sValor.Length > 0)
				{
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
					gvConsulta.SetRowCellValue(iRow, "COD_ORDEN_COMPRA", string.Empty);
				}

			}
			else if (Columna == "COD_VEHICULO")
			{

				if (sValor.Length == 0 || int.TryParse(sValor, out iNumero))
				{
					FrmFiltro.TxtCodVehiculo.Text = sValor;
				}
				else if (sValor.Length > 0)
				{
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
					gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);
				}

			}
			else if (Columna == "COD_CONDUCTOR")
			{
				if (sValor.Length == 0 || int.TryParse(sValor, out iNumero))
				{
					FrmFiltro.TxtCodConductor.Text = sValor;
				}
				else if (sValor.Length > 0)
				{
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
					gvConsulta.SetRowCellValue(iRow, "COD_CONDUCTOR", string.Empty);
				}

			}
			else if (Columna == "FECHA_HORA")
			{
				// An empty value clears both dates so no date filter applies.
				if (sValor.Length == 0)
				{
					FrmFiltro.TxtFechaIni.EditValue = null;
					FrmFiltro.TxtFechaFin.EditValue = null;
				}
				else if (DateTime.TryParse(sValor, out dFecha))
				{
					FrmFiltro.TxtFechaIni.DateTime = dFecha;
					FrmFiltro.TxtFechaFin.DateTime = dFecha;
				}
				else if (sValor.Length > 0)
				{
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
					gvConsulta.SetRowCellValue(iRow, "FECHA_HORA", string.Empty);
				}
			}

			// The dialog recounts after every call, including when the value was rejected and the
			// cell was cleared.
			FrmFiltro.ContarRegistros();
		}
		protected override void Base_RecuperarFiltros()
		{
			int iRow = GridControl.AutoFilterRowHandle;
			if (FrmFiltro.TxtCodigo.Text.Length > 0)
			{
				gvConsulta.SetRowCellValue(iRow, "COD_ORDEN_COMPRA", FrmFiltro.TxtCodigo.Text);
			}
			else gvConsulta.SetRowCellValue(iRow, "COD_ORDEN_COMPRA", string.Empty);

			if (FrmFiltro.TxtCodVehiculo.Text.Length > 0)
			{
				gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", FrmFiltro.TxtCodVehiculo.Text);
			}
			else gvConsulta.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);

			if (FrmFiltro.TxtCodConductor.Text.Length > 0)
			{
				gvConsulta.SetRowCellValue(iRow, "COD_CONDUCTOR", FrmFiltro.TxtCodConductor.Text);
			}
			else gvConsulta.SetRowCellValue(iRow, "COD_CONDUCTOR", string.Empty);

			// When the start and end dates are equal, the start date's text is shown; a real range
			// cannot fit in one cell, so it leaves the cell empty.
			if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime)
			{
				gvConsulta.SetRowCellValue(iRow, "FECHA_HORA", FrmFiltro.TxtFechaIni.Text);
			}
			else gvConsulta.SetRowCellValue(iRow, "FECHA_HORA", string.Empty);
		}
		private void Frm_VehiculoRepostajeOrdenCompra_Grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3) MostrarFiltro();
		}
		public void Imprimir()
		{
			Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
			frm.ShowDialog();
			// Cancelling the annotation dialog stops the print before the waiting form is shown or
			// any query runs.
			if (frm.cancelado) return;
			string sAnotacion = frm.texto;


			Utilidades.MostrarWaitingForm();

			Capa_Presentacion.Reports.Impresion oImpresion = new Reports.Impresion();

			// Unlike CargarDatos, this query uses offset 0 and int.MaxValue as the block size, so
			// the report holds every filtered row in the current sort order, not just the visible
			// page.
			DataTable dtDatos = new Capa_Negocio.ConsultaVehiculoRepostajeOrdenCompra().ConsultaGrid(FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, int.MaxValue);

			// Comma-separated field:translation-key pairs choose the report columns;
			// PROVEEDOR_NOMBRE and the image columns are left out.
			string sCamposMostrarRecibido = "COD_VEHICULO:tCodigoVehiculo,MATRICULA:tMatricula,COD_CONDUCTOR:tConductor,NOMBRE:tNombre,FECHA_HORA:tFecha,KMS:tKms,TIPO_CARGA:tTipo";

			string sRutaReport = oImpresion.ImpresionDataTable(dtDatos, Utilidades.Traducir("tOrdenesDeCompra"), sCamposMostrarRecibido, "FECHA_HORA", string.Empty, string.Empty, sAnotacion);
			Utilidades.CerrarWaitingForm();
			// Opens the report file at the path returned by ImpresionDataTable, after the waiting
			// form has been closed.
			Frm_Report frmImp = new Frm_Report(sRutaReport);
			frmImp.ShowDialog();
		}
	}
}
