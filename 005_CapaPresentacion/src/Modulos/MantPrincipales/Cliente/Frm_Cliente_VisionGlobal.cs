/*
 * Shows one customer's services, quotes and invoices in three paged, read-only grids, each tab
 * visible only when the logged-in user holds the matching permission. The constructor builds the
 * grid columns and three filter dialogs scoped to the customer, and Load fills the first permitted
 * tab. Every reload goes through LoadServicios, LoadPresupuestos or LoadFacturas, which share one
 * set of paging fields (iOffset, iBloqueRegistros, iNumTotalRegistros) and one sort state
 * (campoOrden, dirOrden, camposOrden). Paging, filtering, tab clicks and header clicks all change
 * that shared state and then call the load method for the selected tab. Double-clicking a row
 * opens its detail form modally.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Comercial;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
	public partial class Frm_Cliente_VisionGlobal : XtraForm
	{
		/// <summary>
		/// Customer whose records are listed; it is passed to each filter dialog's constructor.
		/// </summary>
		private int CodCliente;
		/// <summary>
		/// The three filter dialogs are created once and reused, so their Filtros persist between
		/// openings; each load method reads Filtros from its own dialog.
		/// </summary>
		private Frm_DiscrecionalFiltro FrmFiltroServicios;
		private Frm_Presupuesto_Filtro FrmFiltroPresupuestos;
		private Frm_Factura_Filtro FrmFiltroFacturas;
		/// <summary>
		/// Top panel whose buttons drive paging and the filter dialog, and whose label shows the
		/// current row range.
		/// </summary>
		protected Base.Pnl_Acciones panel;
		/// <summary>
		/// Page size. It is both the step for the previous and next buttons and the row count
		/// requested from each query.
		/// </summary>
		public int iBloqueRegistros = 50;
		/// <summary>
		/// Zero-based index of the first row on the current page. It is reset to 0 on a tab click
		/// or an accepted filter, and kept when re-sorting.
		/// </summary>
		public int iOffset = 0;
		public int iNumRegistros = 0;
		/// <summary>
		/// Total row count from the matching Contar query with the same filters; it decides whether
		/// the next button is enabled.
		/// </summary>
		public int iNumTotalRegistros;
		/// <summary>
		/// Current sort field and direction ("ASC" or "DESC"), with empty meaning no field chosen.
		/// The three tabs share them, and TabControl_Click clears both.
		/// </summary>
		public string campoOrden = string.Empty;
		public string dirOrden = string.Empty;
		/// <summary>
		/// Fields the current tab may be sorted by, refilled by each load method. Until the first
		/// load the list is empty, so the MouseDown handlers ignore header clicks.
		/// </summary>
		public List<string> camposOrden = new List<string>();

		public Frm_Cliente_VisionGlobal(int CodCliente)
		{

			InitializeComponent();
			// Runs after InitializeComponent so that the controls it works on already exist.
			Utilidades.AplicarIdiomaFormulario(this);

			this.CodCliente = CodCliente;

			// Each dialog gets the customer code, so its Filtros is what limits each grid to this
			// customer.
			FrmFiltroServicios = new Frm_DiscrecionalFiltro(this.CodCliente);
			FrmFiltroPresupuestos = new Frm_Presupuesto_Filtro(this.CodCliente);
			FrmFiltroFacturas = new Frm_Factura_Filtro(this.CodCliente);
			// Removes the COD_EMPRESA entry from the invoice filter, so invoices are not limited
			// by that key. This is why a company column may be added below and why AbrirFactura
			// checks the row's company before opening it.
			FrmFiltroFacturas.Filtros.Remove("COD_EMPRESA");

			#region PANEL

			panel = new Base.Pnl_Acciones();
			panel.Dock = DockStyle.Top;
			panel.Parent = this;
			panel.Visible = true;

			// Only the paging buttons are shown; the action buttons stay hidden.
			panel.BotoneraPaginacionVisible(true);
			panel.BotoneraAccionesVisible(false);

			panel.BringToFront();

			GridServicios.BringToFront();

			panel.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
			panel.BtAnterior.Click += new EventHandler(BtAnterior_Click);
			panel.BtFiltro.Click += new EventHandler(BtFiltro_Click);
			#endregion

			// WinForms docks controls from the back of the z-order to the front. Bringing the
			// fill-docked tab control to the front makes it dock last, so it fills the space left
			// below the top-docked panel instead of lying under it.
			TabControl.BringToFront();

			#region SERVICIOS
			// The designer turns the auto-filter row on; it is turned off here, and filtering goes
			// through the filter dialog opened by BtFiltro or F3.
			gvServicios.OptionsView.ShowAutoFilterRow = false;



			// V, C and F are image columns whose pictures come from
			// gvServicios_CustomUnboundColumnData. That handler shows the tick when MATRICULA,
			// CONDUCTOR or COD_FACTURA is non-empty.
			Utilidades.AnadirColumnaImagen(gvServicios, "V", Utilidades.Traducir("tVColumna"), 0, 10);
			Utilidades.AnadirColumnaImagen(gvServicios, "C", Utilidades.Traducir("tCColumna"), 1, 10);
			Utilidades.AnadirColumnaImagen(gvServicios, "F", Utilidades.Traducir("tFColumna"), 3, 10);


			Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 4, 45);
			// Hidden (width 1, not visible), but AbrirServicio reads it to open the service with
			// its series.
			Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tCodigo"), 5, 1, false);
			Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 6, 80);
			Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 7, 50);
			Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 8, 80);
			Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 9, 50);
			Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 12, 300);
			Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 13, 80);
			// TOTAL is added only for users allowed to see traffic prices, so later code must not
			// assume gvServicios has a TOTAL column.
			if (Utilidades.PuedoVerPreciosTrafico())
			{
				Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 14, 60);
			}
			Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 15, 55);
			Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tVehiculo"), 16, 55);
			Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), 17, 65);
			Utilidades.AnadirColumnaImagen(gvServicios, "IMGEXPEDIENTE", Utilidades.Traducir("tExpediente"), 18, 10);
			Utilidades.AnadirColumna(gvServicios, "NUM_EXPEDIENTE", Utilidades.Traducir("tExpediente"), 19, 80);
			// The expedient description header joins two translated words with a space.
			String final = Utilidades.Traducir("tDescripcion") + " " + Utilidades.Traducir("tExpediente");
			Utilidades.AnadirColumna(gvServicios, "DESC_EXPEDIENTE", final, 20, 180);
			Utilidades.AnadirColumna(gvServicios, "COD_FACTURA", Utilidades.Traducir("tNumFactura"), 21, 100);
			// These hidden columns carry row values that are not shown.
			Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", "", 18, 1, false);
			Utilidades.AnadirColumna(gvServicios, "ESTADO", "", 19, 1, false);
			Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", "", 20, 1, false);
			Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", "", 21, 1, false);
			Utilidades.AnadirColumna(gvServicios, "COD_EXPEDIENTE", "", 1, 1, false);


			// Header clicks are handled by gvServicios_MouseDown, which re-queries with a sort
			// field rather than sorting only the loaded page.
			Utilidades.DeshabilitarOrdenacion(gvServicios);

			gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
			gvServicios.MouseDown += new MouseEventHandler(gvServicios_MouseDown);
			#endregion


			#region PRESUPUESTO
			gvPresupuestos.OptionsView.ShowAutoFilterRow = false;


			// Hidden ESTADO column; its code chooses the picture shown in the IMGESTADO column.
			Utilidades.AnadirColumna(gvPresupuestos, "ESTADO", Utilidades.Traducir("tVacio"), 2, 10, false, false);
			Utilidades.AnadirColumna(gvPresupuestos, "COD_PRESUPUESTO", Utilidades.Traducir("tCodigo"), 0, 45);
			Utilidades.AnadirColumnaFecha(gvPresupuestos, "FECHA_ALTA", Utilidades.Traducir("tFechaAlta"), 0, 70);
			Utilidades.AnadirColumnaImagen(gvPresupuestos, "IMGESTADO", Utilidades.Traducir("tEstado"), 0, 20);
			Utilidades.AnadirColumna(gvPresupuestos, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 0, 300, true, true);
			Utilidades.AnadirColumna(gvPresupuestos, "CLI_TELEFONO_1", Utilidades.Traducir("tTelefono"), 0, 165, true, true);
			Utilidades.AnadirColumna(gvPresupuestos, "CLI_E_MAIL", Utilidades.Traducir("tMail"), 0, 260, true, true);
			Utilidades.AnadirColumna(gvPresupuestos, "ATENCION", Utilidades.Traducir("tAtencion"), 0, 250);
			Utilidades.AnadirColumna(gvPresupuestos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 0, 250);
			Utilidades.AnadirColumna(gvPresupuestos, "ANOTACIONES", Utilidades.Traducir("tAnotaciones"), 0, 250);
			Utilidades.AnadirColumna(gvPresupuestos, "TOTAL", Utilidades.Traducir("tTotal"), 0, 250);
			gvPresupuestos.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvPresupuestos_CustomUnboundColumnData);
			gvPresupuestos.MouseDown += new MouseEventHandler(gvPresupuestos_MouseDown);

			Utilidades.DeshabilitarOrdenacion(gvPresupuestos);
			#endregion

			#region FACTURAS

			gvFacturas.OptionsView.ShowAutoFilterRow = false;

			// Hidden invoice columns that hold values for the image columns next to them.
			Utilidades.AnadirColumna(gvFacturas, "IMPORTE_PAGADO", "", 0, 1, false);
			Utilidades.AnadirColumnaImagen(gvFacturas, "PAGADO_IMG", Utilidades.Traducir("tPagado"), 0, 20);
			Utilidades.AnadirColumna(gvFacturas, "CONTABILIZADO", "", 0, 1, false);
			Utilidades.AnadirColumnaImagen(gvFacturas, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), 0, 20);
			Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_RELACIONADA", "", 0, 1, false);
			Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_ABONO", "", 0, 1, false);
			Utilidades.AnadirColumna(gvFacturas, "FECHA_ENVIO", "", 0, 0, false);
			//visible
			Utilidades.AnadirColumnaImagen(gvFacturas, "ABONO_IMG", Utilidades.Traducir("tAbono"), 1, 20);
			Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("Factura"), 10, 150);
			Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), 20, 90);
			Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), 30, 20);
			Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 40, 90);
			Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 50, 400);
			// The company name column is added only when the company query returns more than one
			// row. With a single row every invoice would show the same name.
			DataTable miDataTable = new ConsultaEmpresa().ConsultaGrid();
			if (miDataTable.Rows.Count > 1) Utilidades.AnadirColumna(gvFacturas, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), 50, 150);
			Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 60, 100);
			Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 70, 100);
			Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), 80, 100);
			Utilidades.AnadirColumnaImporte(gvFacturas, "ANOTACIONES", Utilidades.Traducir("tNotas"), 90, 300);
			gvFacturas.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvFacturas_CustomUnboundColumnData);
			gvFacturas.MouseDown += new MouseEventHandler(gvFacturas_MouseDown);

			Utilidades.DeshabilitarOrdenacion(gvFacturas);

			#endregion
		}


		#region GRID FACTURAS


		/// <summary>
		/// Hit-tests the press. On a column header it re-sorts, but only once a load has filled
		/// camposOrden. Anywhere else a double click (e.Clicks == 2) opens the selected invoice.
		/// </summary>
		private void gvFacturas_MouseDown(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
			if (info.InColumn)
			{
				if (camposOrden.Count > 0) OrdenarFacturas(info);
			}
			else
			{
				if (e.Clicks == 2) AbrirFactura();
			}
		}
		/// <summary>
		/// Supplies pictures for the unbound image columns. Each branch matches the column by name
		/// and reads the row's source values through ListSourceRowIndex.
		/// </summary>
		void gvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			//LA IMAGEN ROJO,NARANJA,VERDE CORRESPONDIENTE AL ESTADO DEL PAGO
			if (e.Column.Name == "colPAGADO_IMG")
			{
				// PAGADO "N" maps to imgVarias index 10, "S" to 8 and "P" to 9. Any other value,
				// including empty, leaves the cell blank.
				string imgPagado = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
				if (imgPagado == "N")
					e.Value = imgVarias.Images[10];
				else if (imgPagado == "S")
					e.Value = imgVarias.Images[8];
				else if (imgPagado == "P")
					e.Value = imgVarias.Images[9];
			}
			//LA IMAGEN DE CONTABILIZADO (ESTA NO CAMBIA DE COLOR PERO DA A ENTENDER QUE YA SE HA CONTABILIZADO)
			if (e.Column.Name == "colCONTABILIZADO_IMG")
			{
				// Only the exact value "S" shows the picture; any other value leaves the cell
				// blank.
				object img = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
				if (img.ToString() == "S")
					e.Value = ImgContabilizado.Images[0];
			}
			//IMAGEN QUE INDIQUE QUE SI QUE COMO QUE HA SIDO ABONADA O QUE SE TRATA DE UN ABONO DE UNA YA ESISTENTE
			if (e.Column.Name == "colABONO_IMG")
			{
				// When both codes are set, the second assignment wins. A row with
				// COD_FACTURA_ABONO "A1" and COD_FACTURA_RELACIONADA "R1" therefore shows index
				// 13, not 12.
				string img = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_ABONO"));
				string otro = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_RELACIONADA"));
				if (img != string.Empty)
					e.Value = imgVarias.Images[12];
				if (otro != string.Empty)
					e.Value = imgVarias.Images[13];
			}
			else if (e.Column.Name == "colIMG_ENVIADO")
			{
				// Convert.ToString turns DBNull and null into an empty string, so any stored send
				// date shows imgVarias index 19.
				object img = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_ENVIO");
				if (Convert.ToString(img) != string.Empty)
				{
					e.Value = imgVarias.Images[19];
				}
			}
		}



		#endregion
		#region GRID PRESUPUESTOS
		/// <summary>
		/// Same pattern as the invoice grid: a header click re-sorts and a double click elsewhere
		/// opens the selected quote.
		/// </summary>
		private void gvPresupuestos_MouseDown(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
			if (info.InColumn)
			{
				if (camposOrden.Count > 0) OrdenarPresupuestos(info);
			}
			else
			{
				if (e.Clicks == 2) AbrirPresupuesto();
			}
		}
		void gvPresupuestos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// ESTADO codes N, V, E, A, AP and R map in that order to ImgEstados indices 0 to 5.
			// The comparisons are exact, so "AP" never matches "A", and an unlisted code leaves
			// the cell empty.
			if (e.Column.Name == "colIMGESTADO")
			{
				object CampoAreas = gvPresupuestos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
				if (CampoAreas.ToString() == "N")
				{
					e.Value = ImgEstados.Images[0];
				}
				else if (CampoAreas.ToString() == "V")
				{
					e.Value = ImgEstados.Images[1];
				}
				else if (CampoAreas.ToString() == "E")
				{
					e.Value = ImgEstados.Images[2];
				}
				else if (CampoAreas.ToString() == "A")
				{
					e.Value = ImgEstados.Images[3];
				}
				else if (CampoAreas.ToString() == "AP")
				{
					e.Value = ImgEstados.Images[4];
				}
				else if (CampoAreas.ToString() == "R")
				{
					e.Value = ImgEstados.Images[5];
				}
			}
			else if (e.Column.Name == "colIMGSEGUIMIENTO")
			{
				object CampoAreas = gvPresupuestos.GetListSourceRowCellValue(e.ListSourceRowIndex, "SEGUIMIENTO");
				if (CampoAreas.ToString() == "S")
				{
					e.Value = ImgSeguimiento.Images[0];
				}
			}
		}
		#endregion


		#region GRID SERVICIOS
		/// <summary>
		/// Same pattern as the other grids: a header click re-sorts and a double click elsewhere
		/// opens the selected service.
		/// </summary>
		private void gvServicios_MouseDown(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
			if (info.InColumn)
			{
				if (camposOrden.Count > 0) OrdenarServicios(info);
			}
			else
			{
				if (e.Clicks == 2) AbrirServicio();
			}
		}
		void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// DBNull.ToString() returns an empty string, so a database null gives no tick in V, C
			// or F.
			if (e.Column.Name == "colV")
			{
				object CampoAreas = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "MATRICULA");
				if (CampoAreas.ToString().Length > 0)
				{
					e.Value = ImgColumnas.Images[0];
				}
			}
			if (e.Column.Name == "colC")
			{
				object CampoAreas = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONDUCTOR");
				if (CampoAreas.ToString().Length > 0)
				{
					e.Value = ImgColumnas.Images[0];
				}
			}
			if (e.Column.Name == "colF")
			{
				object CampoAreas = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA");

				if (CampoAreas.ToString().Length > 0)
				{
					e.Value = ImgColumnas.Images[0];
				}
			}
			// Null and DBNull are returned early; any other non-empty expedient number shows
			// ImgColumnas index 2.
			if (e.Column.Name == "colIMGEXPEDIENTE")
			{

				object campo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_EXPEDIENTE");

				if (campo == null) return;
				if (campo == DBNull.Value) return;

				if (Convert.ToString(campo) != string.Empty)
				{
					e.Value = ImgColumnas.Images[2];
				}

			}
		}
		#endregion

		#region PANEL

		private void BtFiltro_Click(object sender, EventArgs e)
		{
			MostrarFiltro();
		}

		/// <summary>
		/// Steps back one block, for example from iOffset 100 to 50. The load methods disable this
		/// button while iOffset is 0.
		/// </summary>
		private void BtAnterior_Click(object sender, EventArgs e)
		{
			Utilidades.MostrarWaitingForm();
			iOffset = (iOffset - iBloqueRegistros);
			LoadTabPage();
			Utilidades.CerrarWaitingForm();
		}

		/// <summary>
		/// Steps forward one block. The load methods enable this button only while iOffset +
		/// iBloqueRegistros is below the total.
		/// </summary>
		private void BtSiguiente_Click(object sender, EventArgs e)
		{
			Utilidades.MostrarWaitingForm();
			iOffset = (iOffset + iBloqueRegistros);
			LoadTabPage();
			Utilidades.CerrarWaitingForm();
		}
		#endregion

		/// <summary>
		/// The designer sets KeyPreview, so the form sees Escape and F3 even while a grid has
		/// focus.
		/// </summary>
		private void Frm_Cliente_VisionGlobal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) this.Close();

			if (e.KeyCode == Keys.F3)
			{
				MostrarFiltro();
			}
		}

		/// <summary>
		/// Closes any waiting form still open once the form first appears.
		/// </summary>
		private void Frm_Cliente_VisionGlobal_Shown(object sender, EventArgs e)
		{
			Utilidades.CerrarWaitingForm();
		}

		private void TabControl_Click(object sender, EventArgs e)
		{
			// Any click on the tab control reloads the selected tab from its first page, in its default order.
			campoOrden = string.Empty;
			dirOrden = string.Empty;
			// Tab pages are matched by their Name, here and in MostrarFiltro and LoadTabPage, so
			// renaming a page in the designer stops these branches from matching it.
			if (TabControl.SelectedTabPage.Name == "TabServicios")
			{
				iOffset = 0;
				LoadServicios();
			}
			else if (TabControl.SelectedTabPage.Name == "TabPresupuestos")
			{
				iOffset = 0;
				LoadPresupuestos();
			}
			else if (TabControl.SelectedTabPage.Name == "TabFacturas")
			{
				iOffset = 0;
				LoadFacturas();
			}
		}

		/// <summary>
		/// Checks the three permissions for the logged-in user and shows only the permitted tabs.
		/// It then loads the first permitted tab in the order services, quotes, invoices. With no
		/// permission at all the form closes.
		/// </summary>
		private void Frm_Cliente_VisionGlobal_Load(object sender, EventArgs e)
		{
			ConsultaUsuarioMantenimiento consUsu = new ConsultaUsuarioMantenimiento();
			bool bServicios = consUsu.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO);
			bool bPresupuesto = consUsu.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.PRESUPUESTOS);
			bool bFacturas = consUsu.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.FACTURAS);

			TabServicios.PageVisible = bServicios;
			TabPresupuestos.PageVisible = bPresupuesto;
			TabFacturas.PageVisible = bFacturas;

			// Only one tab is loaded here; the others load when TabControl_Click fires.
			if (bServicios) LoadServicios();
			else if (bPresupuesto) LoadPresupuestos();
			else if (bFacturas) LoadFacturas();
			else this.Close();
		}

		/// <summary>
		/// Opens the selected tab's filter dialog modally. Only when the dialog's closing state is
		/// 1 does it go back to the first page and reload; otherwise the grid keeps its current
		/// rows.
		/// </summary>
		private void MostrarFiltro()
		{
			if (TabControl.SelectedTabPage.Name == "TabServicios")
			{
				FrmFiltroServicios.ShowDialog();
				if (FrmFiltroServicios.EstadoCierre == 1)
				{
					iOffset = 0;
					LoadTabPage();
				}
			}

			if (TabControl.SelectedTabPage.Name == "TabPresupuestos")
			{
				FrmFiltroPresupuestos.ShowDialog();
				if (FrmFiltroPresupuestos.estadoCierre == 1)
				{
					iOffset = 0;
					LoadTabPage();
				}
			}

			if (TabControl.SelectedTabPage.Name == "TabFacturas")
			{
				FrmFiltroFacturas.ShowDialog();
				if (FrmFiltroFacturas.estadoCierre == 1)
				{
					iOffset = 0;
					LoadTabPage();
				}
			}
		}

		/// <summary>
		/// Reloads the selected tab and keeps the current offset and sort; paging and accepted
		/// filters use it.
		/// </summary>
		private void LoadTabPage()
		{
			if (TabControl.SelectedTabPage.Name == "TabServicios")
			{
				LoadServicios();
			}

			if (TabControl.SelectedTabPage.Name == "TabPresupuestos")
			{
				LoadPresupuestos();
			}

			if (TabControl.SelectedTabPage.Name == "TabFacturas")
			{
				LoadFacturas();
			}
		}
		/// <summary>
		/// Builds the sortable field list, counts and fetches one page with the dialog's filters
		/// and the current sort, then updates the range label and the paging buttons.
		/// </summary>
		private void LoadServicios()
		{
			Utilidades.MostrarWaitingForm();

			camposOrden.Clear();
			camposOrden.Add("COD_SERV_DISCRE");
			camposOrden.Add("FECHA_SALIDA");
			camposOrden.Add("HORA_SALIDA");
			camposOrden.Add("FECHA_LLEGADA");
			camposOrden.Add("NOMBRE");
			camposOrden.Add("DESCRIPCION");
			camposOrden.Add("REFERENCIA");
			camposOrden.Add("MATRICULA");
			camposOrden.Add("CONDUCTOR");
			camposOrden.Add("COD_FACTURA");

			ConsultaCliente CCliente = new ConsultaCliente();

			// The count uses the same Filtros as the page query, so the total matches the pages
			// that can be reached.
			iNumTotalRegistros = new ConsultaServicioDiscrecional().ContarServicios(FrmFiltroServicios.Filtros);
			GridServicios.DataSource = CCliente.ServiciosVisionGlobal(FrmFiltroServicios.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

			// With iOffset 50, 50 rows loaded and 120 in total, the label reads "51 - 100 (120)".
			// An empty result at offset 0 reads "1 - 0 (0)".
			panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvServicios.RowCount) + " (" + iNumTotalRegistros.ToString() + ")";

			if (iOffset > 0) panel.BtAnterior.Enabled = true;
			else panel.BtAnterior.Enabled = false;

			// With 120 rows: offset 50 gives 100 < 120, so next is enabled; offset 100 gives 150
			// >= 120, so it is disabled on the last page.
			if ((iOffset + iBloqueRegistros) < iNumTotalRegistros) panel.BtSiguiente.Enabled = true;
			else panel.BtSiguiente.Enabled = false;

			// The seat column's highlight is set after every load; it relies on NUM_PLAZAS having
			// been added in the constructor.
			gvServicios.Columns["NUM_PLAZAS"].AppearanceCell.BackColor = Color.LemonChiffon;

			Utilidades.CerrarWaitingForm();

		}

		/// <summary>
		/// Takes the field name from the column name minus its first three characters, the "col"
		/// prefix the unbound handlers also test for. Clicking the current field flips ASC and
		/// DESC, and a new field starts at ASC. A field not in camposOrden leaves the sort
		/// unchanged but still reloads.
		/// </summary>
		private void OrdenarServicios(GridHitInfo hitInfo)
		{
			string campoOrdenC = hitInfo.Column.Name.Substring(3);
			if (camposOrden.Contains(campoOrdenC))
			{
				if (campoOrdenC == campoOrden)
				{
					if (dirOrden == "ASC") dirOrden = "DESC";
					else dirOrden = "ASC";
				}
				else
				{
					campoOrden = campoOrdenC;
					dirOrden = "ASC";
				}
			}

			LoadServicios();
		}

		/// <summary>
		/// Abre el servicio seleccionado
		/// </summary>
		private void AbrirServicio()
		{
			// Opens nothing unless exactly one row is selected.
			int[] selectedRowHandles = gvServicios.GetSelectedRows();
			if (selectedRowHandles.Length != 1) return;

			int selectedRowHandle = selectedRowHandles[0];

			int iCodServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRowHandle, "COD_SERV_DISCRE"));
			string sSerieFact = Convert.ToString(gvServicios.GetRowCellValue(selectedRowHandle, "SERIE_FACT"));

			// The service opens modally, and the grid is not reloaded after it closes.
			Utilidades.MostrarWaitingForm();
			Frm_Discrecional frm = new Frm_Discrecional(iCodServDiscre, sSerieFact);
			frm.ShowDialog();
		}

		/// <summary>
		/// Same flow as LoadServicios, using the quote query and the quote filter dialog.
		/// </summary>
		private void LoadPresupuestos()
		{
			Utilidades.MostrarWaitingForm();

			camposOrden.Clear();
			camposOrden.Add("COD_PRESUPUESTO");
			camposOrden.Add("FECHA_ALTA");
			camposOrden.Add("CLI_NOMBRE");
			camposOrden.Add("CLI_TELEFONO_1");
			camposOrden.Add("CLI_E_MAIL");
			camposOrden.Add("ATENCION");
			camposOrden.Add("REFERENCIA");
			camposOrden.Add("ANOTACIONES");
			camposOrden.Add("TOTAL");

			ConsultaPresupuesto CPresupuesto = new ConsultaPresupuesto();

			// Count and page both come from ConsultaPresupuesto with the same Filtros.
			iNumTotalRegistros = CPresupuesto.ContarPresupuestos(FrmFiltroPresupuestos.Filtros);
			GridPresupuestos.DataSource = CPresupuesto.ConsultaGrid(FrmFiltroPresupuestos.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

			panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvPresupuestos.RowCount) + " (" + iNumTotalRegistros.ToString() + ")";

			if (iOffset > 0) panel.BtAnterior.Enabled = true;
			else panel.BtAnterior.Enabled = false;

			if ((iOffset + iBloqueRegistros) < iNumTotalRegistros) panel.BtSiguiente.Enabled = true;
			else panel.BtSiguiente.Enabled = false;

			Utilidades.CerrarWaitingForm();

		}

		/// <summary>
		/// Same toggle rule as OrdenarServicios, checked against the quote fields.
		/// </summary>
		private void OrdenarPresupuestos(GridHitInfo hitInfo)
		{
			string campoOrdenC = hitInfo.Column.Name.Substring(3);
			if (camposOrden.Contains(campoOrdenC))
			{
				if (campoOrdenC == campoOrden)
				{
					if (dirOrden == "ASC") dirOrden = "DESC";
					else dirOrden = "ASC";
				}
				else
				{
					campoOrden = campoOrdenC;
					dirOrden = "ASC";
				}
			}

			LoadPresupuestos();
		}

		/// <summary>
		/// Abre el presupuesto seleccionado
		/// </summary>
		private void AbrirPresupuesto()
		{
			// Opens nothing unless exactly one row is selected.
			int[] selectedRowHandles = gvPresupuestos.GetSelectedRows();
			if (selectedRowHandles.Length != 1) return;

			int selectedRowHandle = selectedRowHandles[0];

			int iCodPresupuesto = Convert.ToInt32(gvPresupuestos.GetRowCellValue(selectedRowHandle, "COD_PRESUPUESTO"));

			Utilidades.MostrarWaitingForm();
			Frm_Presupuesto frm = new Frm_Presupuesto(iCodPresupuesto);
			frm.ShowDialog();

		}

		/// <summary>
		/// Same flow as LoadServicios, using the invoice query; its filter no longer holds
		/// COD_EMPRESA.
		/// </summary>
		private void LoadFacturas()
		{
			Utilidades.MostrarWaitingForm();

			camposOrden.Clear();
			camposOrden.Add("COD_FACTURA");
			camposOrden.Add("FECHA");
			camposOrden.Add("COD_CLIENTE");
			camposOrden.Add("CLI_NOMBRE");
			camposOrden.Add("TOTAL_BASE");
			camposOrden.Add("TOTAL_IVA");
			camposOrden.Add("TOTAL");
			camposOrden.Add("ANOTACIONES");

			ConsultaFacturaCabecera CFactura = new ConsultaFacturaCabecera();

			// Count and page both come from ConsultaFacturaCabecera with the same Filtros.
			iNumTotalRegistros = CFactura.ContarFacturas(FrmFiltroFacturas.Filtros);
			GridFacturas.DataSource = CFactura.ConsultaGrid(FrmFiltroFacturas.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

			panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvFacturas.RowCount) + " (" + iNumTotalRegistros.ToString() + ")";

			if (iOffset > 0) panel.BtAnterior.Enabled = true;
			else panel.BtAnterior.Enabled = false;

			if ((iOffset + iBloqueRegistros) < iNumTotalRegistros) panel.BtSiguiente.Enabled = true;
			else panel.BtSiguiente.Enabled = false;

			Utilidades.CerrarWaitingForm();

		}

		/// <summary>
		/// Same toggle rule as OrdenarServicios, checked against the invoice fields.
		/// </summary>
		private void OrdenarFacturas(GridHitInfo hitInfo)
		{
			string campoOrdenC = hitInfo.Column.Name.Substring(3);
			if (camposOrden.Contains(campoOrdenC))
			{
				if (campoOrdenC == campoOrden)
				{
					if (dirOrden == "ASC") dirOrden = "DESC";
					else dirOrden = "ASC";
				}
				else
				{
					campoOrden = campoOrdenC;
					dirOrden = "ASC";
				}
			}

			LoadFacturas();
		}

		/// <summary>
		/// Abre la factura seleccionada
		/// </summary>
		private void AbrirFactura()
		{
			// Opens nothing unless exactly one row is selected.
			int[] selectedRowHandles = gvFacturas.GetSelectedRows();
			if (selectedRowHandles.Length != 1) return;

			int selectedRowHandle = selectedRowHandles[0];

			string sCodFactura = Convert.ToString(gvFacturas.GetRowCellValue(selectedRowHandle, "COD_FACTURA"));
			// The row's company is compared with the active company. On a mismatch the user gets
			// an error naming the row's company, and nothing opens.
			int iCodEmpresa = Convert.ToInt32(gvFacturas.GetRowCellValue(selectedRowHandle, "COD_EMPRESA"));

			if (iCodEmpresa != Globals.Empresa_Activa)
			{
				string mensaje = Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");
				mensaje += Environment.NewLine + Environment.NewLine + new ConsultaEmpresa().CargarFicha(iCodEmpresa).NOMBRE;
				Uc_MessageBox.AlertMensajeNoTag("tError", mensaje, Uc_MessageBox.Tipo.Error);
				return;
			}

			// The invoice opens with the active invoice series, and the grid is not reloaded
			// afterwards.
			Frm_Factura_Resumen frm = new Frm_Factura_Resumen(sCodFactura, iCodEmpresa, Globals.SerieFact_Activa);
			frm.ShowDialog();
		}
	}
}
