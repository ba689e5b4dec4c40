/*
 * Shows one year as twelve rows of day cells, each coloured by the high-demand type code stored
 * for that date, and lets the user change a day through a dialog. On load the type catalogue
 * (code, description, RGB text) is read once to build a colour legend and a code-to-colour map.
 * CargarDatos then fills a 12x31 code grid from the days query for the current year and rebuilds
 * the cells. The year buttons shift the year and repeat that load, while a cell click opens the
 * day dialog and recolours only that cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico
{
	public class Frm_CalendarioAltaDemanda : XtraForm
	{
		/// <summary>
		/// Catalogue rows read once on load: VALOR is the code stored per day, DATOS the RGB text,
		/// DESCRIPCION_ES the legend text.
		/// </summary>
		private DataTable dtValoresFijos;
		/// <summary>
		/// Maps each catalogue code to its colour for the click handler; Add throws if two rows
		/// share a VALOR.
		/// </summary>
		private Dictionary<string, Color> ListLeyenda = new Dictionary<string, Color>();
		/// <summary>
		/// Indexed [month-1, day-1]; an empty string means the day has no type.
		/// </summary>
		private string[,] vCalendario;
		/// <summary>
		/// Year on screen; starts at today's year and the buttons move it by one.
		/// </summary>
		private int year;

		private LabelControl LbYear;
		private SimpleButton BtYearSiguiente;
		private SimpleButton BtYearAnterior;
		private LabelControl LbDiciembre;
		private LabelControl LbNoviembre;
		private LabelControl LbOctubre;
		private LabelControl LbSeptiembre;
		private LabelControl LbAgosto;
		private LabelControl LbJulio;
		private LabelControl LbJunio;
		private LabelControl LbMayo;
		private LabelControl LbAbril;
		private LabelControl LbMarzo;
		private LabelControl LbFebrero;
		private LabelControl LbEnero;
		private SimpleButton BtCerrar;
		private LabelControl LbColorSinAltaDemanda;
		private LabelControl LbSinAltaDemanda;
		private LabelControl labelControl1;
		private PictureEdit pictureEdit1;
		private System.ComponentModel.IContainer components = null;

		public Frm_CalendarioAltaDemanda()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the designer controls it works on already exist.
			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);
			year = DateTime.Today.Year;
		}

		private void Frm_Calendario_Discre_Load(object sender, EventArgs e)
		{
			// Must come before the legend and the calendar, since both take their colours from
			// this table.
			dtValoresFijos = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("TIPO_ALTA_DEMANDA");
			CrearLeyendaDesign();
			LbYear.Text = Convert.ToString(year);
			CargarDatos();
		}

		private void CrearLeyendaDesign()
		{
			Point point1 = LbColorSinAltaDemanda.Location;
			var point2 = LbSinAltaDemanda.Location;
			foreach (DataRow dr in dtValoresFijos.Rows)
			{
				var descripcion = Convert.ToString(dr["DESCRIPCION_ES"]);
				var valores_fijo = Convert.ToString(dr["VALOR"]);
				var color = Utilidades.ConvertStringRGBToColor(Convert.ToString(dr["DATOS"]));
				// Each legend box sits 134 px right of the previous one, and its text 26 px right
				// of the box on the fixed label's row; from X 12 the first box lands at 146 and
				// its text at 172.
				point1 = new Point(point1.X + 134, point1.Y);
				point2 = new Point(point1.X + 26, point2.Y);

				CreateBoxColorLeyenda(descripcion, color, point1);
				CreateLabelDescripcionLeyenda(descripcion, point2);
				ListLeyenda.Add(valores_fijo, color);
			}
		}

		private void CreateBoxColorLeyenda(string descripcion, Color color, Point pointBoxColor)
		{
			var lbColorsd = new LabelControl();
			lbColorsd.Name = "Lb" + Utilidades.ConvertToPascalCase(descripcion);
			lbColorsd.BackColor = color;
			lbColorsd.Appearance.Options.UseBackColor = true;
			lbColorsd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			lbColorsd.AutoSizeMode = LabelAutoSizeMode.None;
			lbColorsd.Size = new Size(20, 20);
			lbColorsd.Location = pointBoxColor;
			Controls.Add(lbColorsd);
		}

		private void CreateLabelDescripcionLeyenda(string descripcion, Point pointDescripcion)
		{
			var lbColorsd = new LabelControl();
			lbColorsd.Name = "Lb" + Utilidades.ConvertToPascalCase(descripcion);
			lbColorsd.Text = descripcion;
			lbColorsd.Size = new Size(44, 13);
			lbColorsd.Location = pointDescripcion;
			Controls.Add(lbColorsd);
		}

		/// <summary>
		/// Clears the old cells, resets the grid, queries the year's days from 1 January to 31
		/// December, then rebuilds the cells.
		/// </summary>
		private void CargarDatos()
		{
			Utilidades.MostrarWaitingForm();
			BorrarLabelsCalendario();
			// A new array each time, so codes from the previous year never carry over.
			InicializarArrayCalendario(ref vCalendario);

			var dic = new Dictionary<string, object>();
			Utilidades.AsignarFiltro(dic, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI",
				Utilidades.PrimerDiaDelAno(year));
			Utilidades.AsignarFiltro(dic, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN",
				Utilidades.UltimoDiaDelAno(year));
			var dt = new ConsultaDiaAltaDemanda().ConsultaGrid(dic);

			// Each row overwrites the cell for its date, so a later row for the same date wins.
			foreach (DataRow dr in dt.Rows)
			{
				var fecha = Convert.ToDateTime(dr["FECHA"]);
				vCalendario[fecha.Month - 1, fecha.Day - 1] = Convert.ToString(dr["COD_TIPO_ALTA_DEMANDA"]);
			}

			CrearEstructuraCalendario();

			Utilidades.CerrarWaitingForm();
		}

		/// <summary>
		/// Collects matches first, because removing from Controls while enumerating it would change
		/// the collection mid-loop.
		/// </summary>
		private void BorrarLabelsCalendario()
		{
			var controlsToRemove = new ArrayList();
			foreach (Control c in Controls)
			{
				// Only cells tagged "CAL" are removed; the designer labels carry tags starting
				// with "t" and stay.
				if (c.GetType() == typeof(LabelControl) && c.Tag != null)
				{
					var tag = c.Tag.ToString();
					if (tag.StartsWith("CAL"))
						controlsToRemove.Add(c);
				}
			}

			foreach (Control c in controlsToRemove)
				Controls.Remove(c);
		}

		private void InicializarArrayCalendario(ref string[,] array)
		{
			array = new string[12, 31];

			for (var i = 0; i < 12; i++)
				for (var j = 0; j < 31; j++)
				{
					array[i, j] = string.Empty;
				}
		}

		/// <summary>
		/// Draws day-number headers above (y 45) and below (y 322), then one row per month from y
		/// 68, stepping 21 px while cells are 22 px so borders overlap; March day 10 sits at x
		/// 78+9*21=267, y 68+2*21=110.
		/// </summary>
		private void CrearEstructuraCalendario()
		{
			var x = 78;
			var y = 45;
			for (var i = 0; i < 31; i++)
				CreateLabelDias(i, ref x, ref y);

			x = 78;
			y = 322;
			for (var i = 0; i < 31; i++)
				CreateLabelDias(i, ref x, ref y);

			x = 78;
			y = 68;

			for (var mes = 0; mes < 12; mes++)
			{
				// DaysInMonth follows the real year, so February gets 29 cells only in leap years
				// and short months get fewer cells.
				var diasDelMes = DateTime.DaysInMonth(year, mes + 1);
				for (var dia = 0; dia < diasDelMes; dia++)
				{
					var lb = new LabelControl();
					var fechaAux = new DateTime(year, mes + 1, dia + 1);

					// "month_day", one-based, which CalendarioDia_Click splits back into a date.
					lb.Name = string.Format("{0}_{1}", mes + 1, dia + 1);
					lb.AutoSizeMode = LabelAutoSizeMode.None;
					lb.Location = new Point(x, y);
					lb.Size = new Size(22, 22);
					lb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
					lb.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
					lb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
					lb.Text = DiaDeLaSemana(fechaAux.DayOfWeek);
					lb.Tag = "CAL";
					var color = Color.White;
					var colorFont = Color.FromArgb(32, 31, 53);
					var tipo = vCalendario[mes, dia];
					if (!string.IsNullOrEmpty(tipo))
					{
						// Quotes in the code are doubled for the DataTable filter; a code missing
						// from the catalogue leaves no row and [0] throws.
						color = Utilidades.ConvertStringRGBToColor(Convert.ToString(dtValoresFijos.Select("VALOR = '" + tipo.Replace("'", "''") + "'")[0]["DATOS"]));
						colorFont = Color.White;
					}
					else
					{
						// Untyped weekend days are shown in CornflowerBlue; untyped weekdays stay
						// white.
						if (fechaAux.DayOfWeek == DayOfWeek.Saturday || fechaAux.DayOfWeek == DayOfWeek.Sunday)
							color = Color.CornflowerBlue;
					}

					lb.BackColor = color;
					lb.ForeColor = colorFont;
					Controls.Add(lb);
					lb.Click += CalendarioDia_Click;

					x += 21;
				}

				x = 78;
				y += 21;
			}
		}

		/// <summary>
		/// x is passed by ref so successive calls lay headers 21 px apart.
		/// </summary>
		private void CreateLabelDias(int i, ref int x, ref int y)
		{
			var lb = new LabelControl();
			lb.AutoSizeMode = LabelAutoSizeMode.None;
			lb.Location = new Point(x, y);
			lb.Size = new Size(22, 22);
			lb.Text = Convert.ToString(i + 1);
			lb.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			Controls.Add(lb);
			x = x + 21;
		}

		/// <summary>
		/// Cell text is the translated one-letter weekday key; the default branch returns empty.
		/// </summary>
		private string DiaDeLaSemana(DayOfWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DayOfWeek.Monday:
					return Utilidades.Traducir("tL");
				case DayOfWeek.Tuesday:
					return Utilidades.Traducir("tM");
				case DayOfWeek.Wednesday:
					return Utilidades.Traducir("tX");
				case DayOfWeek.Thursday:
					return Utilidades.Traducir("tJ");
				case DayOfWeek.Friday:
					return Utilidades.Traducir("tV");
				case DayOfWeek.Saturday:
					return Utilidades.Traducir("tS");
				case DayOfWeek.Sunday:
					return Utilidades.Traducir("tD");
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Rebuilds the date from the cell name, shows the day dialog modally, stores its tipo and
		/// repaints with the same rules as CrearEstructuraCalendario, using ListLeyenda, whose
		/// indexer throws on an unknown code.
		/// </summary>
		private void CalendarioDia_Click(object sender, EventArgs e)
		{
			var lb = (LabelControl) sender;
			var diaMesArray = lb.Name.Split('_');
			var mes = Convert.ToInt32(diaMesArray[0]);
			var dia = Convert.ToInt32(diaMesArray[1]);

			var fecha = new DateTime(year, mes, dia);

			var frm = new Frm_CalendarioAltaDemanda_Dia(fecha);
			frm.ShowDialog();
			vCalendario[mes - 1, dia - 1] = frm.tipo;
			var color = Color.White;
			var colorFont = Color.FromArgb(32, 31, 53);
			if (!string.IsNullOrEmpty(frm.tipo))
			{
				color = ListLeyenda[frm.tipo];
				colorFont = Color.White;
			}
			else
			{
				if (fecha.DayOfWeek == DayOfWeek.Saturday || fecha.DayOfWeek == DayOfWeek.Sunday)
					color = Color.CornflowerBlue;
			}

			lb.BackColor = color;
			lb.ForeColor = colorFont;
		}

		private void BtYearSiguiente_Click(object sender, EventArgs e)
		{
			// Each button changes year first, then reloads through CambiarYearCalendario.
			year++;
			CambiarYearCalendario();
		}

		private void BtYearAnterior_Click(object sender, EventArgs e)
		{
			year--;
			CambiarYearCalendario();
		}

		private void CambiarYearCalendario()
		{
			// Updates the heading before reloading so both show the same year.
			LbYear.Text = Convert.ToString(year);
			CargarDatos();
		}

		private void BtCerrar_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CalendarioAltaDemanda));
			LbYear = new LabelControl();
			BtYearSiguiente = new SimpleButton();
			BtYearAnterior = new SimpleButton();
			LbDiciembre = new LabelControl();
			LbNoviembre = new LabelControl();
			LbOctubre = new LabelControl();
			LbSeptiembre = new LabelControl();
			LbAgosto = new LabelControl();
			LbJulio = new LabelControl();
			LbJunio = new LabelControl();
			LbMayo = new LabelControl();
			LbAbril = new LabelControl();
			LbMarzo = new LabelControl();
			LbFebrero = new LabelControl();
			LbEnero = new LabelControl();
			BtCerrar = new SimpleButton();
			LbColorSinAltaDemanda = new LabelControl();
			LbSinAltaDemanda = new LabelControl();
			labelControl1 = new LabelControl();
			pictureEdit1 = new PictureEdit();
			((System.ComponentModel.ISupportInitialize) pictureEdit1.Properties).BeginInit();
			SuspendLayout();
			// 
			// LbYear
			// 
			LbYear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			LbYear.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			LbYear.Appearance.Options.UseFont = true;
			LbYear.Appearance.Options.UseTextOptions = true;
			LbYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			LbYear.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			LbYear.AutoSizeMode = LabelAutoSizeMode.None;
			LbYear.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			LbYear.Location = new Point(637, 13);
			LbYear.Name = "LbYear";
			LbYear.Size = new Size(55, 29);
			LbYear.TabIndex = 3;
			LbYear.Text = "1999";
			// 
			// BtYearSiguiente
			// 
			BtYearSiguiente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtYearSiguiente.ImageOptions.Image = ((Image) (resources.GetObject("BtYearSiguiente.ImageOptions.Image")));
			BtYearSiguiente.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
			BtYearSiguiente.Location = new Point(698, 12);
			BtYearSiguiente.Name = "BtYearSiguiente";
			BtYearSiguiente.Size = new Size(30, 30);
			BtYearSiguiente.TabIndex = 4;
			BtYearSiguiente.Click += BtYearSiguiente_Click;
			// 
			// BtYearAnterior
			// 
			BtYearAnterior.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtYearAnterior.ImageOptions.Image = ((Image) (resources.GetObject("BtYearAnterior.ImageOptions.Image")));
			BtYearAnterior.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
			BtYearAnterior.Location = new Point(601, 12);
			BtYearAnterior.Name = "BtYearAnterior";
			BtYearAnterior.Size = new Size(30, 30);
			BtYearAnterior.TabIndex = 2;
			BtYearAnterior.Click += BtYearAnterior_Click;
			// 
			// LbDiciembre
			// 
			LbDiciembre.Location = new Point(12, 304);
			LbDiciembre.Name = "LbDiciembre";
			LbDiciembre.Size = new Size(50, 13);
			LbDiciembre.TabIndex = 16;
			LbDiciembre.Tag = "tDiciembre";
			LbDiciembre.Text = "tDiciembre";
			// 
			// LbNoviembre
			// 
			LbNoviembre.Location = new Point(12, 283);
			LbNoviembre.Name = "LbNoviembre";
			LbNoviembre.Size = new Size(55, 13);
			LbNoviembre.TabIndex = 15;
			LbNoviembre.Tag = "tNoviembre";
			LbNoviembre.Text = "tNoviembre";
			// 
			// LbOctubre
			// 
			LbOctubre.Location = new Point(12, 262);
			LbOctubre.Name = "LbOctubre";
			LbOctubre.Size = new Size(43, 13);
			LbOctubre.TabIndex = 14;
			LbOctubre.Tag = "tOctubre";
			LbOctubre.Text = "tOctubre";
			// 
			// LbSeptiembre
			// 
			LbSeptiembre.Location = new Point(12, 241);
			LbSeptiembre.Name = "LbSeptiembre";
			LbSeptiembre.Size = new Size(58, 13);
			LbSeptiembre.TabIndex = 13;
			LbSeptiembre.Tag = "tSeptiembre";
			LbSeptiembre.Text = "tSeptiembre";
			// 
			// LbAgosto
			// 
			LbAgosto.Location = new Point(12, 220);
			LbAgosto.Name = "LbAgosto";
			LbAgosto.Size = new Size(38, 13);
			LbAgosto.TabIndex = 12;
			LbAgosto.Tag = "tAgosto";
			LbAgosto.Text = "tAgosto";
			// 
			// LbJulio
			// 
			LbJulio.Location = new Point(12, 199);
			LbJulio.Name = "LbJulio";
			LbJulio.Size = new Size(25, 13);
			LbJulio.TabIndex = 11;
			LbJulio.Tag = "tJulio";
			LbJulio.Text = "tJulio";
			// 
			// LbJunio
			// 
			LbJunio.Location = new Point(12, 178);
			LbJunio.Name = "LbJunio";
			LbJunio.Size = new Size(29, 13);
			LbJunio.TabIndex = 10;
			LbJunio.Tag = "tJunio";
			LbJunio.Text = "tJunio";
			// 
			// LbMayo
			// 
			LbMayo.Location = new Point(12, 157);
			LbMayo.Name = "LbMayo";
			LbMayo.Size = new Size(30, 13);
			LbMayo.TabIndex = 9;
			LbMayo.Tag = "tMayo";
			LbMayo.Text = "tMayo";
			// 
			// LbAbril
			// 
			LbAbril.Location = new Point(12, 136);
			LbAbril.Name = "LbAbril";
			LbAbril.Size = new Size(25, 13);
			LbAbril.TabIndex = 8;
			LbAbril.Tag = "tAbril";
			LbAbril.Text = "tAbril";
			// 
			// LbMarzo
			// 
			LbMarzo.Location = new Point(12, 115);
			LbMarzo.Name = "LbMarzo";
			LbMarzo.Size = new Size(33, 13);
			LbMarzo.TabIndex = 7;
			LbMarzo.Tag = "tMarzo";
			LbMarzo.Text = "tMarzo";
			// 
			// LbFebrero
			// 
			LbFebrero.Location = new Point(12, 94);
			LbFebrero.Name = "LbFebrero";
			LbFebrero.Size = new Size(42, 13);
			LbFebrero.TabIndex = 6;
			LbFebrero.Tag = "tFebrero";
			LbFebrero.Text = "tFebrero";
			// 
			// LbEnero
			// 
			LbEnero.Location = new Point(12, 73);
			LbEnero.Name = "LbEnero";
			LbEnero.Size = new Size(32, 13);
			LbEnero.TabIndex = 5;
			LbEnero.Tag = "tEnero";
			LbEnero.Text = "tEnero";
			// 
			// BtCerrar
			// 
			BtCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BtCerrar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
			BtCerrar.Appearance.ForeColor = Color.White;
			BtCerrar.Appearance.Options.UseBackColor = true;
			BtCerrar.Appearance.Options.UseForeColor = true;
			BtCerrar.ImageOptions.Image = ((Image) (resources.GetObject("BtCerrar.ImageOptions.Image")));
			BtCerrar.Location = new Point(628, 351);
			BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
			BtCerrar.Name = "BtCerrar";
			BtCerrar.Size = new Size(100, 24);
			BtCerrar.TabIndex = 18;
			BtCerrar.Tag = "tCerrar";
			BtCerrar.Text = "tCerrar";
			BtCerrar.Click += BtCerrar_Click;
			// 
			// LbColorSinAltaDemanda
			// 
			LbColorSinAltaDemanda.Appearance.BackColor = Color.White;
			LbColorSinAltaDemanda.Appearance.Options.UseBackColor = true;
			LbColorSinAltaDemanda.AutoSizeMode = LabelAutoSizeMode.None;
			LbColorSinAltaDemanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			LbColorSinAltaDemanda.Location = new Point(12, 20);
			LbColorSinAltaDemanda.Name = "LbColorSinAltaDemanda";
			LbColorSinAltaDemanda.Size = new Size(20, 20);
			LbColorSinAltaDemanda.TabIndex = 0;
			// 
			// LbSinAltaDemanda
			// 
			LbSinAltaDemanda.Location = new Point(38, 24);
			LbSinAltaDemanda.Name = "LbSinAltaDemanda";
			LbSinAltaDemanda.Size = new Size(52, 13);
			LbSinAltaDemanda.TabIndex = 1;
			LbSinAltaDemanda.Tag = "tDiaNormal";
			LbSinAltaDemanda.Text = "tDiaNormal";
			// 
			// labelControl1
			// 
			labelControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl1.Location = new Point(53, 354);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(569, 26);
			labelControl1.TabIndex = 17;
			labelControl1.Tag = "";
			labelControl1.Text = "Marque los días en los que considere que habrá alta ocupación para que a la hora de dar de alta un servicio discrecional o una cotización de un presupuesto avise con un mensaje .";
			// 
			// pictureEdit1
			// 
			pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			pictureEdit1.Location = new Point(12, 350);
			pictureEdit1.Name = "pictureEdit1";
			pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			pictureEdit1.Size = new Size(35, 35);
			pictureEdit1.TabIndex = 19;
			// 
			// Frm_CalendarioAltaDemanda
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(740, 386);
			Controls.Add(pictureEdit1);
			Controls.Add(labelControl1);
			Controls.Add(LbColorSinAltaDemanda);
			Controls.Add(LbSinAltaDemanda);
			Controls.Add(BtCerrar);
			Controls.Add(LbDiciembre);
			Controls.Add(LbNoviembre);
			Controls.Add(LbOctubre);
			Controls.Add(LbSeptiembre);
			Controls.Add(LbAgosto);
			Controls.Add(LbJulio);
			Controls.Add(LbJunio);
			Controls.Add(LbMayo);
			Controls.Add(LbAbril);
			Controls.Add(LbMarzo);
			Controls.Add(LbFebrero);
			Controls.Add(LbEnero);
			Controls.Add(LbYear);
			Controls.Add(BtYearSiguiente);
			Controls.Add(BtYearAnterior);
			KeyPreview = true;
			MaximizeBox = false;
			Name = "Frm_CalendarioAltaDemanda";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			Tag = "tCalendarioPrevisionDemanda";
			Text = "tCalendarioPrevisionDemanda";
			Load += Frm_Calendario_Discre_Load;
			((System.ComponentModel.ISupportInitialize) pictureEdit1.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
