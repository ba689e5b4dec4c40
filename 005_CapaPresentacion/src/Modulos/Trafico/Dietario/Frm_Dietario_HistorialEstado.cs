/*
 * Shows one day's services with the vehicle, driver(s) and assistant from a saved historical state
 * of the dietario, and writes those assignments back. The constructor builds the grid columns and
 * fills the combo with the states saved for the day. Picking a state or toggling the checkbox
 * calls LoadDatos, which reloads the day's services and overlays the snapshot's assignments.
 * Accepting passes the bound table to a BackgroundWorker that calls CopiarAsignacionHistorico per
 * row, reports progress, then sets RecargarDietario and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
	public class Frm_Dietario_HistorialEstado : XtraForm
	{
		private DateTime DiaDietario;

		/// <summary>
		/// Set to true in bw_RunWorkerCompleted whether the copy succeeded or failed, so it is true
		/// once a copy has been attempted.
		/// </summary>
		public bool RecargarDietario = false;

		private Dictionary<string, object> Filtros;

		// Cache y flag para acceso de módulo segundo conductor
		private bool AccesoModuloSegundoConductor = false;

		/// <summary>
		/// Taken from the grid's DataSource on the UI thread in BtAceptar_Click and only read by
		/// bw_DoWork on the worker thread.
		/// </summary>
		private DataTable Servicios;
		private GridControl GridServicios;
		private GridView gvServicios;
		private RepositoryItemImageEdit repositoryItemImageEdit4;
		private RepositoryItemPictureEdit repositoryItemPictureEdit4;
		private SimpleButton BtCancelar;
		private SimpleButton BtAceptar;
		private ProgressBar ProgressBar;
		private LabelControl LblProgressBar;
		private ImageComboBoxEdit CmbEstadoDietario;
		private LabelControl labelControl70;
		private DevExpress.Utils.ImageCollection ImgListEstadoDietario;
		private LabelControl LblHistorialDietarioEstados;
		private LabelControl LblUsuarioTitulo;
		private LabelControl LblFechaDietarioTitulo;
		private LabelControl LblFechaGuardadoTitulo;
		private LabelControl LblFechaDietario;
		private LabelControl LblFechaGuardado;
		private LabelControl LblUsuario;
		private DevExpress.Utils.ImageCollection ImgListTotal;
		private CheckEdit ChkMostrarModificados;
		private System.ComponentModel.IContainer components = null;

		public Frm_Dietario_HistorialEstado(DateTime diaDietario, Dictionary<string, object> filtros)
		{
			DiaDietario = diaDietario;
			Filtros = filtros;

			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);

			// Cache del acceso al módulo
			AccesoModuloSegundoConductor = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SEGUNDO_CONDUCTOR, Globals.ID_COMPANY);

			// Each call takes the next position; the first six columns have width 0 and hold the
			// keys that the image handler and the worker read from each row.
			int index = 0;
			Utilidades.AnadirColumna(gvServicios, "TABLA", string.Empty, index++, 0, false);
			Utilidades.AnadirColumna(gvServicios, "LARGO_RECORRIDO", string.Empty, index++, 0, false);
			Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA_LINEA_REGULAR", string.Empty, index++, 0, false);
			Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, index++, 0, false);
			Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", string.Empty, index++, 0, false);
			Utilidades.AnadirColumna(gvServicios, "COD_SERV", string.Empty, index++, 0, false);

			// Holds no data of its own; gvServicios_CustomUnboundColumnData fills cells of the
			// column named colIMG_TIPO from the hidden TABLA and flag columns.
			Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), index++, 20);
			Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), index++, 40, true, true);
			Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), index++, 360, true, true);
			Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), index++, 50, true, true);
			Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), index++, 100, true, true);
			Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), index++, 50, true, true);
			Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tNombre"), index++, 200, true, true);
			// The second-driver columns are added only with module access, so every later column
			// shifts two positions when they are present.
			if (AccesoModuloSegundoConductor)
			{
				Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR_2", Utilidades.Traducir("tConductor2"), index++, 50, true, true);
				Utilidades.AnadirColumna(gvServicios, "CONDUCTOR_2", Utilidades.Traducir("tNombre"), index++, 200, true, true);
			}
			Utilidades.AnadirColumna(gvServicios, "COD_ASISTENTE", Utilidades.Traducir("tAsistente"), index++, 70, true, true);
			Utilidades.AnadirColumna(gvServicios, "ASISTENTE", Utilidades.Traducir("tNombre"), index++, 200, true, true);
			Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), index++, 250, true, true);

			this.CargarComboDietarioHistorial();

			// Attached after the combo is filled, so loading the items cannot trigger LoadDatos.
			this.CmbEstadoDietario.SelectedIndexChanged += new System.EventHandler(CmbEstadoDietario_SelectedIndexChanged);
			this.gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
		}

		private void CargarComboDietarioHistorial()
		{
			CmbEstadoDietario.Properties.Items.Clear();

			var consulta = new Capa_Negocio.ConsultaDietarioHistorial();
			var lstDietario = consulta.CargarGrid(DiaDietario);

			int contador = 0;
			foreach (Capa_Negocio.DietarioHistorial Dietario in lstDietario)
			{
				// Item text is user, save timestamp and dietario date joined by " // "; the item
				// Value holds the DietarioHistorial object that LoadDatos reads back through
				// EditValue.
				CmbEstadoDietario.Properties.Items.Add(new ImageComboBoxItem(Dietario.USUARIO + " // " + Convert.ToString(Dietario.FECHA_HORA_GUARDADO) + " // " + Dietario.FECHA_DIETARIO.ToShortDateString(), 0));

				((ImageComboBoxItem)CmbEstadoDietario.Properties.Items[contador]).Value = Dietario;
				// Set on every pass; with no saved states the loop never runs and neither this nor
				// ComboPermitirNulo is applied.
				CmbEstadoDietario.Properties.SmallImages = ImgListEstadoDietario;

				Utilidades.ComboPermitirNulo(CmbEstadoDietario);
				contador++;

			}
		}
		/// <summary>
		/// ---------------------------------EVENTOS-----------------------------------
		/// </summary>

		private void CmbEstadoDietario_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadDatos();
		}

		/// <summary>
		/// Chooses the type icon by table and flag: a DISCRE row with LARGO_RECORRIDO true gets
		/// image 15, otherwise 0; a REITERACION row with COD_SERV_RUTA_LINEA_REGULAR true gets 14,
		/// otherwise 1. A row from any other table gets no image.
		/// </summary>
		private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.Name == "colIMG_TIPO")
			{
				object Tabla = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
				object LargoRecorrido = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LARGO_RECORRIDO");
				object CodigoServRutaLineaRegular = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR");

				if (Tabla.ToString() == "DISCRE")
				{
					if (LargoRecorrido != null && LargoRecorrido != DBNull.Value && Convert.ToBoolean(LargoRecorrido))
					{
						e.Value = ImgListTotal.Images[15];
					}
					else
					{
						e.Value = ImgListTotal.Images[0];
					}
				}
				else if (Tabla.ToString() == "REITERACION")
				{
					if (CodigoServRutaLineaRegular != null && CodigoServRutaLineaRegular != DBNull.Value && Convert.ToBoolean(CodigoServRutaLineaRegular))
					{
						e.Value = ImgListTotal.Images[14];
					}
					else
					{
						e.Value = ImgListTotal.Images[1];
					}
				}
			}
		}

		private void BtCancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void BtAceptar_Click(object sender, EventArgs e)
		{
			// With nothing selected the grid has no snapshot applied, so nothing is copied.
			if (CmbEstadoDietario.SelectedIndex < 0)
				return;

			// Confirmation and captcha both run before any control changes, so cancelling either
			// leaves the form untouched.
			bool confirm = UserControls.Uc_MessageBox.Confirm("tAtencion", "MSeVanARestaurarLosVehiculosConductoresYAsistentesDeseacontinuar");
			if (!confirm)
				return;

			if (!Utilidades.ValidarCaptcha())
				return;

			Capa_Negocio.Dietario consulta = new Capa_Negocio.Dietario();

			// Whatever the grid shows is copied; with "only modified" checked, LoadDatos has
			// already removed the unchanged rows, so only those rows are written.
			Servicios = (DataTable)GridServicios.DataSource;

			ProgressBar.Visible = true;
			LblProgressBar.Visible = true;

			// Both buttons stay disabled until the form closes at completion, which stops a second
			// worker or an early close during the copy.
			BtCancelar.Enabled = false;
			BtAceptar.Enabled = false;

			var bw = new BackgroundWorker();
			bw.WorkerReportsProgress = true;

			bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
			bw.DoWork += new DoWorkEventHandler(bw_DoWork);

			bw.RunWorkerAsync();
		}

		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				BackgroundWorker worker = sender as BackgroundWorker;

				DataRow row;
				int codigoServicio, codigoVehiculo, codigoConductor1, codigoConductor2, codigoAsistente;
				string tabla, serieServicio;


				for (int i = 0; i < Servicios.Rows.Count; i++)
				{
					// Progress is reported before each row, so with 4 rows the values are 0, 25,
					// 50 and 75; 100 is never sent. With no rows the loop never runs.
					int progressPercentage = i * 100 / Servicios.Rows.Count;

					worker.ReportProgress(progressPercentage);

					row = Servicios.Rows[i];

					codigoServicio = Convert.ToInt32(row["COD_SERV"]);

					tabla = Convert.ToString(row["TABLA"]);

					serieServicio = Convert.ToString(row["SERIE_FACT"]);

					// An empty or DBNull code becomes 0, and that 0 is what gets passed for the
					// missing assignment.
					codigoVehiculo = 0;
					if (row["COD_VEHICULO"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(row["COD_VEHICULO"])))
						codigoVehiculo = Convert.ToInt32(row["COD_VEHICULO"]);

					codigoConductor1 = 0;
					if (row["COD_CONDUCTOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(row["COD_CONDUCTOR"])))
						codigoConductor1 = Convert.ToInt32(row["COD_CONDUCTOR"]);

					codigoConductor2 = 0;
					if (row["COD_CONDUCTOR_2"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(row["COD_CONDUCTOR_2"])))
						codigoConductor2 = Convert.ToInt32(row["COD_CONDUCTOR_2"]);

					codigoAsistente = 0;
					if (row["COD_ASISTENTE"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(row["COD_ASISTENTE"])))
						codigoAsistente = Convert.ToInt32(row["COD_ASISTENTE"]);

					DietarioHistorial consulta = new DietarioHistorial();
					// Each row is written separately with its own table and serie; a failure stops
					// the loop, leaving earlier rows written.
					int updCount = consulta.CopiarAsignacionHistorico(tabla, codigoServicio, codigoVehiculo, codigoConductor1, codigoConductor2, codigoAsistente, serieServicio);
				}
			}
			catch (Exception)
			{
				// Rethrowing lets BackgroundWorker pass the exception to bw_RunWorkerCompleted
				// through e.Error instead of losing it.
				throw;
			}
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Set before the error check, so the flag is raised even when the copy failed partway.
			RecargarDietario = true;

			if (e.Error != null)
				UserControls.Uc_MessageBox.Alert("tError", "MErrorEnElProceso", UserControls.Uc_MessageBox.Tipo.Error, e.Error.Message);
			else
				UserControls.Uc_MessageBox.Alert("tAtencion", "MSeHanCopiadoCorrectamenteLasAsignaciones", UserControls.Uc_MessageBox.Tipo.Info);

			this.Close();
		}

		private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Runs on the UI thread through ProgressChanged, which is why the controls can be
			// touched here.
			ProgressBar.Value = e.ProgressPercentage;
			LblProgressBar.Text = e.ProgressPercentage.ToString() + "%";
		}

		private void LoadDatos()
		{
			CenterToParent();

			Capa_Negocio.DietarioHistorial Dietario;
			// An index of -1 returns before the labels change or the waiting form opens.
			if (CmbEstadoDietario.SelectedIndex != -1)
				Dietario = (DietarioHistorial)CmbEstadoDietario.EditValue;
			else
				return;

			LblUsuario.Text = Dietario.USUARIO;
			LblFechaGuardado.Text = Dietario.FECHA_HORA_GUARDADO.ToString();
			LblFechaDietario.Text = Dietario.FECHA_DIETARIO.ToShortDateString();
			LblUsuarioTitulo.Visible = true;
			LblUsuario.Visible = true;
			LblFechaGuardadoTitulo.Visible = true;
			LblFechaGuardado.Visible = true;
			LblFechaDietarioTitulo.Visible = true;
			LblFechaDietario.Visible = true;

			// Closed in the finally below, so a failed query or JSON parse does not leave it open.
			Utilidades.MostrarWaitingForm();

			try
			{
			Capa_Negocio.Dietario consultaDietario = new Capa_Negocio.Dietario();

			DataTable dtServicios = consultaDietario.GridObtenerServiciosDiscrecionales(DiaDietario, Filtros);
			DataTable tempServiciosReiteraciones = consultaDietario.GridObtenerServiciosReiteracion(DiaDietario, Filtros);
			dtServicios.Merge(tempServiciosReiteraciones);

			// Select keeps only rows whose FECHA_SALIDA equals the chosen day. When no row
			// matches, an empty table with the same columns is bound, so the grid shows no services.
			DataRow[] filasDia = dtServicios.Select($"FECHA_SALIDA = '{DiaDietario}'");
			dtServicios = filasDia.Length > 0 ? filasDia.CopyToDataTable() : dtServicios.Clone();

			var consultaMetaDataDietario = new ConsultaDietarioHistorial();
			// The snapshot is looked up by dietario date, save timestamp and user code; its
			// METADATA is a JSON list of per-service assignments.
			var MetaDataDietario = consultaMetaDataDietario.CargarFicha(Dietario.FECHA_DIETARIO, Dietario.FECHA_HORA_GUARDADO, Dietario.COD_USUARIO);

			var lstServiciosDietario = JsonConvert.DeserializeObject<List<DietarioHistorialServicio>>(MetaDataDietario.METADATA);

			List<int> CodigosServiciosModificados = new List<int>();
			List<DataRow> CodigosServiciosNoModificados = new List<DataRow>();

			foreach (var servicio in lstServiciosDietario)
			{
				CodigosServiciosModificados.Add(servicio.COD_SERVICIO);
			}

			for (int i = 0; i < dtServicios.Rows.Count; i++)
			{
				bool edited = false;
				DataRow dr = dtServicios.Rows[i];

				// Rows are matched by COD_SERV against COD_SERVICIO and the first match is used; a
				// row with no match is left as loaded and counts as unmodified.
				DietarioHistorialServicio servicioEditado = lstServiciosDietario.Where(s => s.COD_SERVICIO == Convert.ToInt32(dr["COD_SERV"])).FirstOrDefault();

				if (servicioEditado != null)
				{
					// Example: a row with an empty COD_VEHICULO reads as 0; if the snapshot has
					// 12, the row takes 12 and the snapshot's MATRICULA and is marked edited. If
					// both are 0, nothing changes.
					int codigoVehiculo = 0;
					if (dr["COD_VEHICULO"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["COD_VEHICULO"])))
						codigoVehiculo = Convert.ToInt32(dr["COD_VEHICULO"]);
					if (codigoVehiculo != servicioEditado.COD_VEHICULO)
					{
						dr["COD_VEHICULO"] = servicioEditado.COD_VEHICULO;
						dr["MATRICULA"] = servicioEditado.MATRICULA;
						edited = true;
					}

					int codigoConductor = 0;
					if (dr["COD_CONDUCTOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["COD_CONDUCTOR"])))
						codigoConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
					if (codigoConductor != servicioEditado.COD_CONDUCTOR_1)
					{
						dr["COD_CONDUCTOR"] = servicioEditado.COD_CONDUCTOR_1;
						dr["CONDUCTOR"] = servicioEditado.CONDUCTOR_1;
						edited = true;
					}
					// Without module access the second driver is neither compared nor overwritten,
					// so a difference there alone does not mark the row edited.
					if (AccesoModuloSegundoConductor)
					{
						int codigoConductor2 = 0;
						if (dr["COD_CONDUCTOR_2"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["COD_CONDUCTOR_2"])))
							codigoConductor2 = Convert.ToInt32(dr["COD_CONDUCTOR_2"]);
						if (codigoConductor2 != servicioEditado.COD_CONDUCTOR_2)
						{
							dr["COD_CONDUCTOR_2"] = servicioEditado.COD_CONDUCTOR_2;
							dr["CONDUCTOR_2"] = servicioEditado.CONDUCTOR_2;
							edited = true;
						}
					}

					int codigoAsistente = 0;
					if (dr["COD_ASISTENTE"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["COD_ASISTENTE"])))
						codigoAsistente = Convert.ToInt32(dr["COD_ASISTENTE"]);
					if (codigoAsistente != servicioEditado.COD_ASISTENTE)
					{
						dr["COD_ASISTENTE"] = servicioEditado.COD_ASISTENTE;
						dr["ASISTENTE"] = servicioEditado.ASISTENTE;
						edited = true;
					}
				}

				// A row counts as modified only when at least one compared assignment differs from
				// the snapshot.
				if (!edited)
				{
					CodigosServiciosNoModificados.Add(dr);
				}
			}

			// Removal happens after the loop so that deleting rows does not shift the indexes
			// being iterated.
			if (ChkMostrarModificados.Checked)
			{
				foreach (var dr in CodigosServiciosNoModificados)
				{
					dtServicios.Rows.Remove(dr);
				}
			}

			// This table is what BtAceptar_Click later passes to the worker, so the overlaid
			// snapshot values are the ones written back.
			GridServicios.DataSource = dtServicios;
			}
			finally
			{
				Utilidades.CerrarWaitingForm();
			}
		}

		private void ChkMostrarModificados_CheckedChanged(object sender, EventArgs e)
		{
			// Each toggle rebuilds the table from the database, so unchecking brings back the rows
			// removed earlier.
			LoadDatos();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// components owns the two image collections created with it in
				// InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Diseñador

		/// <summary>
		/// Lays out the controls, wires the button and checkbox handlers, and loads ImgListTotal,
		/// whose positions 0, 1, 14 and 15 are the icons used by the unbound image column.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_HistorialEstado));
			this.GridServicios = new DevExpress.XtraGrid.GridControl();
			this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.ProgressBar = new System.Windows.Forms.ProgressBar();
			this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
			this.CmbEstadoDietario = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
			this.ImgListEstadoDietario = new DevExpress.Utils.ImageCollection(this.components);
			this.LblHistorialDietarioEstados = new DevExpress.XtraEditors.LabelControl();
			this.LblUsuarioTitulo = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaDietarioTitulo = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaGuardadoTitulo = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaDietario = new DevExpress.XtraEditors.LabelControl();
			this.LblFechaGuardado = new DevExpress.XtraEditors.LabelControl();
			this.LblUsuario = new DevExpress.XtraEditors.LabelControl();
			this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
			this.ChkMostrarModificados = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbEstadoDietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListEstadoDietario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarModificados.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// GridServicios
			// 
			this.GridServicios.Location = new System.Drawing.Point(11, 61);
			this.GridServicios.MainView = this.gvServicios;
			this.GridServicios.Name = "GridServicios";
			this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
			this.GridServicios.Size = new System.Drawing.Size(1144, 498);
			this.GridServicios.TabIndex = 692;
			this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
			// 
			// gvServicios
			// 
			this.gvServicios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvServicios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gvServicios.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
			this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvServicios.GridControl = this.GridServicios;
			this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvServicios.Name = "gvServicios";
			this.gvServicios.OptionsCustomization.AllowGroup = false;
			this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvServicios.OptionsView.ColumnAutoWidth = false;
			this.gvServicios.OptionsView.ShowAutoFilterRow = true;
			this.gvServicios.OptionsView.ShowGroupPanel = false;
			this.gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemImageEdit4
			// 
			this.repositoryItemImageEdit4.AutoHeight = false;
			this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
			// 
			// repositoryItemPictureEdit4
			// 
			this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
			// 
			// BtCancelar
			// 
			this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
			this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelar.Appearance.Options.UseBackColor = true;
			this.BtCancelar.Appearance.Options.UseForeColor = true;
			this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
			this.BtCancelar.Location = new System.Drawing.Point(942, 573);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(107, 24);
			this.BtCancelar.TabIndex = 694;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
			// 
			// BtAceptar
			// 
			this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
			this.BtAceptar.Location = new System.Drawing.Point(1055, 573);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 693;
			this.BtAceptar.Tag = "tRecuperar";
			this.BtAceptar.Text = "tRecuperar";
			this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
			// 
			// ProgressBar
			// 
			this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ProgressBar.Location = new System.Drawing.Point(106, 573);
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(340, 24);
			this.ProgressBar.TabIndex = 696;
			this.ProgressBar.Visible = false;
			// 
			// LblProgressBar
			// 
			this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LblProgressBar.Location = new System.Drawing.Point(36, 579);
			this.LblProgressBar.Name = "LblProgressBar";
			this.LblProgressBar.Size = new System.Drawing.Size(23, 13);
			this.LblProgressBar.TabIndex = 695;
			this.LblProgressBar.Text = "XX%";
			this.LblProgressBar.Visible = false;
			// 
			// CmbEstadoDietario
			// 
			this.CmbEstadoDietario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CmbEstadoDietario.Location = new System.Drawing.Point(688, 12);
			this.CmbEstadoDietario.Name = "CmbEstadoDietario";
			this.CmbEstadoDietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CmbEstadoDietario.Size = new System.Drawing.Size(467, 20);
			this.CmbEstadoDietario.TabIndex = 712;
			// 
			// labelControl70
			// 
			this.labelControl70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl70.Appearance.Options.UseTextOptions = true;
			this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl70.Location = new System.Drawing.Point(645, 15);
			this.labelControl70.Name = "labelControl70";
			this.labelControl70.Size = new System.Drawing.Size(37, 13);
			this.labelControl70.TabIndex = 713;
			this.labelControl70.Tag = "tEstado";
			this.labelControl70.Text = "tEstado";
			// 
			// ImgListEstadoDietario
			// 
			this.ImgListEstadoDietario.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListEstadoDietario.ImageStream")));
			this.ImgListEstadoDietario.Images.SetKeyName(0, "bullet_go.png");
			// 
			// LblHistorialDietarioEstados
			// 
			this.LblHistorialDietarioEstados.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblHistorialDietarioEstados.Appearance.Options.UseFont = true;
			this.LblHistorialDietarioEstados.Location = new System.Drawing.Point(11, 10);
			this.LblHistorialDietarioEstados.Name = "LblHistorialDietarioEstados";
			this.LblHistorialDietarioEstados.Size = new System.Drawing.Size(190, 18);
			this.LblHistorialDietarioEstados.TabIndex = 714;
			this.LblHistorialDietarioEstados.Tag = "tHistorialEstadosDietario";
			this.LblHistorialDietarioEstados.Text = "tHistorialEstadosDietario";
			// 
			// LblUsuarioTitulo
			// 
			this.LblUsuarioTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblUsuarioTitulo.Appearance.Options.UseFont = true;
			this.LblUsuarioTitulo.Location = new System.Drawing.Point(11, 34);
			this.LblUsuarioTitulo.Name = "LblUsuarioTitulo";
			this.LblUsuarioTitulo.Size = new System.Drawing.Size(54, 16);
			this.LblUsuarioTitulo.TabIndex = 715;
			this.LblUsuarioTitulo.Tag = "tUsuario";
			this.LblUsuarioTitulo.Text = "tUsuario";
			this.LblUsuarioTitulo.Visible = false;
			// 
			// LblFechaDietarioTitulo
			// 
			this.LblFechaDietarioTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFechaDietarioTitulo.Appearance.Options.UseFont = true;
			this.LblFechaDietarioTitulo.Location = new System.Drawing.Point(588, 34);
			this.LblFechaDietarioTitulo.Name = "LblFechaDietarioTitulo";
			this.LblFechaDietarioTitulo.Size = new System.Drawing.Size(94, 16);
			this.LblFechaDietarioTitulo.TabIndex = 716;
			this.LblFechaDietarioTitulo.Tag = "tFechaDietario";
			this.LblFechaDietarioTitulo.Text = "tFechaDietario";
			this.LblFechaDietarioTitulo.Visible = false;
			// 
			// LblFechaGuardadoTitulo
			// 
			this.LblFechaGuardadoTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFechaGuardadoTitulo.Appearance.Options.UseFont = true;
			this.LblFechaGuardadoTitulo.Location = new System.Drawing.Point(218, 34);
			this.LblFechaGuardadoTitulo.Name = "LblFechaGuardadoTitulo";
			this.LblFechaGuardadoTitulo.Size = new System.Drawing.Size(105, 16);
			this.LblFechaGuardadoTitulo.TabIndex = 717;
			this.LblFechaGuardadoTitulo.Tag = "tFechaGuardado";
			this.LblFechaGuardadoTitulo.Text = "tFechaGuardado";
			this.LblFechaGuardadoTitulo.Visible = false;
			// 
			// LblFechaDietario
			// 
			this.LblFechaDietario.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFechaDietario.Appearance.Options.UseFont = true;
			this.LblFechaDietario.Location = new System.Drawing.Point(688, 34);
			this.LblFechaDietario.Name = "LblFechaDietario";
			this.LblFechaDietario.Size = new System.Drawing.Size(82, 16);
			this.LblFechaDietario.TabIndex = 718;
			this.LblFechaDietario.Tag = "tFechaDietario";
			this.LblFechaDietario.Text = "tFechaDietario";
			this.LblFechaDietario.Visible = false;
			// 
			// LblFechaGuardado
			// 
			this.LblFechaGuardado.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFechaGuardado.Appearance.Options.UseFont = true;
			this.LblFechaGuardado.Location = new System.Drawing.Point(329, 34);
			this.LblFechaGuardado.Name = "LblFechaGuardado";
			this.LblFechaGuardado.Size = new System.Drawing.Size(93, 16);
			this.LblFechaGuardado.TabIndex = 719;
			this.LblFechaGuardado.Tag = "tFechaGuardado";
			this.LblFechaGuardado.Text = "tFechaGuardado";
			this.LblFechaGuardado.Visible = false;
			// 
			// LblUsuario
			// 
			this.LblUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblUsuario.Appearance.Options.UseFont = true;
			this.LblUsuario.Location = new System.Drawing.Point(71, 34);
			this.LblUsuario.Name = "LblUsuario";
			this.LblUsuario.Size = new System.Drawing.Size(82, 16);
			this.LblUsuario.TabIndex = 720;
			this.LblUsuario.Tag = "tFechaDietario";
			this.LblUsuario.Text = "tFechaDietario";
			this.LblUsuario.Visible = false;
			// 
			// ImgListTotal
			// 
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "opened_folder_16px.png");
			this.ImgListTotal.Images.SetKeyName(1, "lineas32.png");
			this.ImgListTotal.Images.SetKeyName(2, "3_icons8_lock_16px.png");
			this.ImgListTotal.Images.SetKeyName(3, "4_icons8_search_16px.png");
			this.ImgListTotal.Images.SetKeyName(4, "22_group_skin_type_7_16px.png");
			this.ImgListTotal.Images.SetKeyName(5, "icons8_pencil_drawing_16px.png");
			this.ImgListTotal.Images.SetKeyName(6, "icons8_tune_16px.png");
			this.ImgListTotal.Images.SetKeyName(7, "icons8_note_16px.png");
			this.ImgListTotal.Images.SetKeyName(8, "icons8_thermometer_16px.png");
			this.ImgListTotal.Images.SetKeyName(9, "icons8_cancel_16px_1.png");
			this.ImgListTotal.Images.SetKeyName(10, "icons8_eye_16px_1.png");
			this.ImgListTotal.Images.SetKeyName(11, "icons8_place_marker_16px_1.png");
			this.ImgListTotal.Images.SetKeyName(12, "icons8_user_menu_male_16px.png");
			this.ImgListTotal.Images.SetKeyName(13, "icons8_cell_phone_16px.png");
			this.ImgListTotal.Images.SetKeyName(14, "rutas32.png");
			this.ImgListTotal.Images.SetKeyName(15, "internacional32.png");
			this.ImgListTotal.Images.SetKeyName(16, "tree_structure_16px.png");
			// 
			// ChkMostrarModificados
			// 
			this.ChkMostrarModificados.Location = new System.Drawing.Point(400, 12);
			this.ChkMostrarModificados.Name = "ChkMostrarModificados";
			this.ChkMostrarModificados.Properties.Caption = "tSoloMostrarModificados";
			this.ChkMostrarModificados.Size = new System.Drawing.Size(170, 20);
			this.ChkMostrarModificados.TabIndex = 721;
			this.ChkMostrarModificados.Tag = "tSoloMostrarModificados";
			this.ChkMostrarModificados.CheckedChanged += new System.EventHandler(this.ChkMostrarModificados_CheckedChanged);
			// 
			// Frm_Dietario_HistorialEstado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1167, 609);
			this.Controls.Add(this.ChkMostrarModificados);
			this.Controls.Add(this.LblUsuario);
			this.Controls.Add(this.LblFechaGuardado);
			this.Controls.Add(this.LblFechaDietario);
			this.Controls.Add(this.LblFechaGuardadoTitulo);
			this.Controls.Add(this.LblFechaDietarioTitulo);
			this.Controls.Add(this.LblUsuarioTitulo);
			this.Controls.Add(this.LblHistorialDietarioEstados);
			this.Controls.Add(this.CmbEstadoDietario);
			this.Controls.Add(this.labelControl70);
			this.Controls.Add(this.ProgressBar);
			this.Controls.Add(this.LblProgressBar);
			this.Controls.Add(this.BtCancelar);
			this.Controls.Add(this.BtAceptar);
			this.Controls.Add(this.GridServicios);
			this.Name = "Frm_Dietario_HistorialEstado";
			this.Tag = "tHistorialDietario";
			this.Text = "tHistorialDietario";
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbEstadoDietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListEstadoDietario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarModificados.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Diseñador
	}
}
