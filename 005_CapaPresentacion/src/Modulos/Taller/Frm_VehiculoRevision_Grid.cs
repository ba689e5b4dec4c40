/*
 * A paged grid of vehicle revision records, built on the base maintenance grid form. The
 * constructor sets the key column, sort fields, export map and utilities menu, and Load creates
 * the filter dialog before the first CargarDatos, which counts the filtered rows and fetches one
 * page from iOffset. Two image columns are computed per row from the hidden REALIZADO and
 * INTERVALO_TIPO values. New and open run the edit dialog modally, reload, and refocus the edited
 * row, while delete refuses revisions linked to a work order. Export and print fetch every
 * filtered row and add translated text columns.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Taller;


namespace Capa_Presentacion.Modulos.Taller
{
	public class Frm_VehiculoRevision_Grid : Base.Frm_Grid_MantGenerales
	{
        /// <summary>
        /// Filter dialog reused for the form's lifetime; its Filtros feed every query, and it is
        /// only created in Load, so it is null until then.
        /// </summary>
        public Frm_VehiculoRevision_Filtro formFiltro;
        private System.ComponentModel.IContainer components = null;

		public Frm_VehiculoRevision_Grid()
		{
			// The waiting form opened here stays up until the end of Load, covering designer setup
			// and the first data load.
			Utilidades.MostrarWaitingForm();
			InitializeComponent();

			Utilidades.EstiloFocus(this);
			Utilidades.AplicarIdiomaFormulario(this);

			sOrigenError = this.GetType().ToString();
			// _columnaID names the key column; campoOrden and dirOrden are passed unchanged to
			// ConsultaGrid as the sort of each page.
			_columnaID = "ID_REGISTRO";
			campoOrden = "NOMBRE";
			dirOrden = "";

			camposOrden.Add("COD_VEHICULO");
			camposOrden.Add("MATRICULA");
			camposOrden.Add("MARCA");
			camposOrden.Add("MANTENIMIENTO");
			camposOrden.Add("KMS_REVISION");
			camposOrden.Add("FECHA_REVISION");

			// Keys are result columns and values are translation keys for the headers;
			// "_REALIZADO" is not a query column but the text column Base_Exportar adds.
			Dictionary<string, string> arrayCampos = new Dictionary<string, string>()
			{
				{ "_REALIZADO", "tRealizado" },
				{ "COD_VEHICULO", "tVehiculo" },
				{ "MATRICULA", "tMatricula" },
				{ "MARCA", "tMarca" },
				{ "MANTENIMIENTO", "tMantenimiento" },
				{ "NOTAS", "tNotas" },
				{ "KMS_REVISION", "tKmsRevision" },
				{ "FECHA_REVISION", "tFecha" },
				{ "COD_TALLER_ORDEN_TRABAJO", "tNumTaller" },
				{ "KMS", "tKilometros" }

			};
			camposExportacion = Utilidades.GenerarStringCamposExportacionImportacion(arrayCampos);
			sCodAyuda = "taller";

			// The last argument of the print entry equals the name of the public Imprimir method
			// below.
			AnadirGrupo("UTILIDADES", "tUtilidades", 0);
			AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
			AnadirUtilidad("UTILIDADES", "EXPORTAR", "tExportar", 0, "ExportarDatos");
		}

        private void Frm_VehiculoRevision_Grid_Load(object sender, EventArgs e)
        {
			this.panel.BtAnterior.Visible = true;
			this.panel.BtSiguiente.Visible = true;
			this.panel.BtFiltro.Visible = true;
			this.panel.BtLimpiarFiltro.Visible = true;
			this.panel.BtLimpiarFiltro.Click += new EventHandler(this.BtLimpiarFiltro_Click);
			this.panel.LblNumRegistros.Visible = true;

			// Must exist before CargarDatos, which reads formFiltro.Filtros.
			formFiltro = new Frm_VehiculoRevision_Filtro();

			CargarDatos();
			Utilidades.CerrarWaitingForm();
		}

        private void BtLimpiarFiltro_Click(Object sender, EventArgs e)
		{
			// Clearing filters restarts at the first page, resets and recounts the filter dialog,
			// reloads, and only then calls Base_RecuperarFiltros.
			iOffset = 0;
			formFiltro.InicializarFiltros();
			formFiltro.ContarRegistros();
			CargarDatos();
			this.Base_RecuperarFiltros();
		}

        protected override void Base_Inicializar_gvConsulta()
        {
            int iColumna = 0;

            if (Globals.UbicacionBD == "ONLINE") this.gridConsulta.OptionsView.ShowAutoFilterRow = false;

            // iColumna++ hands out consecutive positions: ID_REGISTRO 0, REALIZADO 1,
            // INTERVALO_TIPO 2, IMG_REALIZADO 3, and so on. The first three are hidden helpers
            // with width 0 or false that the unbound handler reads.
            Utilidades.AnadirColumna(this.gvConsulta, "ID_REGISTRO", "", iColumna++, 80, false);
            Utilidades.AnadirColumna(this.gvConsulta, "REALIZADO", "", iColumna++, 0, false);
            Utilidades.AnadirColumna(this.gvConsulta, "INTERVALO_TIPO", "", iColumna++, 0, false);
            // Image columns have no field in the query; their values come from
            // GvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_REALIZADO", Utilidades.Traducir("tRealizado"), iColumna++, 18);
            Utilidades.AnadirColumnaEntero(this.gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), iColumna++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), iColumna++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "MARCA", Utilidades.Traducir("tMarca"), iColumna++, 90);
            Utilidades.AnadirColumna(this.gvConsulta, "MANTENIMIENTO", Utilidades.Traducir("tMantenimiento"), iColumna++, 100);
            Utilidades.AnadirColumna(this.gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), iColumna++, 200);
            Utilidades.AnadirColumnaEntero(this.gvConsulta, "KMS_REVISION", Utilidades.Traducir("tKmsRevision"), iColumna++, 60);
            Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_REVISION", Utilidades.Traducir("tFecha"), iColumna++, 60);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_INTERVALO_TIPO", Utilidades.Traducir("tTipo"), iColumna++, 18);
            Utilidades.AnadirColumnaEntero(this.gvConsulta, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tNumTaller"), iColumna++, 60);
            Utilidades.AnadirColumnaEntero(this.gvConsulta, "KMS", Utilidades.Traducir("tKilometros"), iColumna++, 100);

            // Grid sorting is off because only one page is loaded; row order comes from campoOrden
            // and dirOrden in the query.
            Utilidades.DeshabilitarOrdenacion(this.gvConsulta);
            this.gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Unbound cells are filled from the hidden columns of the same data-source row, looked up
        /// by ListSourceRowIndex rather than by row handle.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADO")
            {
                bool realizado = Convert.ToBoolean(this.gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "REALIZADO"));
                // True gives image 0 of ImgColoresSemaforo, false gives image 2.
                if (realizado) e.Value = this.ImgColoresSemaforo.Images[0];
                else e.Value = this.ImgColoresSemaforo.Images[2];
            }
            else if (e.Column.FieldName == "IMG_INTERVALO_TIPO")
            {
                // Convert.ToString turns a missing value into an empty string, and any text other
                // than "DIAS" or "KILOMETROS" leaves e.Value unset, so the cell shows no image.
                string tipo = Convert.ToString(this.gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "INTERVALO_TIPO"));
                if (tipo == "DIAS") e.Value = this.ImgOrdenTrabajo.Images[11];
                else if (tipo == "KILOMETROS") e.Value = this.ImgOrdenTrabajo.Images[12];
            }
        }

        protected override void Base_Nuevo()
        {
			Frm_VehiculoRevision form = new Frm_VehiculoRevision();
            form.ShowDialog();

            // Ids the modal dialog exposes after closing; they locate the new row once the page is
            // reloaded.
            int idVehiculo = form._idVehiculo;
            int idRevision = form._idRevision;

            CargarDatos();

            // Matches on both ID_REGISTRO and COD_VEHICULO, the same pair CargarFicha and the edit
            // dialog take. If the record is not in the loaded page, focus is left unchanged.
            DataRow[] result = ((DataTable)this.gridControlConsulta.DataSource).Select("ID_REGISTRO = " + idRevision.ToString() + " AND COD_VEHICULO=" + idVehiculo.ToString());
            if (result.Length == 0) return;

            // The DataTable row index is used directly as the grid's focused row handle.
            int rowIndex = ((DataTable)this.gridControlConsulta.DataSource).Rows.IndexOf(result[0]);
            _RegistroActual = rowIndex;

            this.gridConsulta.FocusedRowHandle = rowIndex;
            this.gridConsulta.Focus();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; otherwise nothing happens.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gridConsulta.GetSelectedRows();

                int id = (int)this.gridConsulta.GetRowCellValue(selectedRows[0], "ID_REGISTRO");
                int idVehiculo = (int)this.gridConsulta.GetRowCellValue(selectedRows[0], "COD_VEHICULO");
                _RegistroActual = id;

                VehiculoRevision ficha = new ConsultaVehiculoRevision().CargarFicha(id, idVehiculo);

                // A revision linked to a work order number above 0 is never deleted.
                if (ficha.COD_TALLER_ORDEN_TRABAJO > 0)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                {
                    // -1 shows the cannot-delete message, 1 shows the deleted message and
                    // refreshes; any other result shows nothing.
                    int result = ficha.Delete();
                    if (result == -1)
                    {
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }
                    else if(result == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        this.Refrescar();
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
		{
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gridConsulta.GetSelectedRows();

                int id = (int)this.gridConsulta.GetRowCellValue(selectedRows[0], "ID_REGISTRO");
                int idVehiculo = (int)this.gridConsulta.GetRowCellValue(selectedRows[0], "COD_VEHICULO");

                Frm_VehiculoRevision form = new Frm_VehiculoRevision(id,idVehiculo);
                form.ShowDialog();

                // The row index is taken from the page as it was before the reload and reapplied
                // as focus after CargarDatos.
                DataRow[] result = ((DataTable)this.gridControlConsulta.DataSource).Select("ID_REGISTRO = " + id.ToString() + " AND COD_VEHICULO=" + idVehiculo.ToString());
                int rowIndex = ((DataTable)this.gridControlConsulta.DataSource).Rows.IndexOf(result[0]);
                _RegistroActual = rowIndex;
                CargarDatos();

                this.gridConsulta.FocusedRowHandle = rowIndex;
                this.gridConsulta.Focus();
            }
		}

        
        protected override void Base_Exportar()
        {
            // Offset 0 and int.MaxValue fetch every filtered row, not just the visible page, for
            // the export grid.
            DataTable ds = new ConsultaVehiculoRevision().ConsultaGrid(this.formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            ds.Columns.Add("_REALIZADO", typeof(String));
            foreach (DataRow row in ds.Rows)
            {
                if (Convert.ToBoolean(row["REALIZADO"])) row["_REALIZADO"] = Utilidades.Traducir("tRealizado");
                else row["_REALIZADO"] = Utilidades.Traducir("tNoRealizado");
            }

            gridControlExport.DataSource = ds;
        }

        protected override void CargarDatos()
        {
            ConsultaVehiculoRevision c = new ConsultaVehiculoRevision();

            // The total count drives paging; the page is iBloqueRegistros rows starting at
            // iOffset, e.g. offset 0 loads rows 1 to iBloqueRegistros.
            iNumTotalRegistros = c.Contar(this.formFiltro.Filtros);
            this.gridControlConsulta.DataSource = c.ConsultaGrid(this.formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        protected override void MostrarFiltro()
        {
            this.formFiltro.ShowDialog();

            // Only EstadoCierre 1 reloads, and it restarts at the first page; any other close
            // keeps the current data.
            if (this.formFiltro.EstadoCierre == 1)
            {
                this.iOffset = 0;
                CargarDatos();
            }
        }

        private void Frm_VehiculoRevision_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the filter; the KeyDown handler is attached in InitializeComponent.
            if (e.KeyCode == Keys.F3) this.MostrarFiltro();
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();
            // Cancelling the annotations dialog stops before the waiting form is shown.
            if (frmAnotaciones.cancelado) return;
            string textoAnotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();
            ConsultaVehiculoRevision c = new ConsultaVehiculoRevision();

            iNumTotalRegistros = c.Contar(this.formFiltro.Filtros);
            System.Data.DataTable dt = c.ConsultaGrid(this.formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            dt.Columns.Add("REVISION_REALIZADA", typeof(String));
            // _KM_REVISION is filled only when KMS_REVISION is not 0, so 15000 is copied while 0
            // stays empty and prints blank.
            dt.Columns.Add("_KM_REVISION", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToBoolean(row["REALIZADO"])) row["REVISION_REALIZADA"] = Utilidades.Traducir("tRealizada");
                else row["REVISION_REALIZADA"] = Utilidades.Traducir("tNoRealizada");
                if (Convert.ToInt32(row["KMS_REVISION"]) != 0) row["_KM_REVISION"] = row["KMS_REVISION"];
            }            
            
            // The print layout uses the translated REVISION_REALIZADA and the filtered
            // _KM_REVISION columns instead of REALIZADO and KMS_REVISION, and leaves out NOTAS.
            Dictionary<string, string> _camposExportacion = new Dictionary<string, string>()
            {
                { "REVISION_REALIZADA", "tRevisiones" },
                { "COD_VEHICULO", "tCodigo" },
                { "MATRICULA", "tMatricula" },
                { "MARCA", "tMarca" },
                { "MANTENIMIENTO", "tMantenimiento" },
                { "_KM_REVISION", "tKmsRevision" },
                { "FECHA_REVISION", "tFechaRevision" },
                { "COD_TALLER_ORDEN_TRABAJO", "tNumTaller" },
                { "KMS", "tKilometros" }
            };

            string campos = Capa_Presentacion.Utiles.Utilidades.GenerarStringCamposExportacionImportacion(_camposExportacion);
            string origenHTML = imp.ImpresionDataTable(dt, Utilidades.Traducir("tRevisionTaller"), campos, "FECHA_REVISION", "", "", textoAnotaciones);

            // The waiting form is closed before the modal report window opens with the generated
            // HTML.
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frmReport = new Reports.Frm_Report(origenHTML);
            frmReport.ShowDialog();
        }

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base form disposes the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer setup: loads the image collections from the form's resources and wires the Load
        /// and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRevision_Grid));
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImgColumnas
			// 
			this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
			this.ImgColumnas.Images.SetKeyName(0, "bus.png");
			this.ImgColumnas.Images.SetKeyName(1, "user.png");
			this.ImgColumnas.Images.SetKeyName(2, "money.png");
			this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
			this.ImgColumnas.Images.SetKeyName(4, "tick.png");
			this.ImgColumnas.Images.SetKeyName(5, "cross.png");
			this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
			this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
			// 
			// ImgEstados
			// 
			this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
			this.ImgEstados.Images.SetKeyName(0, "ESTADO_VERDE.png");
			this.ImgEstados.Images.SetKeyName(1, "ESTADO_NEGRO.png");
			this.ImgEstados.Images.SetKeyName(2, "ESTADO_AMARILLO.png");
			this.ImgEstados.Images.SetKeyName(3, "ESTADO_AZUL.png");
			this.ImgEstados.Images.SetKeyName(4, "ESTADO_ROJO.png");
			this.ImgEstados.Images.SetKeyName(5, "add.png");
			this.ImgEstados.Images.SetKeyName(6, "AdvancedGridEditing.Icon.png");
			// 
			// ImgListTotal
			// 
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
			this.ImgListTotal.Images.SetKeyName(1, "house.png");
			// 
			// ImgCollectionLateral
			// 
			this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
			this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
			this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
			this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
			this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
			this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
			this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
			this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
			this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
			this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
			this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Size = new System.Drawing.Size(1295, 403);
			// 
			// Frm_VehiculoRevision_Grid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1295, 403);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "Frm_VehiculoRevision_Grid";
			this.Tag = "tVehiculoRevision";
			this.Text = "tVehiculoRevision";
			this.Load += new System.EventHandler(this.Frm_VehiculoRevision_Grid_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_VehiculoRevision_Grid_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
