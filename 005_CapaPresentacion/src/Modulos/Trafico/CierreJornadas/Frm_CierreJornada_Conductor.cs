/*
 * Records or edits one driver's working-day closure for a single date: a first shift, an optional
 * second shift for a split day, and free-text notes. On load it shows the driver's name, reads any
 * saved closure for that day and driver, and fills the editors. It also shows or hides the
 * second-shift controls to match the split-day box. On accept it builds a ConductorJornada from
 * the editors inside one SQL transaction and updates the day's existing closure or inserts a new
 * one. It then commits and closes, or rolls back and shows an alert.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
	public class Frm_CierreJornada_Conductor : XtraForm
	{
		/// <summary>
		/// Day being closed; set by the constructor and used both to read the saved closure and as
		/// FECHA_JORNADA on save.
		/// </summary>
		private DateTime Dia = default(DateTime);

		/// <summary>
		/// Driver whose day is closed; saving is skipped when it is -1.
		/// </summary>
		private int CodConductor = 0;



		private IContainer components = null;

		private LabelControl labelControl6;

		private MemoEdit TxtNotas;

		private TimeEdit TxtTurno2HoraFin;

		private TimeEdit TxtTurno2HoraIni;

		private DateEdit TxtTurno2FechaFin;

		private DateEdit TxtTurno2FechaIni;

		private LabelControl LbFinJornadaPartida;

		private LabelControl LbInicioJornadaPartida;

		private LabelControl LbJornadaPartida;

		private TimeEdit TxtTurno1HoraFin;

		private TimeEdit TxtTurno1HoraIni;

		private DateEdit TxtTurno1Fin;

		private DateEdit TxtTurno1Ini;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private CheckBox ChkJornadaPartida;

		private LabelControl LbConductor;

		private SimpleButton BtAceptar;

		private SimpleButton BtCancelar;

		private PictureBox pictureBox1;

		/// <summary>
		/// The masks are applied after InitializeComponent because the editors must already exist.
		/// </summary>
		public Frm_CierreJornada_Conductor(DateTime dia, int codconductor)
		{
			InitializeComponent();
			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);
			Dia = dia;
			CodConductor = codconductor;
			Utilidades.AplicarMascaraFecha(TxtTurno1Ini);
			Utilidades.AplicarMascaraFecha(TxtTurno1Fin);
			Utilidades.AplicarMascaraFecha(TxtTurno2FechaIni);
			Utilidades.AplicarMascaraFecha(TxtTurno2FechaFin);
			Utilidades.AplicarMascaraHora(TxtTurno1HoraIni);
			Utilidades.AplicarMascaraHora(TxtTurno1HoraFin);
			Utilidades.AplicarMascaraHora(TxtTurno2HoraIni);
			Utilidades.AplicarMascaraHora(TxtTurno2HoraFin);
		}

		/// <summary>
		/// Shows the three second-shift labels and four second-shift editors together only while
		/// the split-day box is checked.
		/// </summary>
		private void SwitchJornadaPartida()
		{
			bool visible = false;
			if (ChkJornadaPartida.Checked)
			{
				visible = true;
			}
			LbJornadaPartida.Visible = visible;
			LbInicioJornadaPartida.Visible = visible;
			LbFinJornadaPartida.Visible = visible;
			TxtTurno2FechaFin.Visible = visible;
			TxtTurno2FechaIni.Visible = visible;
			TxtTurno2HoraFin.Visible = visible;
			TxtTurno2HoraIni.Visible = visible;
		}

		private void ChkJornadaPartida_CheckedChanged(object sender, EventArgs e)
		{
			SwitchJornadaPartida();
		}

		private void Frm_CierreJornada_Conductor_Load(object sender, EventArgs e)
		{
			LbConductor.Text = new ConsultaConductor().CargarFicha(CodConductor).NOMBRE;
			DataTable dataTable = new CierreJornada().ObtenerConductorJornada(Dia, CodConductor);
			if (dataTable.Rows.Count == 0)
			{
				// Checked is set to true and then false because CheckedChanged fires only on a
				// change. The two changes make SwitchJornadaPartida run and hide the second-shift
				// controls even if the box was already unchecked.
				ChkJornadaPartida.Checked = true;
				ChkJornadaPartida.Checked = false;
				// With no saved closure, every date editor defaults to the day being closed, while
				// the time editors keep their designer values.
				TxtTurno1Ini.DateTime = Dia;
				TxtTurno1Fin.DateTime = Dia;
				TxtTurno2FechaIni.DateTime = Dia;
				TxtTurno2FechaFin.DateTime = Dia;
			}
			else
			{
				TxtNotas.Text = Convert.ToString(dataTable.Rows[0]["NOTAS"]);
				// The first-shift editors are filled only when both the start and the end are
				// stored; otherwise they keep their defaults.
				if (dataTable.Rows[0]["TURNO_1_INI"] != DBNull.Value && dataTable.Rows[0]["TURNO_1_FIN"] != DBNull.Value)
				{
					DateTime dateTime = Convert.ToDateTime(dataTable.Rows[0]["TURNO_1_INI"]);
					DateTime dateTime2 = ((!(dataTable.Rows[0]["TURNO_1_FIN"] == DBNull.Value)) ? Convert.ToDateTime(dataTable.Rows[0]["TURNO_1_FIN"]) : DateTime.MinValue);
					TxtTurno1Ini.DateTime = dateTime;
					TxtTurno1Fin.DateTime = dateTime2;
					TxtTurno1HoraIni.Time = dateTime;
					TxtTurno1HoraFin.Time = dateTime2;
				}
				// A stored TIPO_JORNADA of "P" checks the box, and its CheckedChanged handler
				// shows the second-shift controls.
				if (dataTable.Rows[0]["TIPO_JORNADA"] != DBNull.Value && dataTable.Rows[0]["TIPO_JORNADA"].ToString() == "P")
				{
					ChkJornadaPartida.Checked = true;
				}
				if (ChkJornadaPartida.Checked && dataTable.Rows[0]["TURNO_2_INI"] != DBNull.Value && dataTable.Rows[0]["TURNO_2_FIN"] != DBNull.Value)
				{
					DateTime dateTime3 = Convert.ToDateTime(dataTable.Rows[0]["TURNO_2_INI"]);
					DateTime dateTime4 = ((!(dataTable.Rows[0]["TURNO_2_FIN"] == DBNull.Value)) ? Convert.ToDateTime(dataTable.Rows[0]["TURNO_2_FIN"]) : DateTime.MinValue);
					TxtTurno2FechaIni.DateTime = dateTime3;
					TxtTurno2FechaFin.DateTime = dateTime4;
					TxtTurno2HoraIni.Time = dateTime3;
					TxtTurno2HoraFin.Time = dateTime4;
				}
				// Called directly as well, so visibility is set even when the box did not change
				// here.
				SwitchJornadaPartida();
			}
		}

		private void BtCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BtAceptar_Click(object sender, EventArgs e)
		{
			Utilidades.MostrarWaitingForm();
			// The transaction is opened before the try, so the commit or rollback below always
			// runs on it, whatever the outcome of the save.
			SqlTransaction transaccion = InterfaceSQL.AbrirTransaccion();
			string text = "OK";
			try
			{
			// Each stored instant joins the date editor's year, month and day with the time
			// editor's hour and minute, with seconds set to 0. For example, a date of the 10th and
			// a time of 08:30 give 08:30:00 on the 10th. If a first-shift field is empty, nothing
			// is written, but the result stays "OK", so the form still commits and closes.
			if (TxtTurno1Ini.Text.Length > 0 && TxtTurno1Fin.Text.Length > 0 && TxtTurno1HoraIni.Text.Length > 0 && TxtTurno1HoraFin.Text.Length > 0 && CodConductor != -1)
			{
				ConductorJornada conductorJornada = new ConductorJornada
				{
					TRANS = transaccion,
					COD_CONDUCTOR = CodConductor,
					FECHA_JORNADA = Dia,
					TURNO_1_INI = new DateTime(TxtTurno1Ini.DateTime.Year, TxtTurno1Ini.DateTime.Month, TxtTurno1Ini.DateTime.Day, TxtTurno1HoraIni.Time.Hour, TxtTurno1HoraIni.Time.Minute, 0),
					TURNO_1_FIN = new DateTime(TxtTurno1Fin.DateTime.Year, TxtTurno1Fin.DateTime.Month, TxtTurno1Fin.DateTime.Day, TxtTurno1HoraFin.Time.Hour, TxtTurno1HoraFin.Time.Minute, 0)
				};
				// The second shift is stored, and TIPO_JORNADA set to "P", only for a checked
				// split-day box whose four second-shift fields have text.
				if (ChkJornadaPartida.Checked && TxtTurno2FechaIni.Text != string.Empty && TxtTurno2FechaFin.Text != string.Empty && TxtTurno2HoraIni.Text != string.Empty && TxtTurno2HoraFin.Text != string.Empty)
				{
					conductorJornada.TURNO_2_INI = new DateTime(TxtTurno2FechaIni.DateTime.Year, TxtTurno2FechaIni.DateTime.Month, TxtTurno2FechaIni.DateTime.Day, TxtTurno2HoraIni.Time.Hour, TxtTurno2HoraIni.Time.Minute, 0);
					conductorJornada.TURNO_2_FIN = new DateTime(TxtTurno2FechaFin.DateTime.Year, TxtTurno2FechaFin.DateTime.Month, TxtTurno2FechaFin.DateTime.Day, TxtTurno2HoraFin.Time.Hour, TxtTurno2HoraFin.Time.Minute, 0);
					if (ChkJornadaPartida.Checked)
					{
						conductorJornada.TIPO_JORNADA = "P";
					}
				}
				conductorJornada.NOTAS = TxtNotas.Text;
				int resultado = 0;
				ConsultaConductorJornada consultaConductorJornada = new ConsultaConductorJornada();
				consultaConductorJornada.TRANS = transaccion;
				// One closure exists per driver and day. An existing one has its ID_JORNADA loaded
				// and is updated; otherwise a new row is inserted.
				if (consultaConductorJornada.ExisteCierreJornada(conductorJornada.COD_CONDUCTOR, conductorJornada.FECHA_JORNADA))
				{
					conductorJornada.ID_JORNADA = consultaConductorJornada.CargarFicha(conductorJornada.COD_CONDUCTOR, conductorJornada.FECHA_JORNADA).ID_JORNADA;
					resultado = conductorJornada.Update();
				}
				else
				{
					resultado = conductorJornada.Insert();
				}
				// Any affected-row count other than exactly 1 counts as a failure.
				if (resultado != 1)
				{
					text = "ERROR_CONDUCTOR_JORNADA";
				}
			}
			}
			catch (Exception)
			{
				// Any exception in building or saving the record gives the same error code, so it
				// leads to a rollback.
				text = "ERROR_CONDUCTOR_JORNADA";
			}
			Utilidades.CerrarWaitingForm();
			// On failure the form stays open with its values, so the user can correct them and
			// accept again.
			if (text == "OK")
			{
				Utilidades.MostrarWaitingForm();
				InterfaceSQL.CommitTransaccion(transaccion);
				Utilidades.CerrarWaitingForm();
				Close();
			}
			else
			{
				Utilidades.MostrarWaitingForm();
				InterfaceSQL.RollbackTransaccion(transaccion);
				Utilidades.CerrarWaitingForm();
				Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
			}
		}

		/// <summary>
		/// Puts the cursor on the first-shift start time once the form is shown.
		/// </summary>
		private void Frm_CierreJornada_Conductor_Shown(object sender, EventArgs e)
		{
			TxtTurno1HoraIni.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls and wires the CheckedChanged, Click, Load and Shown
		/// handlers. The second-shift controls start visible until Load sets their visibility.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CierreJornada_Conductor));
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
			this.TxtTurno2HoraFin = new DevExpress.XtraEditors.TimeEdit();
			this.TxtTurno2HoraIni = new DevExpress.XtraEditors.TimeEdit();
			this.TxtTurno2FechaFin = new DevExpress.XtraEditors.DateEdit();
			this.TxtTurno2FechaIni = new DevExpress.XtraEditors.DateEdit();
			this.LbFinJornadaPartida = new DevExpress.XtraEditors.LabelControl();
			this.LbInicioJornadaPartida = new DevExpress.XtraEditors.LabelControl();
			this.LbJornadaPartida = new DevExpress.XtraEditors.LabelControl();
			this.TxtTurno1HoraFin = new DevExpress.XtraEditors.TimeEdit();
			this.TxtTurno1HoraIni = new DevExpress.XtraEditors.TimeEdit();
			this.TxtTurno1Fin = new DevExpress.XtraEditors.DateEdit();
			this.TxtTurno1Ini = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ChkJornadaPartida = new System.Windows.Forms.CheckBox();
			this.LbConductor = new DevExpress.XtraEditors.LabelControl();
			this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new System.Drawing.Point(68, 75);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(45, 19);
			this.labelControl6.TabIndex = 554;
			this.labelControl6.Tag = "tNotas";
			this.labelControl6.Text = "tNotas";
			this.TxtNotas.Location = new System.Drawing.Point(66, 97);
			this.TxtNotas.Name = "TxtNotas";
			this.TxtNotas.Size = new System.Drawing.Size(279, 89);
			this.TxtNotas.TabIndex = 542;
			this.TxtTurno2HoraFin.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
			this.TxtTurno2HoraFin.Location = new System.Drawing.Point(741, 128);
			this.TxtTurno2HoraFin.Name = "TxtTurno2HoraFin";
			this.TxtTurno2HoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2HoraFin.Size = new System.Drawing.Size(60, 20);
			this.TxtTurno2HoraFin.TabIndex = 550;
			this.TxtTurno2HoraIni.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
			this.TxtTurno2HoraIni.Location = new System.Drawing.Point(741, 102);
			this.TxtTurno2HoraIni.Name = "TxtTurno2HoraIni";
			this.TxtTurno2HoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2HoraIni.Size = new System.Drawing.Size(60, 20);
			this.TxtTurno2HoraIni.TabIndex = 549;
			this.TxtTurno2FechaFin.EditValue = null;
			this.TxtTurno2FechaFin.Location = new System.Drawing.Point(635, 128);
			this.TxtTurno2FechaFin.Name = "TxtTurno2FechaFin";
			this.TxtTurno2FechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2FechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2FechaFin.Size = new System.Drawing.Size(100, 20);
			this.TxtTurno2FechaFin.TabIndex = 548;
			this.TxtTurno2FechaIni.EditValue = null;
			this.TxtTurno2FechaIni.Location = new System.Drawing.Point(635, 102);
			this.TxtTurno2FechaIni.Name = "TxtTurno2FechaIni";
			this.TxtTurno2FechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2FechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno2FechaIni.Size = new System.Drawing.Size(100, 20);
			this.TxtTurno2FechaIni.TabIndex = 547;
			this.LbFinJornadaPartida.Location = new System.Drawing.Point(590, 131);
			this.LbFinJornadaPartida.Name = "LbFinJornadaPartida";
			this.LbFinJornadaPartida.Size = new System.Drawing.Size(18, 13);
			this.LbFinJornadaPartida.TabIndex = 558;
			this.LbFinJornadaPartida.Tag = "tFin";
			this.LbFinJornadaPartida.Text = "tFin";
			this.LbInicioJornadaPartida.Location = new System.Drawing.Point(590, 105);
			this.LbInicioJornadaPartida.Name = "LbInicioJornadaPartida";
			this.LbInicioJornadaPartida.Size = new System.Drawing.Size(29, 13);
			this.LbInicioJornadaPartida.TabIndex = 559;
			this.LbInicioJornadaPartida.Tag = "tInicio";
			this.LbInicioJornadaPartida.Text = "tInicio";
			this.LbJornadaPartida.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
			this.LbJornadaPartida.Appearance.Options.UseFont = true;
			this.LbJornadaPartida.Location = new System.Drawing.Point(590, 75);
			this.LbJornadaPartida.Name = "LbJornadaPartida";
			this.LbJornadaPartida.Size = new System.Drawing.Size(163, 19);
			this.LbJornadaPartida.TabIndex = 560;
			this.LbJornadaPartida.Tag = "tHorarioJornadaPartida";
			this.LbJornadaPartida.Text = "tHorarioJornadaPartida";
			this.TxtTurno1HoraFin.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
			this.TxtTurno1HoraFin.Location = new System.Drawing.Point(502, 128);
			this.TxtTurno1HoraFin.Name = "TxtTurno1HoraFin";
			this.TxtTurno1HoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1HoraFin.Size = new System.Drawing.Size(60, 20);
			this.TxtTurno1HoraFin.TabIndex = 546;
			this.TxtTurno1HoraIni.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
			this.TxtTurno1HoraIni.Location = new System.Drawing.Point(502, 102);
			this.TxtTurno1HoraIni.Name = "TxtTurno1HoraIni";
			this.TxtTurno1HoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1HoraIni.Size = new System.Drawing.Size(60, 20);
			this.TxtTurno1HoraIni.TabIndex = 545;
			this.TxtTurno1Fin.EditValue = null;
			this.TxtTurno1Fin.Location = new System.Drawing.Point(396, 128);
			this.TxtTurno1Fin.Name = "TxtTurno1Fin";
			this.TxtTurno1Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1Fin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1Fin.Size = new System.Drawing.Size(100, 20);
			this.TxtTurno1Fin.TabIndex = 544;
			this.TxtTurno1Ini.EditValue = null;
			this.TxtTurno1Ini.Location = new System.Drawing.Point(396, 102);
			this.TxtTurno1Ini.Name = "TxtTurno1Ini";
			this.TxtTurno1Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1Ini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.TxtTurno1Ini.Size = new System.Drawing.Size(100, 20);
			this.TxtTurno1Ini.TabIndex = 543;
			this.labelControl3.Location = new System.Drawing.Point(351, 131);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(18, 13);
			this.labelControl3.TabIndex = 557;
			this.labelControl3.Tag = "tFin";
			this.labelControl3.Text = "tFin";
			this.labelControl2.Location = new System.Drawing.Point(351, 105);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(29, 13);
			this.labelControl2.TabIndex = 556;
			this.labelControl2.Tag = "tInicio";
			this.labelControl2.Text = "tInicio";
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(351, 75);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(181, 19);
			this.labelControl1.TabIndex = 555;
			this.labelControl1.Tag = "tHorarioJornadaCompleta";
			this.labelControl1.Text = "tHorarioJornadaCompleta";
			this.ChkJornadaPartida.AutoSize = true;
			this.ChkJornadaPartida.Location = new System.Drawing.Point(66, 49);
			this.ChkJornadaPartida.Name = "ChkJornadaPartida";
			this.ChkJornadaPartida.Size = new System.Drawing.Size(103, 17);
			this.ChkJornadaPartida.TabIndex = 553;
			this.ChkJornadaPartida.Tag = "tJornadaPartida";
			this.ChkJornadaPartida.Text = "tJornadaPartida";
			this.ChkJornadaPartida.UseVisualStyleBackColor = true;
			this.ChkJornadaPartida.CheckedChanged += new System.EventHandler(ChkJornadaPartida_CheckedChanged);
			this.LbConductor.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LbConductor.Appearance.Options.UseFont = true;
			this.LbConductor.Location = new System.Drawing.Point(68, 12);
			this.LbConductor.Name = "LbConductor";
			this.LbConductor.Size = new System.Drawing.Size(144, 25);
			this.LbConductor.TabIndex = 552;
			this.LbConductor.Text = "XXXXXXXXXXXX";
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
			this.BtAceptar.Location = new System.Drawing.Point(700, 203);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 563;
			this.BtAceptar.Tag = "tAceptar";
			this.BtAceptar.Text = "tAceptar";
			this.BtAceptar.Click += new System.EventHandler(BtAceptar_Click);
			this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelar.Appearance.Options.UseBackColor = true;
			this.BtCancelar.Appearance.Options.UseForeColor = true;
			this.BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
			this.BtCancelar.Location = new System.Drawing.Point(594, 203);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtCancelar.TabIndex = 564;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(BtCancelar_Click);
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 565;
			this.pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(812, 239);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.BtAceptar);
			base.Controls.Add(this.BtCancelar);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.TxtNotas);
			base.Controls.Add(this.TxtTurno2HoraFin);
			base.Controls.Add(this.TxtTurno2HoraIni);
			base.Controls.Add(this.TxtTurno2FechaFin);
			base.Controls.Add(this.TxtTurno2FechaIni);
			base.Controls.Add(this.LbFinJornadaPartida);
			base.Controls.Add(this.LbInicioJornadaPartida);
			base.Controls.Add(this.LbJornadaPartida);
			base.Controls.Add(this.TxtTurno1HoraFin);
			base.Controls.Add(this.TxtTurno1HoraIni);
			base.Controls.Add(this.TxtTurno1Fin);
			base.Controls.Add(this.TxtTurno1Ini);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.ChkJornadaPartida);
			base.Controls.Add(this.LbConductor);
			base.Name = "Frm_CierreJornada_Conductor";
			base.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.Tag = "tCierreJornada";
			this.Text = "tCierreJornada";
			base.Load += new System.EventHandler(Frm_CierreJornada_Conductor_Load);
			base.Shown += new System.EventHandler(Frm_CierreJornada_Conductor_Shown);
			((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
