/*
 * Lists company documents in the shared maintenance grid and supports creating, opening and
 * deleting them through the shared document dialog. Unlike the linked-document grids, each row is
 * keyed only by COD_DOCUMENTO, and the create button stays visible because CargarDatos does not
 * hide it. Creating reloads the grid and focuses the new document by its code. Opening and
 * deleting refresh the grid and put the focus back on the row handle that was used.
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
	public partial class Frm_CompanyDocumento_Grid : Frm_Grid_MantGenerales
	{
		public Frm_CompanyDocumento_Grid()
		{
			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);

			this.Load += new System.EventHandler(Frm_CompanyDocumento_Grid_Load);
			this.Text = Utilidades.Traducir("tDocumentacion");
			_columnaID = "COD_DOCUMENTO";
			campoOrden = "COD_DOCUMENTO";
			// Along with the key column, the sort field is set to COD_DOCUMENTO with direction
			// "ASC".
			dirOrden = "ASC";
			this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
		} // Frm_CompanyDocumento_Grid

		protected override void Base_Inicializar_gvConsulta()
		{
			int ordenColumna = 0;
			// This is the only grid of its kind that gives the code column a translated header,
			// and both the open and delete actions read it.
			Utilidades.AnadirColumna(this.gvConsulta, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), ordenColumna++, 1, false);
			Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), ordenColumna++, 1);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), ordenColumna++, 1);
			// Only the AUTOR cells get the LemonChiffon background.
			this.gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

			this.gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.GvConsulta_CustomUnboundColumnData);

		} // Base_Inicializar_gvConsulta

		private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// The category column is the only image column, and it shows one fixed icon on every
			// row.
			if (e.Column.FieldName == "IMG_CATEGORIA")
			{
				e.Value = this.imgGestorDocumental.Images["opened_folder_16px.png"];
			}

		} // GvConsulta_CustomUnboundColumnData

		private void Frm_CompanyDocumento_Grid_Load(object sender, EventArgs e)
		{
			this.CargarDatos();

			Utilidades.CerrarWaitingForm();
		} // Frm_CompanyDocumento_Grid_Load

		protected override void CargarDatos()
		{
			Capa_Negocio.ConsultaCompanyDocumento cnCompanyDocumento = new Capa_Negocio.ConsultaCompanyDocumento();
			// CargarDatos lets exceptions from the query reach its caller, so the waiting-form
			// close in Load is skipped when the query fails.
			gridControlConsulta.DataSource = cnCompanyDocumento.ConsultaGrid();
		} // CargarDatos

		protected override void Base_Nuevo()
		{
			// Called without a document code, the dialog starts a new "COMPANY_DOCUMENTO" record
			// with the "COM_" prefix.
			Capa_Presentacion.Comunes.Frm_Documento frmDocumento = new Capa_Presentacion.Comunes.Frm_Documento("COMPANY_DOCUMENTO", "COM_");
			frmDocumento.ShowDialog();
			CargarDatos();
			// LocateByValue finds the row whose COD_DOCUMENTO equals the dialog's CodDocumento. If
			// no row matches, it returns InvalidRowHandle and no data row gets the focus.
			this.gvConsulta.FocusedRowHandle = this.gvConsulta.LocateByValue("COD_DOCUMENTO", frmDocumento.CodDocumento);
		} // Base_Nuevo

		protected override void Base_AbrirFicha()
		{
			int[] indicesFilas = this.gridConsulta.GetSelectedRows();

			if (indicesFilas.Length != 1) return;

			if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

			int COD_DOCUMENTO = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_DOCUMENTO"));

			// The same kind and prefix as in Base_Nuevo are used, plus the selected document's
			// code, so an existing record is opened.
			Capa_Presentacion.Comunes.Frm_Documento frmDocumento = new Capa_Presentacion.Comunes.Frm_Documento("COMPANY_DOCUMENTO", COD_DOCUMENTO, "COM_");
			frmDocumento.ShowDialog();

			Refrescar();
			// Para posicionarnos en el registro que hemos abierto.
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


			Capa_Negocio.CompanyDocumento companyDocumento = new Capa_Negocio.CompanyDocumento();
			companyDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
			// Only the document code is set on the entity. A result of -1 shows the cannot-delete
			// message, 1 shows success, reloads and refocuses, and any other value does nothing.
			int resultado = companyDocumento.Delete();

			if (resultado == -1)
			{
				Mostrar_Mensaje_Imposible_Eliminar_Registro();
			}
			else if (resultado == 1)
			{
				Mostrar_Mensaje_Registro_Eliminado();
				Refrescar();

				// Para posicionarnos en el registro que hemos eliminado.
				this.gvConsulta.FocusedRowHandle = indicesFilas[0];
				this.gvConsulta.Focus();
			}
		} // Base_Eliminar
	} // Frm_CompanyDocumento_Grid

} //namespace Capa_Presentacion.Modulos.GestorDocumental
