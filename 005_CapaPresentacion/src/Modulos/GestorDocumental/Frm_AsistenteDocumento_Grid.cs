/*
 * Lists the documents linked to asistentes in the shared maintenance grid and lets the user open
 * or delete each link. New links cannot be created here, because CargarDatos hides the create
 * button. Each row is identified by the pair COD_DOCUMENTO and COD_ASISTENTE, and both values go
 * to the document dialog and to the delete entity. After a change the grid is refreshed and the
 * focus is put back on the row handle that was acted on.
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
	public partial class Frm_AsistenteDocumento_Grid : Frm_Grid_MantGenerales
	{
		public Frm_AsistenteDocumento_Grid()
		{
			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);

			this.Load += new System.EventHandler(Frm_AsistenteDocumento_Grid_Load);
			this.Text = Utilidades.Traducir("tAsistente");
			_columnaID = "COD_ASISTENTE";
			// Along with the key column, the sort field is set to COD_ASISTENTE with direction
			// "ASC".
			campoOrden = "COD_ASISTENTE";
			dirOrden = "ASC";

			this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
		} // Frm_AsistenteDocumento_Grid

		protected override void Base_Inicializar_gvConsulta()
		{
			int ordenColumna = 0;
			// COD_DOCUMENTO gets a blank header, but its value is still read per row by the open
			// and delete actions.
			Utilidades.AnadirColumna(this.gvConsulta, "COD_DOCUMENTO", " ", ordenColumna++, 1, false);
			Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), ordenColumna++, 1);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CATEGORIA", Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "CATEGORIA", Utilidades.Traducir("tCategoria"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ordenColumna++, 1);
			Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_ASISTENTE", Utilidades.Traducir("tLiteralVacio"), ordenColumna++, 20);
			Utilidades.AnadirColumna(this.gvConsulta, "COD_ASISTENTE", Utilidades.Traducir("tCodAsistente"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), ordenColumna++, 1);
			Utilidades.AnadirColumna(this.gvConsulta, "AUTOR", Utilidades.Traducir("tAutor"), ordenColumna++, 1);
			// Only the AUTOR cells get the LemonChiffon background.
			this.gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

			this.gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.GvConsulta_CustomUnboundColumnData);

		} // Base_Inicializar_gvConsulta

		private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Each image column shows one fixed icon on every row; no row data is consulted.
			if (e.Column.FieldName == "IMG_CATEGORIA")
			{
				e.Value = this.imgGestorDocumental.Images["opened_folder_16px.png"];
			}

			// Iconos columna IMG_ASISTENTE
			if (e.Column.FieldName == "IMG_ASISTENTE")
			{
				e.Value = this.imgGestorDocumental.Images["tourism_16px.png"];
			}
		} // GvConsulta_CustomUnboundColumnData

		private void Frm_AsistenteDocumento_Grid_Load(object sender, EventArgs e)
		{
			// The try/finally closes the waiting form even if CargarDatos throws, since
			// CargarDatos here catches nothing.
			try
			{
				this.CargarDatos();
			}
			finally
			{
				Utilidades.CerrarWaitingForm();
			}
		} // Frm_AsistenteDocumento_Grid_Load

		protected override void CargarDatos()
		{
			Capa_Negocio.ConsultaAsistenteDocumento cnAsistenteDocumento = new Capa_Negocio.ConsultaAsistenteDocumento();
			gridControlConsulta.DataSource = cnAsistenteDocumento.ConsultaGridGestorDocumental();
			// The create button is hidden on every load, including each refresh that goes through
			// CargarDatos.
			panel.BtCrear.Visible = false;
		} // CargarDatos

		protected override void Base_AbrirFicha()
		{
			int[] indicesFilas = this.gridConsulta.GetSelectedRows();

			if (indicesFilas.Length != 1) return;

			if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

			int COD_DOCUMENTO = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_DOCUMENTO"));
			int COD_ASISTENTE = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_ASISTENTE"));

			// The dialog receives the "ASISTENTE" kind, the document code and the "ASI_" prefix;
			// iCod1 and iCod2 then carry the asistente and document codes.
			Capa_Presentacion.Comunes.Frm_Documento frmDocumento = new Capa_Presentacion.Comunes.Frm_Documento("ASISTENTE", COD_DOCUMENTO, "ASI_");
			frmDocumento.iCod1 = COD_ASISTENTE;
			frmDocumento.iCod2 = COD_DOCUMENTO;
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
			// SelectedRowsCount is checked first, so the array read below holds exactly one
			// handle.
			if (this.gridConsulta.SelectedRowsCount != 1) return;

			int[] indicesFilas = this.gridConsulta.GetSelectedRows();

			if (indicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

			int COD_DOCUMENTO = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_DOCUMENTO"));
			int COD_ASISTENTE = Convert.ToInt32(this.gridConsulta.GetRowCellValue(indicesFilas[0], "COD_ASISTENTE"));

			Capa_Negocio.AsistenteDocumento asistenteDocumento = new Capa_Negocio.AsistenteDocumento();
			asistenteDocumento.COD_DOCUMENTO = COD_DOCUMENTO;
			asistenteDocumento.COD_ASISTENTE = COD_ASISTENTE;
			// The entity is filled with both codes of the link before Delete. A result of -1 shows
			// the cannot-delete message, 1 shows success, reloads and refocuses, and any other
			// value does nothing.
			int resultado = asistenteDocumento.Delete();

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
	} // Frm_AsistenteDocumento_Grid

} //namespace Capa_Presentacion.Modulos.GestorDocumental
