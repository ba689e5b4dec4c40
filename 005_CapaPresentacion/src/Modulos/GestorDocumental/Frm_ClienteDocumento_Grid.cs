/*
 * Lists the documents linked to clientes in the shared maintenance grid and lets the user open or
 * delete each link. CargarDatos hides the create button on every load. Each row carries the pair
 * COD_DOCUMENTO and COD_CLIENTE, which is read from the single selected row. That pair is passed
 * both to the shared document dialog and to the delete entity, and the grid is refreshed
 * afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.GestorDocumental
{
	public partial class Frm_ClienteDocumento_Grid : Base.Frm_Grid_MantGenerales
	{
		public Frm_ClienteDocumento_Grid()
		{
			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);

			this.Load += new System.EventHandler(Frm_ClienteDocumento_Grid_Load);
			this.Text = Utilidades.Traducir("tCliente");
			_columnaID = "COD_CLIENTE";
			// Along with the key column, the sort field is set to COD_CLIENTE with direction
			// "ASC".
			campoOrden = "COD_CLIENTE";
			dirOrden = "ASC";

			this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
		} // Frm_ClienteDocumento_Grid

		protected override void Base_Inicializar_gvConsulta()
		{
			int ordenColumna = 0;
			// The document code column gets a blank header, but the open and delete actions still
			// read its value from each row.
			Utilidades.AnadirColumna(this.gvConsulta, "COD_DOCUMENTO", " ", ordenColumna++, 1, false);
			Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), ordenColumna++, 1);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ordenColumna++, 1);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CLIENTE", Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodCliente"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), ordenColumna++, 1);
			// Only the AUTOR cells get the LemonChiffon background.
			this.gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

			this.gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.GvConsulta_CustomUnboundColumnData);

		} // Base_Inicializar_gvConsulta

		private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Each image column shows one fixed icon on every row, whatever the row holds.
			if (e.Column.FieldName == "IMG_CATEGORIA")
			{
				e.Value = this.imgGestorDocumental.Images["opened_folder_16px.png"];
			}

			// Iconos columna IMG_CLIENTE
			if (e.Column.FieldName == "IMG_CLIENTE")
			{
				e.Value = this.imgGestorDocumental.Images["administrator_male_16px.png"];
			}

		} // GvConsulta_CustomUnboundColumnData

		private void Frm_ClienteDocumento_Grid_Load(object sender, EventArgs e)
		{
			this.CargarDatos();

			// This runs only after CargarDatos has returned.
			Utilidades.CerrarWaitingForm();
		} // Frm_ClienteDocumento_Grid_Load

		protected override void CargarDatos()
		{
			Capa_Negocio.ConsultaClienteDocumento cnClienteDocumento = new Capa_Negocio.ConsultaClienteDocumento();
			gridControlConsulta.DataSource = cnClienteDocumento.ConsultaGridGestorDocumental();
			// Hiding the create button here repeats on each reload, so new links are never started
			// from this grid.
			panel.BtCrear.Visible = false;
		} // CargarDatos

		protected override void Base_AbrirFicha()
		{
			int[] indicesFilas = this.gridConsulta.GetSelectedRows();

			if (indicesFilas.Length != 1) return;

			// An InvalidRowHandle selection is not a data row, so nothing is opened.
			if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

			int COD_DOCUMENTO = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_DOCUMENTO"));
			int COD_CLIENTE = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_CLIENTE"));

			// The dialog receives the "CLIENTE" kind, the document code and the "CLI_" prefix;
			// iCod1 and iCod2 then carry the client and document codes.
			Capa_Presentacion.Comunes.Frm_Documento frmDocumento = new Capa_Presentacion.Comunes.Frm_Documento("CLIENTE", COD_DOCUMENTO, "CLI_");
			frmDocumento.iCod1 = COD_CLIENTE;
			frmDocumento.iCod2 = COD_DOCUMENTO;
			frmDocumento.ShowDialog();

			Refrescar();
			//Para posicionarnos en el registro que hemos abierto
			this.gvConsulta.FocusedRowHandle = indicesFilas[0];
			// Focus sends keyboard input to the grid, so the restored row handle becomes the
			// active row.
			this.gvConsulta.Focus();
		} // Base_AbrirFicha

		protected override void Base_Eliminar()
		{
			// Checking SelectedRowsCount first means the array below always has exactly one handle
			// to read.
			if (this.gridConsulta.SelectedRowsCount != 1) return;

			int[] indicesFilas = this.gridConsulta.GetSelectedRows();

			if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

			int COD_DOCUMENTO = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_DOCUMENTO"));
			int COD_CLIENTE = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_CLIENTE"));

			// The document code, not the client code, is stored in _RegistroActual before the
			// delete.
			_RegistroActual = COD_DOCUMENTO;

			Capa_Negocio.ClienteDocumento clienteDocumento = new Capa_Negocio.ClienteDocumento();
			clienteDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
			clienteDocumento.COD_CLIENTE = COD_CLIENTE;
			// A result of -1 shows the cannot-delete message, 1 shows success and reloads, and any
			// other value leaves the grid as it is with no message.
			int resultado = clienteDocumento.Delete();

			if (resultado == -1)
			{
				Mostrar_Mensaje_Imposible_Eliminar_Registro();
			}
			else if (resultado == 1)
			{
				Mostrar_Mensaje_Registro_Eliminado();
				Refrescar();
			}
		} // Base_Eliminar
	} // Frm_ClienteDocumento_Grid

} //namespace Capa_Presentacion.Modulos.GestorDocumental
