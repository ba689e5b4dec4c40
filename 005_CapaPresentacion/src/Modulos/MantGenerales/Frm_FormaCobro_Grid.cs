/*
 * Shows FormaCobro records in a grid and lets the user add, open, delete, export and print them.
 * It plugs into the Frm_Grid_MantGenerales base by overriding its hook methods. CargarDatos fills
 * gridControlConsulta from ConsultaFormaCobro. The add, open and delete hooks each work through
 * Frm_FormaCobro or a FormaCobro object, set _RegistroActual to the affected code, then call
 * Refrescar. Export and print both start from only the rows currently visible in gvConsulta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;

using System.Data;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Base;
using DevExpress.Pdf;
using DevExpress.XtraTabbedMdi;




namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_FormaCobro_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// When the caller sets this to true before showing the form, the Shown handler switches to
        /// a normal 800x600 window centred on screen.
        /// </summary>
        public bool EsDialog = false;

        private System.ComponentModel.IContainer components = null;

        public Frm_FormaCobro_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_FORMA_COBRO";
			// Comma-separated "column:translation key" pairs, using the same keys as the grid
			// columns; Imprimir passes this string to the report builder.
			camposExportacion = "COD_FORMA_COBRO:tCodigo,DESCRIPCION:tDescripcion,CUENTA_CONTABLE:tCuentaContable,NOTAS:tNotas";

			//modos de visualizacion de la botonera lateral//
			splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

			AnadirGrupo("utilidades", "tUtilidades", 0);
			// The handler is named by a string, not a delegate, so the compiler will not flag a
			// mismatch if ExportarDatos or Imprimir is renamed.
			AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
			AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

			Shown += Frm_FormaCobro_Grid_Shown;
		}

		private void Frm_FormaCobro_Grid_Shown(object sender, EventArgs e)
		{
			if (EsDialog)
			{
				this.WindowState = FormWindowState.Normal;
				this.Size = new Size(800, 600);
				CenterToScreen();
			}


		}

		private void Frm_FormaCobro_Grid_Load(object sender, System.EventArgs e)
		{
			CargarDatos();
		}

		#region " Metodos base info consulta "
		protected override void Base_Inicializar_gvConsulta()
		{
			Utilidades.AnadirColumna(gvConsulta, "COD_FORMA_COBRO", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 200);
            Utilidades.AnadirColumna(gvConsulta, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), 1, 100);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), 1, 200);
        }

		protected override void Base_Nuevo()
        {
            Frm_FormaCobro temp = new Frm_FormaCobro();
            temp.ShowDialog();
            // The new id is stored before Refrescar is called.
            _RegistroActual = temp.iUltimoIdInsertado;
			Refrescar();
		}


		protected override void Base_Eliminar()
		{
			Int32 iResultado;
			Int32[] selectedRowHandles;


			// Acts only when exactly one row is selected; with zero or several selected rows
			// nothing happens and no message is shown.
			if (gridConsulta.SelectedRowsCount == 1)
			{

				selectedRowHandles = gridConsulta.GetSelectedRows();
				// Assumes each grid row is a FormaCobro object; any other row type makes this cast
				// throw.
				int IdeliminarConfirmado = ((FormaCobro)gvConsulta.GetRow(selectedRowHandles[0])).COD_FORMA_COBRO;



				//Actualizar el registro que estamos mostrando//
				_RegistroActual = IdeliminarConfirmado;

				FormaCobro datos = new FormaCobro();
				datos.COD_FORMA_COBRO = IdeliminarConfirmado;
				iResultado = datos.Delete();

				// -1 shows the cannot-delete message and 1 shows the deleted message and
				// refreshes; any other result gives no feedback and no refresh.
				if (iResultado == -1)
				{
					Mostrar_Mensaje_Imposible_Eliminar_Registro();
				}
				else if (iResultado == 1)
				{
					Mostrar_Mensaje_Registro_Eliminado();
					Refrescar();
				}
			}
		}


		protected override void Base_AbrirFicha()
		{


			if (gridConsulta.SelectedRowsCount == 1)
			{
				Int32[] selectedRowHandles = gridConsulta.GetSelectedRows();
				//Actualizar el registro que estamos mostrando//
				_RegistroActual = ((FormaCobro)gvConsulta.GetRow(selectedRowHandles[0])).COD_FORMA_COBRO;
				Frm_FormaCobro fExistente = new Frm_FormaCobro(Convert.ToInt32(_RegistroActual));

				fExistente.ShowDialog();
                // Refreshes however the dialog was closed, so the grid shows any saved changes.
                Refrescar();

            }


        }


		/// <summary>
		/// Evento para el llamado a la carga de información en el grid de consulta.
		/// </summary>
		protected override void CargarDatos() {
			try
			{
                ConsultaFormaCobro temp = new ConsultaFormaCobro();
                gridControlConsulta.DataSource = temp.CargarGrid();
            }
			catch (Exception ex)
			{
				// The exception is not rethrown: the error text, prefixed with the type name, goes
				// to sErrorAlCargar and the grid keeps its previous data source.
				sErrorAlCargar = sOrigenError + ex.Message;
			}

        }



        protected override void Base_Exportar()
		{
			// Only the rows left visible by the user's filters are copied, so the export matches
			// what is on screen.
			DataTable tempResult = Utilidades.RowsVisiblesToDataTable(gvConsulta);
			gridControlExport.DataSource = tempResult;
		}

		public void Imprimir()
		{
			Reports.Frm_AnotacionesImpDatatables formAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
			formAnotaciones.ShowDialog();
			// Cancelling the notes dialog leaves before the waiting form is shown.
			if (formAnotaciones.cancelado)
				return;
			string sAnotaciones = formAnotaciones.texto;

			Utilidades.MostrarWaitingForm();
			Reports.Impresion imp = new Reports.Impresion();

			DataTable tempResult = Utilidades.RowsVisiblesToDataTable(gvConsulta);
			// Rows are ordered by code ascending, and the returned file path is opened in
			// Frm_Report.
			string ruta = imp.ImpresionDataTable(tempResult, this.Text, camposExportacion, "COD_FORMA_COBRO ASC", String.Empty, String.Empty, sAnotaciones);

			Utilidades.CerrarWaitingForm();


			Reports.Frm_Report ventanaImpresion = new Reports.Frm_Report(ruta);
			ventanaImpresion.ShowDialog();
		}
		#endregion " Metodos base info consulta "


		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region " Windows Form Designer generated code "

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FormaCobro_Grid));
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
			this.SuspendLayout();
			// 
			// ImgListTotal
			// 
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
			// 
			// ImgCollectionLateral
			// 
			this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
			this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
			this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
			this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
			this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
			this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Size = new System.Drawing.Size(1009, 300);
			// 
			// ImgColumnas
			// 
			this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
			this.ImgColumnas.InsertGalleryImage("addfile_16x16.png", "images/actions/addfile_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/addfile_16x16.png"), 0);
			this.ImgColumnas.Images.SetKeyName(0, "addfile_16x16.png");
			this.ImgColumnas.InsertGalleryImage("deletelist_16x16.png", "images/actions/deletelist_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"), 1);
			this.ImgColumnas.Images.SetKeyName(1, "deletelist_16x16.png");
			this.ImgColumnas.InsertGalleryImage("today_16x16.png", "images/scheduling/today_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/today_16x16.png"), 2);
			this.ImgColumnas.Images.SetKeyName(2, "today_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 3);
			this.ImgColumnas.Images.SetKeyName(3, "add_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 4);
			this.ImgColumnas.Images.SetKeyName(4, "add_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 5);
			this.ImgColumnas.Images.SetKeyName(5, "add_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 6);
			this.ImgColumnas.Images.SetKeyName(6, "add_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 7);
			this.ImgColumnas.Images.SetKeyName(7, "add_16x16.png");
			this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 8);
			this.ImgColumnas.Images.SetKeyName(8, "add_16x16.png");
			// 
			// ImgFiltros
			// 
			this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
			this.ImgFiltros.Images.SetKeyName(0, "tick.png");
			this.ImgFiltros.Images.SetKeyName(1, "cross.png");
			// 
			// Frm_FormaCobro_Grid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1009, 300);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "Frm_FormaCobro_Grid";
			this.Tag = "tFormasDeCobro";
			this.Text = "tFormasDeCobro";
			this.Load += new System.EventHandler(this.Frm_FormaCobro_Grid_Load);
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion " Fin Windows Form Designer generated code "

    }
}
