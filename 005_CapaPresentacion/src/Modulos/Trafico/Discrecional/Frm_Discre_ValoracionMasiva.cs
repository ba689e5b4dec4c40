/*
 * Lists the discretionary services in a date range and adds one billing line (concept, amount and
 * VAT code) to every service ticked in the grid. Buscar turns the filter controls into a
 * dictionary, loads the services, drops annulled, invoiced and budget- or file-linked rows, and
 * adds a SELECCIONADO column. Aceptar collects the ticked services on the UI thread and hands them
 * to a BackgroundWorker. The worker either adds the line or first deletes the service's existing
 * lines, depending on MachacarImportes. When the worker finishes, the form hides the progress
 * controls, reports the outcome and runs Buscar again, unless the form has been closed meanwhile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
	public partial class Frm_Discre_ValoracionMasiva : DevExpress.XtraEditors.XtraForm
	{
		private BackgroundWorker bw;
		/// <summary>
		/// True means replace: the worker deletes a service's existing amount lines before
		/// inserting the new one. False means add. It is set only while the worker is idle and read
		/// on the worker thread.
		/// </summary>
		private bool MachacarImportes = true;
		/// <summary>
		/// Set by FormClosing so that bw_RunWorkerCompleted does not reload the grid of a form that
		/// is already closing.
		/// </summary>
		private bool formCerrado = false;

		public Frm_Discre_ValoracionMasiva()
		{
			InitializeComponent();

			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);

			Utilidades.AplicarMascaraFecha(TxtFechaIni);
			Utilidades.AplicarMascaraFecha(TxtFechaFin);

			Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
			Utilidades.BloquearTxt(TxtDesCliente);
			Utilidades.AplicarMascaraImporte(TxtImporte);

			//Tipo Vehículo
			Utilidades.AplicarMascaraNumerico(TxtCodVehiculoTipo, 20);
			Utilidades.BloquearTxt(TxtDesVehiculoTipo);
			Utilidades.AplicarMascaraNumerico(TxtPlazasIni, 20);
			Utilidades.AplicarMascaraNumerico(TxtPlazasFin, 20);

			// The grid columns, and the BTN_ABRIR repository item they create, must exist before
			// any data is bound.
			AnadirColumnas();

			// Preselects the VAT code taken from the main company record.
			Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, new ConsultaEmpresa().CargarFichaEmpresaPrincipal().COD_IVA);
			Utilidades.CargarComboTipoServicio(CboTipoServicio, ImgListTotal, 0, string.Empty);
			Utilidades.CargarComboGrupoCliente(CboGrupo, ImgListTotal, 0, -1);

			LblNumRegistros.Text = string.Empty;

			// The handlers are wired once here; Aceptar turns on progress reporting and
			// cancellation just before each run.
			bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(bw_DoWork);
			bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
		}

		#region Comunes

		/// <summary>
		/// Añade las columnas al Grid. Creando las variables como Campos no tenemos acceso a las columnas con LlenarGrid
		/// </summary>
		private void AnadirColumnas()
		{
			// Incremented after each column so the columns get consecutive positions in the order
			// they are added.
			int i = 0;

			Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", string.Empty, i++,  20, false);
			Utilidades.AnadirColumna(gvServicios, "ESTADO", string.Empty, i++,  80, false);
			Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", string.Empty, i++,  100, false);
			Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", string.Empty, i++,  100, false);
			Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, i++,  20, false);

			Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, i++, 20);
			Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), i++, 45);
			Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CALENDARIO", " ", i++, 20);
			Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 65, true);
			Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), i++, 40, true);
			Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), i++, 250);
			Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50, true, true);
			Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 300);
			Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), i++, 80);
			Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 100);
			Utilidades.AnadirColumna(gvServicios, "NOTAS_INTERNAS", Utilidades.Traducir("tNotasInternas"), i++, 200);

			Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), i++, 20, ImgListTotal.Images["opened_folder_16px.png"]);
			gvServicios.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

			//Se establece el color del fondo de las celdas editables
			gvServicios.Columns["NUM_PLAZAS"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
			gvServicios.Columns["TOTAL"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

			List<string> lColumnasEditables = new System.Collections.Generic.List<string>() { "SELECCIONADO", "BTN_ABRIR" };
			Utilidades.ColumnasEditables(gvServicios, lColumnasEditables);

			// The repository item named BTN_ABRIR only exists after AnadirColumnaBoton above, so
			// this subscription must come after it.
			GridServicios.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(BtnAbrir);
			gvServicios.DoubleClick += new EventHandler(GvServicios_DoubleClick);
			gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvServicios_CustomUnboundColumnData);
		}
		/// <summary>
		/// Opens the service editor for the single selected row. It does nothing if several rows,
		/// or the auto-filter row, are selected. After the dialog closes the grid is reloaded.
		/// </summary>
		private void BtnAbrir(object sender, EventArgs e)
		{
			int[] aFilas = gvServicios.GetSelectedRows();
			if (aFilas.Length != 1) return;

			if (aFilas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

			int codServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(aFilas[0], "COD_SERV_DISCRE"));
			string serieFact = Convert.ToString(gvServicios.GetRowCellValue(aFilas[0], "SERIE_FACT"));
			Frm_Discrecional frmMtoEdi = new Frm_Discrecional(codServDiscre, serieFact);
			frmMtoEdi.ShowDialog();
			Buscar();

			// aFilas[0] is a row handle, not a service code, so after the reload it focuses
			// whatever row now sits at that position.
			if (ChkMostrarServiciosConImportes.Checked) PosicionarRegistro(aFilas[0]);
		}
		/// <summary>
		/// Same selection rules as BtnAbrir, but opens the billing-concept form for the service
		/// with the "CLIENTE" argument before reloading.
		/// </summary>
		private void GvServicios_DoubleClick(object sender, EventArgs e)
		{
			int[] aFilas = gvServicios.GetSelectedRows();
			if (aFilas.Length != 1) return;

			if (aFilas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

			int codServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(aFilas[0], "COD_SERV_DISCRE"));
			string serieFact = Convert.ToString(gvServicios.GetRowCellValue(aFilas[0], "SERIE_FACT"));
			Frm_NuevoConceptoFacturacion frmValoracionMasiva = new Frm_NuevoConceptoFacturacion(codServDiscre, serieFact, "CLIENTE");
			frmValoracionMasiva.ShowDialog();
			Buscar();

			if (ChkMostrarServiciosConImportes.Checked) PosicionarRegistro(aFilas[0]);
		}
		private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// IMG_CALENDARIO is unbound, so every row gets the same calendar image from the image
			// collection.
			if (e.Column.FieldName == "IMG_CALENDARIO") e.Value = ImgListTotal.Images["calendar_16px.png"];
		}
		void Frm_Discre_ValoracionMasiva_Load(object sender, EventArgs e)
		{
			// When the company has a default concept, it is prefilled and focus jumps straight to
			// the amount field.
			string sConcepto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;
			if (sConcepto.Length > 0)
			{
				TxtConcepto.Text = sConcepto;
				TxtImporte.Focus();
			}
		}
		/// <summary>
		/// Busca los servicios
		/// </summary>
		private void BtBuscar_Click(object sender, EventArgs e)
		{
			Buscar();
		}
		/// <summary>
		/// Requires both period dates to pass validation. Optional filters enter the dictionary
		/// only when their control has a value.
		/// </summary>
		private void Buscar()
		{
			List<string> lControles = new List<string>();
			lControles.Add(Convert.ToString(TxtFechaIni.Name));
			lControles.Add(Convert.ToString(TxtFechaFin.Name));
			if (!ValidarFormularios.ValidarForm(this, lControles.ToArray())) return;

			Utilidades.MostrarWaitingForm();

			Dictionary<string, object> dFiltros = new Dictionary<string, object>();
			dFiltros.Add("SerieFact", Globals.SerieFact_Activa);
			dFiltros.Add("PeriodoIni", TxtFechaIni.DateTime);
			dFiltros.Add("PeriodoFin", TxtFechaFin.DateTime);
			if (TxtCodCliente.Text.Length > 0) dFiltros.Add("CodCliente", TxtCodCliente.Text);
			if (TxtReferencia.Text.Length > 0) dFiltros.Add("Referencia", TxtReferencia.Text);
			if (CboTipoServicio.SelectedIndex != -1) dFiltros.Add("TipoServicio", CboTipoServicio.EditValue);

			//Tipo Vehiculo
			if (TxtCodVehiculoTipo.Text.Length > 0) dFiltros.Add("CodVehiculoTipo", TxtCodVehiculoTipo.Text);
			if (CboGrupo.SelectedIndex != -1) dFiltros.Add("CodClienteGrupo", CboGrupo.EditValue);
			if (TxtPlazasIni.Text.Length > 0) dFiltros.Add("PlazasIni", TxtPlazasIni.Text);
			if (TxtPlazasFin.Text.Length > 0) dFiltros.Add("PlazasFin", TxtPlazasFin.Text);

			if (TxtDescripcion.Text.Length > 0) dFiltros.Add("Descripcion", TxtDescripcion.Text);
			// The BImporte key is added, with value false, only when the box is unchecked; when
			// checked, no such filter is sent.
			if (!ChkMostrarServiciosConImportes.Checked) dFiltros.Add("BImporte", ChkMostrarServiciosConImportes.Checked);

			// All rows are requested in one page, from 0 to Int32.MaxValue, ordered by departure
			// date and then by departure time.
			DataTable dt = new ConsultaServicioDiscrecional().CargarGrid(dFiltros, "S.FECHA_SALIDA ASC, CONVERT(TIME,S.HORA_SALIDA) ", "ASC", 0, Int32.MaxValue);

			dt.Columns.Add("SELECCIONADO", typeof(int));
			List<int> lEliminar = new List<int>();
			// Marcar todos los servicios, exceptuando los anulados, los facturados y los vinculados a presupuesto o expediente
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				dt.Rows[i]["SELECCIONADO"] = ChkTodos.Checked ? 1 : 0;
				if (dt.Rows[i]["ESTADO"] != DBNull.Value && Convert.ToString(dt.Rows[i]["ESTADO"]) == "A") lEliminar.Add(i);
				if (dt.Rows[i]["COD_FACTURA"] != DBNull.Value && Convert.ToString(dt.Rows[i]["COD_FACTURA"]) != string.Empty) lEliminar.Add(i);
				if (dt.Rows[i]["COD_PRESUPUESTO"] != DBNull.Value && Convert.ToString(dt.Rows[i]["COD_PRESUPUESTO"]) != string.Empty) lEliminar.Add(i);
				if (dt.Rows[i]["COD_EXPEDIENTE"] != DBNull.Value && Convert.ToString(dt.Rows[i]["COD_EXPEDIENTE"]) != string.Empty) lEliminar.Add(i);
			}
			foreach (int idx in lEliminar)
			{
				// The RowState check makes the second entry for the same index a no-op instead of
				// deleting an already deleted row.
				if (dt.Rows[idx].RowState != DataRowState.Deleted) dt.Rows[idx].Delete();
			}
			// Commits the deletions so the marked rows are gone before the table is bound to the
			// grid.
			dt.AcceptChanges();

			GridServicios.DataSource = dt;

			Utilidades.CerrarWaitingForm();
		}
		/// <summary>
		/// id is a grid row handle.
		/// </summary>
		private void PosicionarRegistro(int id)
		{
			gvServicios.FocusedRowHandle = id;
			gvServicios.Focus();
		}
		private void ChkTodos_CheckedChanged(object sender, EventArgs e)
		{
			// RowCount covers the rows the view shows, so rows hidden by the auto-filter keep
			// their previous tick.
			for (int i = 0; i < gvServicios.RowCount; i++) gvServicios.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
		}
		private void gvServicios_DataSourceChanged(object sender, EventArgs e)
		{
			if (gvServicios.RowCount == 0) LblNumRegistros.Text = string.Empty;
			else LblNumRegistros.Text = gvServicios.RowCount.ToString();
		}
		private void BtCalc_Click(object sender, EventArgs e)
		{
			// Passes the percentage of the VAT code chosen in CmbIVA, together with the amount
			// editor, to the calculator dialog.
			decimal dPorIVA = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;

			Comunes.Frm_Calculadora frmCalculo = new Comunes.Frm_Calculadora(dPorIVA, TxtImporte);
			frmCalculo.ShowDialog();
		}
		private void BtAgregarImporte_Click(object sender, System.EventArgs e)
		{
			// The busy check keeps MachacarImportes from changing under a running worker and
			// avoids calling RunWorkerAsync while it is still running.
			if (bw.IsBusy) return;
			MachacarImportes = false;
			Aceptar();
		}

		private void BtReemplazarImporte_Click(object sender, System.EventArgs e)
		{
			if (bw.IsBusy) return;
			MachacarImportes = true;
			Aceptar();
		}
		private void Aceptar()
		{
			// With rows present but none ticked, the worker still starts with an empty list and
			// reports normal completion.
			if (gvServicios.RowCount == 0) return;

			List<string> lControles = new List<string>();
			lControles.Add(Convert.ToString(TxtConcepto.Name));
			lControles.Add(Convert.ToString(TxtImporte.Name));
			lControles.Add(Convert.ToString(CmbIVA.Name));
			if (!ValidarFormularios.ValidarForm(this, lControles.ToArray())) return;

			List<KeyValuePair<int, string>> lFilas = new List<KeyValuePair<int, string>>();
			// The grid is read here on the UI thread; the worker receives only code and series
			// pairs plus a copy of the concept, amount and VAT values.
			for (int i = 0; i < gvServicios.RowCount; i++)
			{
				if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SELECCIONADO")) == 1)
					lFilas.Add(new KeyValuePair<int, string>(Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV_DISCRE")), Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"))));
			}

			progressBar1.Value = 0;
			LblProgressBar.Text = "0 %";
			progressBar1.Visible = true;
			LblProgressBar.Visible = true;
			BtCancelarBW.Visible = true;

			bw.WorkerReportsProgress = true;
			bw.WorkerSupportsCancellation = true;
			bw.RunWorkerAsync(new object[] { lFilas, CmbIVA.EditValue, TxtConcepto.Text, TxtImporte.Text });
		}
		#endregion

		#region BackGroundWork

		/// <summary>
		/// Runs on the worker thread. For each service it optionally clears the existing amount
		/// lines, then inserts one new line numbered after the service's current highest line. An
		/// exception ends the loop and reaches bw_RunWorkerCompleted as e.Error.
		/// </summary>
		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			ConsultaServicioDiscrecionalImporte cs = new ConsultaServicioDiscrecionalImporte();
			object[] aArgs = (object[])e.Argument;
			List<KeyValuePair<int, string>> lFilas = (List<KeyValuePair<int, string>>)aArgs[0];
			int iProcesadas = 0;

			foreach (KeyValuePair<int, string> fila in lFilas)
			{
				// Cancelar la tarea si se ha elegido "Cancelar"
				if (bw.CancellationPending)
				{
					e.Cancel = true;
					break;
				}

				int codServDiscre = fila.Key;
				string serieFact  = fila.Value;
				if (MachacarImportes)
				{
					List<ServicioDiscrecionalImporte> lImportes = cs.CargarGrid(codServDiscre, serieFact);
					foreach (ServicioDiscrecionalImporte SDI in lImportes)
					{
						SDI.Delete();
					}
				}

				ServicioDiscrecionalImporte sdi = new ServicioDiscrecionalImporte();
				sdi.COD_SERV_DISCRE = codServDiscre;
				sdi.SERIE_FACT = serieFact;
				// RecuperaId is called after any deletions, so in replace mode numbering starts
				// from whatever that call returns once the lines are removed.
				sdi.COD_CONCEPTO = cs.RecuperaId(codServDiscre, serieFact) + 1;

				sdi.COD_IVA = Convert.ToInt32(aArgs[1]);
				sdi.CONCEPTO = (string)aArgs[2];
				// The amount text is converted with the current culture's number format.
				sdi.IMPORTE = Convert.ToDecimal((string)aArgs[3]);
				sdi.Insert();

				iProcesadas++;
				// Integer percentage of services done; with 3 services it reports 33, 66 and 100.
				// The count cannot be zero inside the loop.
				int iPorcentaje = Convert.ToInt32(iProcesadas * 100 / lFilas.Count);
				bw.ReportProgress(iPorcentaje);
			}
		}
		/// <summary>
		/// Runs on the UI thread. It hides the progress controls and reports error, cancellation or
		/// success, in that order of precedence.
		/// </summary>
		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			progressBar1.Visible = false;
			LblProgressBar.Visible = false;
			BtCancelarBW.Visible = false;

			if (e.Error != null)
				XtraMessageBox.Show(e.Error.Message, Utilidades.Traducir("tError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			else if (e.Cancelled)
				Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
			else
				Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizado", Uc_MessageBox.Tipo.Info);

			// Si el formulario se ha cerrado después de cancelar la thread no debemos hacer nada
			if (!formCerrado) Buscar();
		}
		private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Rango incorrecto
			if (e.ProgressPercentage > progressBar1.Maximum) return;
			if (e.ProgressPercentage < progressBar1.Minimum) return;

			progressBar1.Value = e.ProgressPercentage;
			LblProgressBar.Text = e.ProgressPercentage.ToString() + " %";
		}
		private void BtCancelarBW_Click(object sender, EventArgs e)
		{
			// CancelAsync only raises the flag; the worker stops at its next check, between
			// services.
			if (bw.IsBusy) bw.CancelAsync();
		}

		#endregion

		#region Cliente

		private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
		{
			// F3 opens the client search, which fills the code and name boxes.
			if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
		}
		/// <summary>
		/// A non-empty code must parse as an int and exist. Otherwise the user is warned, both
		/// boxes are cleared and focus returns to the code box. An empty code just clears the name.
		/// </summary>
		private void TxtCodCliente_Leave(object sender, EventArgs e)
		{
			TextEdit txt = (TextEdit)sender;
			if (!string.IsNullOrEmpty(txt.Text))
			{
				int cod;
				ConsultaCliente cs = new ConsultaCliente();
				if (int.TryParse(txt.Text, out cod) && cs.Existe(cod))
				{
					Cliente c = cs.CargarFicha(cod);
					TxtDesCliente.Text = c.NOMBRE;
				}
				else
				{
					Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
					txt.Text = string.Empty;
					TxtDesCliente.Text = string.Empty;
					txt.Focus();
				}
			}
			else TxtDesCliente.Text = string.Empty;
		}
		private void BtBuscarCliente_Click(object sender, EventArgs e)
		{
			Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
		}
		#endregion

		#region Tipo Vehiculo

		/// <summary>
		/// Busca un tipo vehiculo mediante el F3
		/// </summary>
		private void TxtCodVehiculoTipo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F3 opens the generic search over "VEHICULO_TIPO" and fills the code and description.
			if (e.KeyCode == System.Windows.Forms.Keys.F3)
			{
				Utilidades.FormBuscar(TxtCodVehiculoTipo, TxtDesVehiculoTipo, "VEHICULO_TIPO");
			}
		}
		/// <summary>
		/// Al salir del tipo de vehiculo se busca su descripcion
		/// </summary>
		private void TxtCodVehiculoTipo_Leave(object sender, EventArgs e)
		{
			TextEdit txt = (TextEdit)sender;
			if (!String.IsNullOrEmpty(txt.Text))
			{
				// Unlike the client handler, the text is converted without TryParse before the
				// existence check.
				int cod = Convert.ToInt32(txt.Text);
				ConsultaVehiculoTipo cs = new ConsultaVehiculoTipo();
				if (cs.Existe(cod))
				{
					VehiculoTipo c = cs.CargarFicha(cod);
					TxtDesVehiculoTipo.Text = c.DESCRIPCION;
				}
				else
				{
					Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
					txt.Text = string.Empty;
					txt.Focus();
					TxtDesVehiculoTipo.Text = string.Empty;
				}
			}
			else TxtDesVehiculoTipo.Text = string.Empty;
		}
		private void BtBuscarVehiculoTipo_Click(object sender, EventArgs e)
		{
			Utilidades.FormBuscar(TxtCodVehiculoTipo, TxtDesVehiculoTipo, "VEHICULO_TIPO");
		}

		#endregion
		/// <summary>
		/// Closing does not wait for the worker; it requests cancellation and marks the form closed
		/// so the completion handler skips Buscar.
		/// </summary>
		private void Frm_Discre_ValoracionMasiva_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bw.IsBusy) bw.CancelAsync();
			formCerrado = true;
		}
	}
}
