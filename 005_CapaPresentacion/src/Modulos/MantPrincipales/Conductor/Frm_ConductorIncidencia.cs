/*
 * Dialog that creates, edits or deletes one incident record of a driver, identified by
 * iCodConductor and, when editing, iCodConductorIncidencia. The constructor chosen sets _sEstado,
 * which Load reads to either default to range mode or fill every control from CargarFicha, and
 * which BtAceptar reads to call Insert or Update. With ChkAfectaDietario checked the record is
 * saved as a date-time range from PanelAfectaDietario; unchecked, only TxtFechaIncidencia is saved
 * and the range fields become DateTime.MinValue. Editing the start date or start time re-queries
 * the driver's last and first services into dtUltimoServicio and dtPrimerServicio, which
 * BtCopiarHoras later copies into the range fields.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor {

	public partial class Frm_ConductorIncidencia: XtraForm {
		#region Atributos
		/// <summary>
		/// "INSERT" or "UPDATE", set only by the constructors; with any other value Load and
		/// BtAceptar skip all mode-specific work.
		/// </summary>
		private string _sEstado;
		public string sOrigenError;
		/// <summary>
		/// Result for the caller after a successful save: the edited incident code on update, or
		/// the id from RecuperaId on insert; it stays 0 if the form closes any other way.
		/// </summary>
		public int iUltimoIdInsertado;
		public int iCodConductor;
		/// <summary>
		/// Stays 0 in insert mode and is still copied into the entity before Insert.
		/// </summary>
		public int iCodConductorIncidencia;

		/// <summary>
		/// Hold the most recent query results; BtCopiarHoras reads row 0 of each, relying on the
		/// filled labels as proof that both tables have a row.
		/// </summary>
		DataTable dtUltimoServicio;
		DataTable dtPrimerServicio;
		#endregion

		#region Constructores
		/// <summary>
		/// Shared by both constructors; InitializeComponent must run first because every following
		/// helper works on the controls it creates.
		/// </summary>
		private void Frm_InicializarForm() {
			InitializeComponent();

			Utilidades.EstiloFocus(this);
			Utilidades.AplicarIdiomaFormulario(this);
			sOrigenError = this.GetType().ToString();
			Utilidades.BloquearTxt(TxtTipoDesc);
			Utilidades.AplicarMascaraFecha(TxtFechaIncidencia);
			Utilidades.AplicarMascaraFecha(TxtFechaDesde);
			Utilidades.AplicarMascaraFecha(TxtFechaHasta);
			Utilidades.AplicarMascaraNumerico(TxtTipoCod, 20);
			Utilidades.AplicarMascaraHora(TxtHoraIni);
			Utilidades.AplicarMascaraHora(TxtHoraFin);
			// Debounces EditValueChanged on start date and start time so the service queries in
			// CargarInformacionUltimoServicio run after typing pauses rather than on each
			// keystroke.
			TxtFechaDesde.Properties.EditValueChangedDelay = 500;
			TxtHoraIni.Properties.EditValueChangedDelay = TxtFechaDesde.Properties.EditValueChangedDelay;
			// Clears the designer placeholder text until a duration can be computed.
			LblDiferenciaHoraria.Text = "";
			// The checkbox is shown only when the company has the AUTOFACTURA module; in update
			// mode Load still sets its Checked state, so the stored value is saved back unchanged
			// even while it is hidden.
			ChkVisibleDriver.Visible = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(MODULO.AUTOFACTURA, Capa_Negocio.Globals.ID_COMPANY);
		}

		public Frm_ConductorIncidencia(int codConductor) {
			Frm_InicializarForm();
			_sEstado = "INSERT";
			iCodConductor = codConductor;
		}

		public Frm_ConductorIncidencia(int codConductor, int codConductorIncidencia) {
			Frm_InicializarForm();
			_sEstado = "UPDATE";
			iCodConductor = codConductor;
			iCodConductorIncidencia = codConductorIncidencia;
		}
		#endregion

		#region Eventos
		private void Frm_ConductorIncidencia_Load(object sender, EventArgs e) {
			Capa_Negocio.ConsultaConductorIncidencia oConsulta = new Capa_Negocio.ConsultaConductorIncidencia();
			if(_sEstado == "INSERT") {
				// Setting Checked raises CheckedChanged, which makes PanelAfectaDietario visible.
				ChkAfectaDietario.Checked = true;
			} else if(_sEstado == "UPDATE") {
				Capa_Negocio.ConductorIncidencia oConductorIncidencia = oConsulta.CargarFicha(iCodConductor, iCodConductorIncidencia);
				Capa_Negocio.ConsultaConductorIncidenciaTipo oConsultaT = new Capa_Negocio.ConsultaConductorIncidenciaTipo();

				if(oConductorIncidencia.AFECTA_DIETARIO == "S")
					ChkAfectaDietario.Checked = true;
				else
					ChkAfectaDietario.Checked = false;
				TxtFechaIncidencia.DateTime = oConductorIncidencia.FECHA;
				// FECHA goes into both the single-date and the start-date editor, so either mode
				// shows it if the user toggles the checkbox.
				TxtFechaDesde.DateTime = oConductorIncidencia.FECHA;
				// MinValue marks a field that was not stored, which is what BtAceptar writes when
				// the checkbox is unchecked.
				if(oConductorIncidencia.FECHA_HASTA != DateTime.MinValue)
					TxtFechaHasta.DateTime = oConductorIncidencia.FECHA_HASTA;
				if(oConductorIncidencia.HORA_INI != DateTime.MinValue)
					TxtHoraIni.Time = oConductorIncidencia.HORA_INI;
				if(oConductorIncidencia.HORA_FIN != DateTime.MinValue)
					TxtHoraFin.Time = oConductorIncidencia.HORA_FIN;

				TxtDescripcion.Text = oConductorIncidencia.OBSERVACIONES;
				TxtTipoCod.Text = Convert.ToString(oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA_TIPO);
				TxtTipoDesc.Text = oConsultaT.CargarFicha(oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA_TIPO).DESCRIPCION;

				// Flags are tested in order, so if several were stored true the last one wins;
				// indexes are 0-based while the item values are 1 to 6.
				if(oConductorIncidencia.OPC_1) RadioOpciones.SelectedIndex = 0;
				if(oConductorIncidencia.OPC_2) RadioOpciones.SelectedIndex = 1;
				if(oConductorIncidencia.OPC_3) RadioOpciones.SelectedIndex = 2;
				if(oConductorIncidencia.OPC_4) RadioOpciones.SelectedIndex = 3;
				if(oConductorIncidencia.OPC_5) RadioOpciones.SelectedIndex = 4;
				if(oConductorIncidencia.OPC_6) RadioOpciones.SelectedIndex = 5;

				ChkVisibleDriver.Checked = oConductorIncidencia.VISIBLE_DRIVER;

				// Delete and certificate need an existing incident code, so those buttons appear
				// only in update mode.
				CalcularDiferenciaHoras();
				BtEliminar.Visible = true;
				BtCertificadoN561Incidencias.Visible = true;
			}

			// With the GIRO_CONTINUO module the certification panel is hidden and the form shrunk
			// to 589x335, which also cuts off the right-hand service information.
			if(new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(MODULO.GIRO_CONTINUO, Capa_Negocio.Globals.ID_COMPANY)) {

                PnlCertificacion.Visible = false;
                this.Size = new System.Drawing.Size(589, 335);
            }

            //MOSTRAR LA INFORMACION DEL ULTIMO SERVICIO
            CargarInformacionUltimoServicio();
		}

		private void ChkAfectaDietario_CheckedChanged(object sender, EventArgs e) {
			if(ChkAfectaDietario.Checked) {
				PanelAfectaDietario.Visible = true;
			} else {
				PanelAfectaDietario.Visible = false;
			}
		}

		/// <summary>
		/// An empty sCodigo means the search dialog closed without a selection, so the fields keep
		/// their values.
		/// </summary>
		private void BtBuscarIncidencia_Click(object sender, EventArgs e) {
			Comunes.Frm_Buscar oBuscar = new Comunes.Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
			oBuscar.ShowDialog();
			if(oBuscar.sCodigo != string.Empty) {
				TxtTipoCod.Text = oBuscar.sCodigo.ToString();
				TxtTipoDesc.Text = oBuscar.sDescripcion.ToString();
			}
		}

		/// <summary>
		/// Resolves a typed type code to its description when focus leaves; an unknown code raises
		/// an alert, clears both fields and returns focus so the user must correct it, and an empty
		/// code just clears the description.
		/// </summary>
		private void TxtTipoCod_Leave(object sender, EventArgs e) {
			TextEdit oTxt = (TextEdit)sender;
			if(oTxt.Text != "") {
				int cod = Convert.ToInt32(oTxt.Text);
				Capa_Negocio.ConsultaConductorIncidenciaTipo oConsulta = new Capa_Negocio.ConsultaConductorIncidenciaTipo();
				if(oConsulta.Existe(cod)) {
					Capa_Negocio.ConductorIncidenciaTipo oConductorIncidenciaTipo = oConsulta.CargarFicha(cod);
					TxtTipoDesc.Text = oConductorIncidenciaTipo.DESCRIPCION;
				} else {
					Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
					oTxt.Text = "";
					TxtTipoDesc.Text = "";
					oTxt.Focus();
				}
			} else
				TxtTipoDesc.Text = "";
		}

		/// <summary>
		/// F3 opens the same type search as BtBuscarIncidencia.
		/// </summary>
		private void TxtTipoCod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.F3) {
				Comunes.Frm_Buscar oBuscar = new Comunes.Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
				oBuscar.ShowDialog();
				if(oBuscar.sCodigo != string.Empty) {
					TxtTipoCod.Text = oBuscar.sCodigo.ToString();
					TxtTipoDesc.Text = oBuscar.sDescripcion.ToString();
				}
			}
		}

        #endregion
        #region Botones

        private void BtAceptar_Click(object sender, EventArgs e) {
            Capa_Negocio.ConsultaConductorIncidencia oConsulta = new Capa_Negocio.ConsultaConductorIncidencia();
            Capa_Negocio.ConductorIncidencia oConductorIncidencia = new Capa_Negocio.ConductorIncidencia();

            System.Collections.Generic.List<string> listaValidar = new System.Collections.Generic.List<string>();
            // The type code is always required; the other required fields depend on the mode, and
            // validation runs before any value is read.
            listaValidar.Add(TxtTipoCod.Name.ToString());

            DateTime FechaIn;
            if (ChkAfectaDietario.Checked) {
                listaValidar.Add(TxtFechaDesde.Name.ToString());
                listaValidar.Add(TxtFechaHasta.Name.ToString());

                listaValidar.Add(TxtHoraIni.Name.ToString());
                listaValidar.Add(TxtHoraFin.Name.ToString());

                if (!ValidarFormularios.ValidarForm(this, listaValidar.ToArray()))
                    return;

                oConductorIncidencia.AFECTA_DIETARIO = "S";
                // Joins the date of TxtFechaDesde with the time of TxtHoraIni; for example a start
                // date of day 10 and a time of 08:30 gives 08:30 on day 10.
                FechaIn = new DateTime(TxtFechaDesde.DateTime.Year, TxtFechaDesde.DateTime.Month, TxtFechaDesde.DateTime.Day, TxtHoraIni.Time.Hour,
                    TxtHoraIni.Time.Minute, TxtHoraIni.Time.Second);
                DateTime FechaFi = new DateTime(TxtFechaHasta.DateTime.Year, TxtFechaHasta.DateTime.Month, TxtFechaHasta.DateTime.Day, TxtHoraFin.Time.Hour,
                    TxtHoraFin.Time.Minute, TxtHoraFin.Time.Second);

                // Comparing full timestamps lets a range cross midnight: day 5 22:00 to day 6
                // 06:00 passes, while day 5 22:00 to day 5 06:00 is rejected.
                if (FechaFi < FechaIn) {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MFechaFinalEsMenorQueLaFechaDeInicio", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                oConductorIncidencia.FECHA_HASTA = FechaFi;
                oConductorIncidencia.HORA_FIN = TxtHoraFin.Time;
                oConductorIncidencia.HORA_INI = TxtHoraIni.Time;
            } else {
                listaValidar.Add(TxtFechaIncidencia.Name.ToString());

                if (!ValidarFormularios.ValidarForm(this, listaValidar.ToArray()))
                    return;

                oConductorIncidencia.AFECTA_DIETARIO = "N";

                // Single-date mode keeps only the date part, and the MinValue range fields are
                // what Load later treats as empty.
                FechaIn = new DateTime(TxtFechaIncidencia.DateTime.Year, TxtFechaIncidencia.DateTime.Month, TxtFechaIncidencia.DateTime.Day);
                oConductorIncidencia.FECHA_HASTA = DateTime.MinValue;
                oConductorIncidencia.HORA_FIN = DateTime.MinValue;
                oConductorIncidencia.HORA_INI = DateTime.MinValue;
            }

            oConductorIncidencia.COD_CONDUCTOR = iCodConductor;
            oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA = iCodConductorIncidencia;
            oConductorIncidencia.FECHA = FechaIn;
            // Validation already required the code; the length check keeps Convert.ToInt32 from
            // failing on empty text.
            if (TxtTipoCod.Text.Length > 0)
                oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA_TIPO = Convert.ToInt32(TxtTipoCod.Text);
            oConductorIncidencia.OBSERVACIONES = TxtDescripcion.Text;
            // EditValue holds the selected item value 1 to 6, so at most one flag becomes true;
            // with nothing selected EditValue is null, Convert.ToInt32 returns 0 and all six flags
            // are false.
            if (Convert.ToInt32(RadioOpciones.EditValue) == 1) oConductorIncidencia.OPC_1 = true; else oConductorIncidencia.OPC_1 = false;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 2) oConductorIncidencia.OPC_2 = true; else oConductorIncidencia.OPC_2 = false;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 3) oConductorIncidencia.OPC_3 = true; else oConductorIncidencia.OPC_3 = false;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 4) oConductorIncidencia.OPC_4 = true; else oConductorIncidencia.OPC_4 = false;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 5) oConductorIncidencia.OPC_5 = true; else oConductorIncidencia.OPC_5 = false;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 6) oConductorIncidencia.OPC_6 = true; else oConductorIncidencia.OPC_6 = false;

            oConductorIncidencia.VISIBLE_DRIVER = ChkVisibleDriver.Checked;

            // A result of -1 signals failure; the form then stays open so the user can retry.
            if (_sEstado == "UPDATE") {
                int res = oConductorIncidencia.Update();
                if (res == -1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else {
                    iUltimoIdInsertado = oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA;
                    this.Close();
                }
            } else if (_sEstado == "INSERT") {
                int res = oConductorIncidencia.Insert();
                if (res == -1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else {
                    // Only -1 is tested on Insert's result, so the new id is fetched separately
                    // for this driver.
                    iUltimoIdInsertado = oConsulta.RecuperaId(iCodConductor);
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Shows the span between start and end as hours and minutes, or clears it when any of the
		/// four fields is empty or MinValue. Seconds are dropped; for example day 1 08:30 to day 1
		/// 17:15 gives 8.75 hours passed to HoraDecimalToHHMM, and an end before the start gives a
		/// negative value.
		/// </summary>
		private void CalcularDiferenciaHoras() {
			if(TxtFechaDesde.Text.Length==0 || TxtFechaHasta.Text.Length==0 | TxtHoraIni.Text.Length==0 || TxtHoraFin.Text.Length==0
				|| TxtFechaDesde.DateTime==DateTime.MinValue || TxtFechaHasta.DateTime==DateTime.MinValue || TxtHoraIni.Time==DateTime.MinValue || TxtHoraFin.Time==DateTime.MinValue) {
				LblDiferenciaHoraria.Text = string.Empty;
				return;
			}

			DateTime fechaFin = new DateTime(TxtFechaHasta.DateTime.Year, TxtFechaHasta.DateTime.Month, TxtFechaHasta.DateTime.Day, TxtHoraFin.Time.Hour, TxtHoraFin.Time.Minute, 0);
			DateTime fechaIni = new DateTime(TxtFechaDesde.DateTime.Year, TxtFechaDesde.DateTime.Month, TxtFechaDesde.DateTime.Day, TxtHoraIni.Time.Hour, TxtHoraIni.Time.Minute, 0);
			TimeSpan diffFIni_FFin = fechaFin - fechaIni;
			LblDiferenciaHoraria.Text = Utilidades.HoraDecimalToHHMM(diffFIni_FFin.TotalHours);
		}

		/// <summary>
		/// The four Leave handlers recompute the duration whenever focus leaves a range field,
		/// which is also how it refreshes after typing.
		/// </summary>
		private void TxtFechaDesde_Leave(object sender, EventArgs e) {
			CalcularDiferenciaHoras();
		}

		private void TxtFechaHasta_Leave(object sender, EventArgs e) {
			CalcularDiferenciaHoras();
		}

		private void TxtHoraIni_Leave(object sender, EventArgs e) {
			CalcularDiferenciaHoras();
		}

		private void TxtHoraFin_Leave(object sender, EventArgs e) {
			CalcularDiferenciaHoras();
		}

		/// <summary>
		/// After confirmation, -1 means the record could not be deleted and shows an alert, 1
		/// closes the form, and any other result leaves the form open without a message.
		/// </summary>
		private void BtEliminar_Click(object sender, EventArgs e) {
			if(UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) {
				Capa_Negocio.ConductorIncidencia oConductorIncidencia = new Capa_Negocio.ConductorIncidencia();

				oConductorIncidencia.COD_CONDUCTOR = iCodConductor;
				oConductorIncidencia.COD_CONDUCTOR_INCIDENCIA = iCodConductorIncidencia;

				int iResultado = oConductorIncidencia.Delete();
				if(iResultado == -1) {
					UserControls.Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", UserControls.Uc_MessageBox.Tipo.Error);
				} else if(iResultado == 1) {
					this.Close();
				}
			}
		}

		/// <summary>
		/// Returns the person id of the administrator to print with: 0 after an alert when the
		/// driver's company has none, the only row when there is one, or the choice from
		/// Frm_SeleccionarAdmImpresion when there are several.
		/// </summary>
		private int ElegirAdministradorEmpresa() {
			Capa_Negocio.Conductor oConductor = new Capa_Negocio.ConsultaConductor().CargarFicha(iCodConductor);
			DataTable dtAdministradores = new Capa_Negocio.ConsultaEmpresaAdministrador().ConsultaGrid(oConductor.COD_EMPRESA);

			int id_persona = 0;
			if(dtAdministradores.Rows.Count == 0) {
				Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", UserControls.Uc_MessageBox.Tipo.Error);
			} else if(dtAdministradores.Rows.Count == 1) {
				id_persona = Convert.ToInt32(dtAdministradores.Rows[0]["ID_PERSONA"]);
			} else {
				Comunes.Frm_SeleccionarAdmImpresion frmSelect = new Comunes.Frm_SeleccionarAdmImpresion(oConductor.COD_EMPRESA);
				frmSelect.ShowDialog();
				id_persona = frmSelect.ID_PERSONA;
			}

			return id_persona;
		}

		/// <summary>
		/// Runs only for a positive administrator id; the driver's company is used unless its code
		/// is 0, in which case the active company is used instead.
		/// </summary>
		private void BtCertificadoN561Incidencias_Click(object sender, EventArgs e) {
			int idAdministrador = this.ElegirAdministradorEmpresa();
			if(idAdministrador > 0) {
				Utilidades.MostrarWaitingForm();
				Reports.Impresion oImpresion = new Reports.Impresion();
				string pdfName = string.Empty;

				int idEmpresa = new Capa_Negocio.ConsultaConductor().CargarFicha(iCodConductor).COD_EMPRESA;
				if(idEmpresa == 0)
					idEmpresa = Capa_Negocio.Globals.Empresa_Activa;

					pdfName = oImpresion.CertificadoN561(idEmpresa, idAdministrador, iCodConductor, iCodConductorIncidencia);

				// The waiting form is closed before either the report or the error is shown, so
				// neither dialog opens behind it.
				Utilidades.CerrarWaitingForm();

				// An empty file name is how CertificadoN561 reports that no document was produced.
				if(pdfName != string.Empty) {
					Reports.Frm_Report frmReport = new Reports.Frm_Report(pdfName);
					frmReport.ShowDialog();
				} else {
					UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
				}
			}
		}
		#endregion


		/// <summary>
		/// Clearing both groups first means an empty or skipped query never leaves values from an
		/// earlier date on screen.
		/// </summary>
		private void LimpiarInformacionUltimoServicio() {
			LblFechaUltimoServicio.Text = string.Empty;
			LblUltimoCliente.Text = string.Empty;
			LblUltimoServicio.Text = string.Empty;
			LblUltimoHoraSalida.Text = string.Empty;
			LblUltimoHoraLlegada.Text = string.Empty;

			LblFechaPrimerServicio.Text = string.Empty;
			LblPrimerCliente.Text = string.Empty;
			LblPrimerServicio.Text = string.Empty;
			LblPrimerHoraSalida.Text = string.Empty;
			LblPrimerHoraLlegada.Text = string.Empty;
		}

		/// <summary>
		/// Uses the start date, replaced by the start date with TxtHoraIni's hour and minute when a
		/// time is entered, as the reference moment for both queries.
		/// </summary>
		private void CargarInformacionUltimoServicio() {
			LimpiarInformacionUltimoServicio();
			if(TxtFechaDesde.Text.Length == 0)
				return;

			DateTime fechaU = TxtFechaDesde.DateTime;
			if(TxtHoraIni.Text.Length > 0)
				fechaU = new DateTime(fechaU.Year, fechaU.Month, fechaU.Day, TxtHoraIni.Time.Hour, TxtHoraIni.Time.Minute, 0);

			dtUltimoServicio = new Capa_Negocio.ConsultaConductor().ConsultaUltimoServicioConductor(iCodConductor, fechaU);
			// Returning here also skips the first-service query, so both groups stay blank when no
			// last service exists.
			if(dtUltimoServicio.Rows.Count == 0)
                return;

			this.LblFechaUltimoServicio.Text = Utilidades.FechaToString(Convert.ToDateTime(dtUltimoServicio.Rows[0]["FECHA_SALIDA"]));
			this.LblUltimoCliente.Text = Convert.ToString(dtUltimoServicio.Rows[0]["NOMBRE"]);
			this.LblUltimoServicio.Text = Convert.ToString(dtUltimoServicio.Rows[0]["DESCRIPCION"]);
			this.LblUltimoHoraSalida.Text = Utilidades.HoraToString(Convert.ToDateTime(dtUltimoServicio.Rows[0]["HORA_SALIDA"]));
			this.LblUltimoHoraLlegada.Text = Utilidades.HoraToString(Convert.ToDateTime(dtUltimoServicio.Rows[0]["HORA_LLEGADA"]));

			dtPrimerServicio = new Capa_Negocio.ConsultaConductor().ConsultaPrimerServicioConductor(iCodConductor, fechaU);
			if(dtPrimerServicio.Rows.Count == 0)
                return;

			this.LblFechaPrimerServicio.Text = Utilidades.FechaToString(Convert.ToDateTime(dtPrimerServicio.Rows[0]["FECHA_SALIDA"]));
			this.LblPrimerCliente.Text = Convert.ToString(dtPrimerServicio.Rows[0]["NOMBRE"]);
			this.LblPrimerServicio.Text = Convert.ToString(dtPrimerServicio.Rows[0]["DESCRIPCION"]);
			this.LblPrimerHoraSalida.Text = Utilidades.HoraToString(Convert.ToDateTime(dtPrimerServicio.Rows[0]["HORA_SALIDA"]));
			this.LblPrimerHoraLlegada.Text = Utilidades.HoraToString(Convert.ToDateTime(dtPrimerServicio.Rows[0]["HORA_LLEGADA"]));
		}

		/// <summary>
		/// Only start date and start time trigger a re-query; the end fields do not affect the
		/// service information.
		/// </summary>
		private void TxtFechaDesde_EditValueChanged(object sender, EventArgs e) {
			CargarInformacionUltimoServicio();
		}

		private void TxtHoraIni_EditValueChanged(object sender, EventArgs e) {
			CargarInformacionUltimoServicio();
		}

		/// <summary>
		/// Refuses to copy unless both service groups are shown, since the tables are read at row 0
		/// without further checks.
		/// </summary>
		private void BtCopiarHoras_Click(object sender, EventArgs e) {
			if(string.IsNullOrEmpty(this.LblFechaUltimoServicio.Text) || string.IsNullOrEmpty(this.LblUltimoHoraLlegada.Text) || string.IsNullOrEmpty(this.LblFechaPrimerServicio.Text) || string.IsNullOrEmpty(this.LblPrimerHoraSalida.Text)) {
				Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MNoSePuedeCopiarLaInformacionDelPrimerYUltimoServicio", UserControls.Uc_MessageBox.Tipo.Warning);
				return;
			}

			// Start becomes the last service's departure date with its arrival time, and end
			// becomes the first service's departure date and departure time; the duration label
			// updates only when a range field next loses focus.
			TxtFechaDesde.DateTime = Convert.ToDateTime(dtUltimoServicio.Rows[0]["FECHA_SALIDA"]);
			TxtHoraIni.Time = Convert.ToDateTime(dtUltimoServicio.Rows[0]["HORA_LLEGADA"]);

			TxtFechaHasta.DateTime = Convert.ToDateTime(dtPrimerServicio.Rows[0]["FECHA_SALIDA"]);
			TxtHoraFin.Time = Convert.ToDateTime(dtPrimerServicio.Rows[0]["HORA_SALIDA"]);
		}
	}
}
