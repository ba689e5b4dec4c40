/*
 * Lets the user pick a date range and, optionally, a commission agent (comisionista), then lists
 * the matching discretionary services in a grid with a liquidated-status icon, an edit button per
 * row and a running total of the agent amounts. Buscar is the hub: it packs the filter fields into
 * a parameter dictionary, asks Capa_Negocio.ConsultaServicioDiscrecional for a DataTable, binds
 * that table to GridServicios and sums IMPORTE_COMISIONISTA into TxtTotal. Marking services as
 * liquidated, editing a service and choosing an agent from the agent list each end by calling
 * Buscar, so the grid and total are reloaded after those changes. Export and print both read from
 * the grid's bound table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
	/// <summary>
	/// Formulario para liquidar los servicios con los comisionistas
	/// </summary>
	public class Frm_Liquidacion_Comisionista : DevExpress.XtraEditors.XtraForm
	{
		#region Controles
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.SimpleButton BtMarcarFacturadoEntreEmpresas;
		/// <summary>
		/// Bound to the DataTable from Buscar; export and print take their data from here.
		/// </summary>
		private DevExpress.XtraGrid.GridControl GridServicios;
		private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
		private DevExpress.XtraEditors.CheckEdit ChkMostrarSoloServiciosPendientesDeFacturar;
		private DevExpress.XtraEditors.DateEdit TxtFechaFin;
		private DevExpress.XtraEditors.DateEdit TxtFechaIni;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton BtBuscarComisionista;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtDesComisionista;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		/// <summary>
		/// Public; holds the numeric agent code that Buscar, the liquidation button and the Leave
		/// lookup parse with Convert.ToInt32.
		/// </summary>
		public Capa_Presentacion.UserControls.Uc_TextBox TxtCodComisionista;
		private DevExpress.XtraEditors.SimpleButton BtExportar;
		private DevExpress.XtraEditors.SimpleButton BtBuscar;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
		/// <summary>
		/// Images are indexed by position: 0 (check.png) and 1 (delete.png) are the liquidated
		/// icons, 2 (edit.png) is the row button.
		/// </summary>
		private DevExpress.Utils.ImageCollection ImgListTotal;
		private DevExpress.XtraEditors.SimpleButton BtImprimir;
		private DevExpress.XtraEditors.SimpleButton BtVerComisionistas;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Frm_Liquidacion_Comisionista()
		{
			// Must run first, because every later line uses controls that InitializeComponent
			// creates.
			InitializeComponent();
			Utiles.Utilidades.AplicarIdiomaFormulario(this);
			Utiles.Utilidades.EstiloFocus(this);

			// Description and total are filled only by code, so they are locked against typing.
			Utiles.Utilidades.BloquearTxt(TxtDesComisionista);
			Utiles.Utilidades.BloquearTxt(TxtTotal);

			// The code field gets a numeric mask, since its text is later parsed with
			// Convert.ToInt32.
			Utiles.Utilidades.AplicarMascaraNumerico(TxtCodComisionista, 20);

			Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
			Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);

			Utiles.Utilidades.AplicarMascaraImporte(TxtTotal);

			// The designer sets Editable to false; it is switched on so the button column can take
			// clicks, and ColumnasEditables receives that column as the editable list.
			gvServicios.OptionsBehavior.Editable = true;

			// These two columns have no caption but put SERIE_FACT and LIQUIDADO_COMISIONISTA into
			// the view, where Abrir and the image handler read them by field name.
			Utiles.Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, 0, 0, false);
			Utiles.Utilidades.AnadirColumna(gvServicios, "LIQUIDADO_COMISIONISTA", string.Empty, 0, 0, false);

			Utiles.Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utiles.Utilidades.Traducir("tCodigo"), 10, 80, true, true);
			Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), 20, 70);
			Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), 30, 50);
			Utiles.Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), 40, 120);
			Utiles.Utilidades.AnadirColumna(gvServicios, "COMISIONISTA", Utiles.Utilidades.Traducir("tComisionista"), 40, 120);
			Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 50, 150);
			Utiles.Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 60, 60, true, true);
			// IMG_LIQUIDADO has no data in the table; its value comes from
			// gvServicios_CustomUnboundColumnData, which matches the column by the Name
			// "colIMG_LIQUIDADO".
			Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_LIQUIDADO", Utiles.Utilidades.Traducir("tLiquidado"), 70, 20);
			Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "IMPORTE_COMISIONISTA", Utiles.Utilidades.Traducir("tImporte"), 80, 60);
			Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utiles.Utilidades.Traducir("tLiteralVacio"), 98, 20, ImgListTotal.Images[2]);
			// Clicking the row button opens the service, just as a double click on the grid does.
			GridServicios.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(Frm_Liquidacion_Comisionista_Click);

			List<string> columnaeditable = new List<string>();
			columnaeditable.Add("BTN_ABRIR");
			Utiles.Utilidades.ColumnasEditables(gvServicios, columnaeditable);

			gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
		}

	
		#endregion

		#region Eventos	
		#region Eventos GRID
		/// <summary>
		/// Al hacer Click en el grid se abre la ficha del Servicio de Discrecional
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Frm_Liquidacion_Comisionista_Click(object sender, EventArgs e)
		{
			// Abrir acts on the selected row, not on the clicked cell.
			Abrir();
		}



		/// <summary>
		/// Evento que rellena la imagen de liquidado
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only the image column is filled; other columns keep their values.
			if (e.Column.Name == "colIMG_LIQUIDADO")
			{
				object liquidado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO_COMISIONISTA");
				// "S" shows image 0; DBNull or any other text, e.g. "N", shows image 1.
				if (liquidado != DBNull.Value && liquidado.ToString() == "S")
					e.Value = ImgListTotal.Images[0];
				else
					e.Value = ImgListTotal.Images[1];
			}
		}
		#endregion

		#region Eventos Cabecera
		/// <summary>
		/// Evento Load del formulario
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frm_Liquidacion_Comisionista_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Evento Leave de comisionista, al perder el foco busca la descripcion
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TxtCodComisionista_Leave(object sender, EventArgs e)
		{
			// Wired only to TxtCodComisionista in the designer, so the cast holds.
			TextEdit txt = (TextEdit)sender;

			if (txt.Text != String.Empty)
			{
				int cod = Convert.ToInt32(txt.Text);

				Capa_Negocio.ConsultaComisionista cr = new Capa_Negocio.ConsultaComisionista();
				// An unknown code triggers an error, clears code and name and puts focus back on
				// the field, so no stale name stays beside it.
				if (cr.Existe(cod))
				{
					Capa_Negocio.Comisionista c = cr.CargarFicha(cod);
					TxtDesComisionista.Text = c.NOMBRE;
				}
				else
				{
					UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
					txt.Text = String.Empty;
					txt.Focus();
					TxtDesComisionista.Text = String.Empty;
				}
			}
			else
				TxtDesComisionista.Text = String.Empty;
		}

		/// <summary>
		/// Evento que al pulsar F3 abre el Form de Busqueda del campo Comisionista
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TxtCodComisionista_KeyDown(object sender, KeyEventArgs e)
		{
			// F3 opens the same search dialog as the search button, which fills both code and
			// name.
			if (e.KeyCode == Keys.F3)
			{
				//Abrir Frm Busqueda
				Utiles.Utilidades.FormBuscar(TxtCodComisionista, TxtDesComisionista, "COMISIONISTA");
			}	
		}

		/// <summary>
		/// Evento click del Boton buscar Comisionista
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtBuscarComisionista_Click(object sender, EventArgs e)
		{
			Utiles.Utilidades.FormBuscar(TxtCodComisionista, TxtDesComisionista, "COMISIONISTA");
		}

		/// <summary>
		/// Evento click del boton buscar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtBuscar_Click(object sender, EventArgs e)
		{
			// Both dates are required; without them no search runs.
			if (!ValidarForm()) return;

			Buscar();
		}

		/// <summary>
		/// Método que se encarga de buscar y rellenar el grid de Búsqueda según los parámetros de entrada seleccionados en los filtros
		/// </summary>
		private void Buscar()
		{
			Dictionary<string, object> dicParametros = new Dictionary<string, object>();

			// With no code, no CodComisionista key is sent, so the search covers every service
			// within the period that meets the other filters.
			if (TxtCodComisionista.Text != String.Empty)
			{
				int cod = Convert.ToInt32(TxtCodComisionista.Text);
				dicParametros.Add("CodComisionista", cod);
			}

			// DateTime of each DateEdit; ValidarForm has already checked that both dates are
			// filled.
			dicParametros.Add("PeriodoIni", TxtFechaIni.DateTime);
			dicParametros.Add("PeriodoFin", TxtFechaFin.DateTime);
			dicParametros.Add("TieneComisionista", true);
			// The checkbox starts checked in the designer, so by default only services pending
			// liquidation are listed.
			dicParametros.Add("BSoloPendientesLiquidarComisionista", ChkMostrarSoloServiciosPendientesDeFacturar.Checked);

			dicParametros.Add("BAnulado", 0);

			Capa_Negocio.ConsultaServicioDiscrecional cr = new Capa_Negocio.ConsultaServicioDiscrecional();
			DataTable dtServiciosDiscrecional = cr.CargarGrid(dicParametros);

			// The table is bound before the count check, so an empty result also empties the grid.
			this.GridServicios.DataSource = dtServiciosDiscrecional;
			if (dtServiciosDiscrecional.Rows.Count == 0)
			{
				UserControls.Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosPendientesDeLiquidar", UserControls.Uc_MessageBox.Tipo.Warning);
				TxtTotal.Text = String.Empty;
			}
			else
			{ 
				// The sum covers every row of the DataTable, including rows hidden by the grid's
				// auto-filter row; a DBNull amount counts as 0, e.g. 12.50 + null + 7.50 gives
				// 20.00.
				decimal total = 0;
				for (int i = 0; i < dtServiciosDiscrecional.Rows.Count; i++)
				{
					total += dtServiciosDiscrecional.Rows[i]["IMPORTE_COMISIONISTA"] != DBNull.Value ? Convert.ToDecimal(dtServiciosDiscrecional.Rows[i]["IMPORTE_COMISIONISTA"]) : 0;
				}
												
				TxtTotal.Text = total.ToString();
			}
		}

		/// <summary>
		/// Valida los campos obligatorios
		/// </summary>
		/// <returns></returns>
		private bool ValidarForm()
		{

			// Required fields are passed by control name to the shared validator.
			List<String> lstCampos = new List<string>();
			lstCampos.Add(TxtFechaIni.Name);
			lstCampos.Add(TxtFechaFin.Name);		

			if (!Utiles.ValidarFormularios.ValidarForm(this, lstCampos.ToArray()))
				return false;

			return true;

		}

		/// <summary>
		/// Evento click del botón Exportar, exporta los registros que tiene visibles el grid Servicios
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtExportar_Click(object sender, EventArgs e)
		{
			// The export dialog gets the grid control itself and the form title.
			Comunes.Frm_Exportar f = new Comunes.Frm_Exportar(this.GridServicios, this.Text);
			f.ShowDialog();
		}


		/// <summary>
		/// Marca como liquidados los servicios del comisionista seleccionado en el periodo indicado
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtMarcarFacturadoEntreEmpresas_Click(object sender, EventArgs e)
		{
			// Liquidation needs an agent; the user must then confirm before anything is written.
			if (TxtCodComisionista.Text == String.Empty)
			{
				UserControls.Uc_MessageBox.Alert("tAtencion", "MParaLiquidarEsNecesarioIndicarComisionista", UserControls.Uc_MessageBox.Tipo.Error);
				return;
			}

			if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaMarcarLosServiciosComoLiquidados") == false)
				return;

			int cod = Convert.ToInt32(TxtCodComisionista.Text);

			Capa_Negocio.ServicioDiscrecional cr = new Capa_Negocio.ServicioDiscrecional();
			// Marks by agent code and the dates now in the fields, not by the grid rows, so the
			// period used is whatever the date fields hold at the moment of the click. A result of
			// -1 is treated as an error; any other value reloads the grid.
			int resultado = cr.MarcarComoLiquidadosComisionista(cod, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
			if (resultado == -1)
			{
				UserControls.Uc_MessageBox.Alert("tAtencion", "tErrorAlMarcarServiciosComoLiquidados", UserControls.Uc_MessageBox.Tipo.Error);
				return;
			}
			else
				Buscar();
		}

		private void GridServicios_DoubleClick(object sender, EventArgs e)
		{
			Abrir();
		}

		/// <summary>
		/// Evento que controla el abrir el Frm Servicio Discrecional
		/// </summary>
		private void Abrir()
		{
			// Acts only when exactly one valid row is selected; otherwise the call does nothing.
			int[] iSeleccion = this.gvServicios.GetSelectedRows();
			if (iSeleccion.Length != 1) return;
			if (iSeleccion[0] == GridControl.InvalidRowHandle)
				return;

			string serieDisc = Convert.ToString(this.gvServicios.GetRowCellValue(iSeleccion[0], "SERIE_FACT"));
			int cod = Convert.ToInt32(this.gvServicios.GetRowCellValue(iSeleccion[0], "COD_SERV_DISCRE"));

			// The service form is modal; Buscar runs after it closes so edits show in the grid and
			// total.
			Frm_Discrecional form = new Frm_Discrecional(cod, serieDisc);
			form.ShowDialog();

			Buscar();
		}

		/// <summary>
		/// Evento al pulsar sobre el boton imprimir
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtImprimir_Click(object sender, EventArgs e)
		{
			// Nothing is printed when the grid has no rows.
			if (this.gvServicios.RowCount == 0) return;

			DataTable dt = this.GridServicios.DataSource as DataTable;

			// The copy keeps the column removals away from the table bound to the grid.
			DataTable dtNuevo = dt.Copy();
			dtNuevo.Columns.Remove("SERIE_FACT");
			dtNuevo.Columns.Remove("LIQUIDADO_CONDUCTOR");
			dtNuevo.Columns.Remove("HORA_SALIDA");
			dtNuevo.Columns.Remove("NOMBRE");

			dtNuevo.Columns.Remove("SERVICIO_TIPO");

			// The waiting form is closed on both exits: after cancelling the annotation dialog and
			// after the report is built.
			Utiles.Utilidades.MostrarWaitingForm();
			Reports.Impresion imp = new Reports.Impresion();

			// Comma-separated "FIELD:translationKey" pairs giving the report title for each column
			// kept in the copy.
			string titulosColumnas = "COMISIONISTA:tComisionista,FECHA_SALIDA:tFecha,COD_SERV_DISCRE:tCodigo,DESCRIPCION:tServicio," +
				"NUM_PLAZAS:tPAX,VEHICULO_TIPO:tTipoVehiculo,IMPORTE_COMISIONISTA:tImporte";

			Reports.Frm_AnotacionesImpDatatables frmTexto = new Reports.Frm_AnotacionesImpDatatables();
			frmTexto.ShowDialog();
			if (frmTexto.cancelado)
			{
				Utiles.Utilidades.CerrarWaitingForm();
				return;
			}

			// The report header holds the period; any text typed into the annotation dialog is
			// appended after a blank line.
			string parametros = Utiles.Utilidades.Traducir("tPeriodo") + ": " + Utiles.Utilidades.FechaToString(TxtFechaIni.DateTime) + " - " + Utiles.Utilidades.FechaToString(TxtFechaFin.DateTime);
			if (frmTexto.texto.Length > 0)
			{
				parametros += Environment.NewLine + Environment.NewLine + frmTexto.texto;
			}

			// The report is sorted by agent then departure date; the resulting string is handed to
			// Frm_Report for display.
			string resultado = imp.ImpresionDataTable(dtNuevo, Utiles.Utilidades.Traducir("tLiquidacionComisionistas"), titulosColumnas, "COMISIONISTA ASC, FECHA_SALIDA ASC", "COMISIONISTA", "IMPORTE_COMISIONISTA", parametros);

			Utiles.Utilidades.CerrarWaitingForm();

			Reports.Frm_Report frm = new Reports.Frm_Report(resultado);
			frm.ShowDialog();
		}

		/// <summary>
		/// Evento click del Botón Ver Comisionistas
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtVerComisionistas_Click(object sender, EventArgs e)
		{
			// Same required-date check as ValidarForm, since the agent list is built for the
			// period.
			List<String> lstCampos = new List<string>();
			lstCampos.Add(TxtFechaIni.Name);
			lstCampos.Add(TxtFechaFin.Name);

			if (!Utiles.ValidarFormularios.ValidarForm(this, lstCampos.ToArray()))
				return;

			Frm_Liquidacion_Comisionista_Lista form = new Frm_Liquidacion_Comisionista_Lista(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
			form.ShowDialog();
			// -1 means no agent was chosen in the list form, so the fields stay as they were.
			if (form.CodComisionista == -1) return;

			// Code and name are set directly, without the Leave lookup, and the grid reloads for
			// that agent.
			TxtCodComisionista.Text = form.CodComisionista.ToString();
			TxtDesComisionista.Text = form.NombreComisionista;

			Buscar();
		}

		#endregion
		#endregion

		#region Diseñador
		/// <summary>
		/// Libera los recursos utilizados
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose and only when the designer
			// created it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Inicializa los controles del formulario
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_Comisionista));
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.BtMarcarFacturadoEntreEmpresas = new DevExpress.XtraEditors.SimpleButton();
			this.GridServicios = new DevExpress.XtraGrid.GridControl();
			this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ChkMostrarSoloServiciosPendientesDeFacturar = new DevExpress.XtraEditors.CheckEdit();
			this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
			this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.BtBuscarComisionista = new DevExpress.XtraEditors.SimpleButton();
			this.TxtDesComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.TxtCodComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
			this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
			this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.BtVerComisionistas = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
			this.pictureEdit2.Location = new System.Drawing.Point(12, 12);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
			this.pictureEdit2.TabIndex = 16;
			// 
			// BtMarcarFacturadoEntreEmpresas
			// 
			this.BtMarcarFacturadoEntreEmpresas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtMarcarFacturadoEntreEmpresas.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseBackColor = true;
			this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseForeColor = true;
			this.BtMarcarFacturadoEntreEmpresas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMarcarFacturadoEntreEmpresas.ImageOptions.Image")));
			this.BtMarcarFacturadoEntreEmpresas.Location = new System.Drawing.Point(877, 586);
			this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtMarcarFacturadoEntreEmpresas.Name = "BtMarcarFacturadoEntreEmpresas";
			this.BtMarcarFacturadoEntreEmpresas.Size = new System.Drawing.Size(175, 23);
			this.BtMarcarFacturadoEntreEmpresas.TabIndex = 7;
			this.BtMarcarFacturadoEntreEmpresas.Tag = "tMarcarComoLiquidados";
			this.BtMarcarFacturadoEntreEmpresas.Text = "tMarcarComoLiquidados";
			this.BtMarcarFacturadoEntreEmpresas.Click += new System.EventHandler(this.BtMarcarFacturadoEntreEmpresas_Click);
			// 
			// GridServicios
			// 
			this.GridServicios.Location = new System.Drawing.Point(7, 101);
			this.GridServicios.MainView = this.gvServicios;
			this.GridServicios.Name = "GridServicios";
			this.GridServicios.Size = new System.Drawing.Size(1040, 449);
			this.GridServicios.TabIndex = 11;
			this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvServicios});
			this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
			// 
			// gvServicios
			// 
			this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvServicios.GridControl = this.GridServicios;
			this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvServicios.Name = "gvServicios";
			this.gvServicios.OptionsBehavior.Editable = false;
			this.gvServicios.OptionsCustomization.AllowGroup = false;
			this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvServicios.OptionsView.ShowAutoFilterRow = true;
			this.gvServicios.OptionsView.ShowGroupPanel = false;
			// 
			// ChkMostrarSoloServiciosPendientesDeFacturar
			// 
			this.ChkMostrarSoloServiciosPendientesDeFacturar.EditValue = true;
			this.ChkMostrarSoloServiciosPendientesDeFacturar.Location = new System.Drawing.Point(12, 76);
			this.ChkMostrarSoloServiciosPendientesDeFacturar.Name = "ChkMostrarSoloServiciosPendientesDeFacturar";
			this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties.Caption = "tMostrarSoloServiciosPendientesDeLiquidar";
			this.ChkMostrarSoloServiciosPendientesDeFacturar.Size = new System.Drawing.Size(349, 19);
			this.ChkMostrarSoloServiciosPendientesDeFacturar.TabIndex = 12;
			this.ChkMostrarSoloServiciosPendientesDeFacturar.Tag = "tMostrarSoloServiciosPendientesDeLiquidar";
			// 
			// TxtFechaFin
			// 
			this.TxtFechaFin.EditValue = null;
			this.TxtFechaFin.Location = new System.Drawing.Point(184, 35);
			this.TxtFechaFin.Name = "TxtFechaFin";
			this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaFin.Size = new System.Drawing.Size(104, 20);
			this.TxtFechaFin.TabIndex = 1;
			// 
			// TxtFechaIni
			// 
			this.TxtFechaIni.EditValue = null;
			this.TxtFechaIni.Location = new System.Drawing.Point(75, 35);
			this.TxtFechaIni.Name = "TxtFechaIni";
			this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaIni.Size = new System.Drawing.Size(103, 20);
			this.TxtFechaIni.TabIndex = 0;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new System.Drawing.Point(75, 16);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(149, 13);
			this.labelControl2.TabIndex = 15;
			this.labelControl2.Tag = "tEnElPeriodoComprendidoEntre";
			this.labelControl2.Text = "tEnElPeriodoComprendidoEntre";
			// 
			// BtBuscarComisionista
			// 
			this.BtBuscarComisionista.Appearance.BackColor = System.Drawing.Color.White;
			this.BtBuscarComisionista.Appearance.Options.UseBackColor = true;
			this.BtBuscarComisionista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarComisionista.ImageOptions.Image")));
			this.BtBuscarComisionista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtBuscarComisionista.Location = new System.Drawing.Point(686, 34);
			this.BtBuscarComisionista.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarComisionista.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarComisionista.Name = "BtBuscarComisionista";
			this.BtBuscarComisionista.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarComisionista.TabIndex = 3;
			this.BtBuscarComisionista.Text = "simpleButton1";
			this.BtBuscarComisionista.Click += new System.EventHandler(this.BtBuscarComisionista_Click);
			// 
			// TxtDesComisionista
			// 
			this.TxtDesComisionista.Activar = true;
			this.TxtDesComisionista.EnterMoveNextControl = true;
			this.TxtDesComisionista.Location = new System.Drawing.Point(428, 35);
			this.TxtDesComisionista.Name = "TxtDesComisionista";
			this.TxtDesComisionista.Properties.AllowFocused = false;
			this.TxtDesComisionista.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtDesComisionista.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDesComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDesComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDesComisionista.Size = new System.Drawing.Size(252, 20);
			this.TxtDesComisionista.TabIndex = 14;
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(322, 16);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(63, 13);
			this.labelControl29.TabIndex = 13;
			this.labelControl29.Tag = "tComisionista";
			this.labelControl29.Text = "tComisionista";
			// 
			// TxtCodComisionista
			// 
			this.TxtCodComisionista.Activar = true;
			this.TxtCodComisionista.EnterMoveNextControl = true;
			this.TxtCodComisionista.Location = new System.Drawing.Point(322, 35);
			this.TxtCodComisionista.Name = "TxtCodComisionista";
			this.TxtCodComisionista.Properties.AllowFocused = false;
			this.TxtCodComisionista.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtCodComisionista.Properties.Appearance.Options.UseBackColor = true;
			this.TxtCodComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtCodComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtCodComisionista.Size = new System.Drawing.Size(100, 20);
			this.TxtCodComisionista.TabIndex = 2;
			this.TxtCodComisionista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodComisionista_KeyDown);
			this.TxtCodComisionista.Leave += new System.EventHandler(this.TxtCodComisionista_Leave);
			// 
			// BtExportar
			// 
			this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
			this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtExportar.Appearance.Options.UseBackColor = true;
			this.BtExportar.Appearance.Options.UseForeColor = true;
			this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
			this.BtExportar.Location = new System.Drawing.Point(647, 586);
			this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtExportar.Name = "BtExportar";
			this.BtExportar.Size = new System.Drawing.Size(114, 23);
			this.BtExportar.TabIndex = 6;
			this.BtExportar.Tag = "tExportar";
			this.BtExportar.Text = "tExportar";
			this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
			// 
			// BtBuscar
			// 
			this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtBuscar.Appearance.Options.UseBackColor = true;
			this.BtBuscar.Appearance.Options.UseForeColor = true;
			this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
			this.BtBuscar.Location = new System.Drawing.Point(920, 32);
			this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscar.Name = "BtBuscar";
			this.BtBuscar.Size = new System.Drawing.Size(124, 23);
			this.BtBuscar.TabIndex = 5;
			this.BtBuscar.Tag = "tBuscar";
			this.BtBuscar.Text = "tBuscar";
			this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(831, 559);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(28, 13);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Tag = "tTotal";
			this.labelControl1.Text = "tTotal";
			// 
			// TxtTotal
			// 
			this.TxtTotal.Activar = true;
			this.TxtTotal.EnterMoveNextControl = true;
			this.TxtTotal.Location = new System.Drawing.Point(920, 556);
			this.TxtTotal.Name = "TxtTotal";
			this.TxtTotal.Properties.AllowFocused = false;
			this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
			this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtTotal.Size = new System.Drawing.Size(132, 20);
			this.TxtTotal.TabIndex = 10;
			// 
			// ImgListTotal
			// 
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "check.png");
			this.ImgListTotal.Images.SetKeyName(1, "delete.png");
			this.ImgListTotal.Images.SetKeyName(2, "edit.png");
			// 
			// BtImprimir
			// 
			this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
			this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtImprimir.Appearance.Options.UseBackColor = true;
			this.BtImprimir.Appearance.Options.UseForeColor = true;
			this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
			this.BtImprimir.Location = new System.Drawing.Point(765, 585);
			this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
			this.BtImprimir.Name = "BtImprimir";
			this.BtImprimir.Size = new System.Drawing.Size(108, 24);
			this.BtImprimir.TabIndex = 8;
			this.BtImprimir.Tag = "tImprimir";
			this.BtImprimir.Text = "tImprimir";
			this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
			// 
			// BtVerComisionistas
			// 
			this.BtVerComisionistas.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtVerComisionistas.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtVerComisionistas.Appearance.Options.UseBackColor = true;
			this.BtVerComisionistas.Appearance.Options.UseForeColor = true;
			this.BtVerComisionistas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerComisionistas.ImageOptions.Image")));
			this.BtVerComisionistas.Location = new System.Drawing.Point(717, 32);
			this.BtVerComisionistas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtVerComisionistas.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtVerComisionistas.Name = "BtVerComisionistas";
			this.BtVerComisionistas.Size = new System.Drawing.Size(142, 23);
			this.BtVerComisionistas.TabIndex = 4;
			this.BtVerComisionistas.Tag = "tVerComisionistas";
			this.BtVerComisionistas.Text = "tVerComisionistas";
			this.BtVerComisionistas.Click += new System.EventHandler(this.BtVerComisionistas_Click);
			// 
			// Frm_Liquidacion_Comisionista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1056, 615);
			this.Controls.Add(this.BtVerComisionistas);
			this.Controls.Add(this.BtImprimir);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.TxtTotal);
			this.Controls.Add(this.BtExportar);
			this.Controls.Add(this.BtBuscar);
			this.Controls.Add(this.BtBuscarComisionista);
			this.Controls.Add(this.TxtDesComisionista);
			this.Controls.Add(this.labelControl29);
			this.Controls.Add(this.TxtCodComisionista);
			this.Controls.Add(this.pictureEdit2);
			this.Controls.Add(this.BtMarcarFacturadoEntreEmpresas);
			this.Controls.Add(this.GridServicios);
			this.Controls.Add(this.ChkMostrarSoloServiciosPendientesDeFacturar);
			this.Controls.Add(this.TxtFechaFin);
			this.Controls.Add(this.TxtFechaIni);
			this.Controls.Add(this.labelControl2);
			this.Name = "Frm_Liquidacion_Comisionista";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "tLiquidacionComisionistas";
			this.Text = "tLiquidacionComisionistas";
			this.Load += new System.EventHandler(this.Frm_Liquidacion_Comisionista_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
