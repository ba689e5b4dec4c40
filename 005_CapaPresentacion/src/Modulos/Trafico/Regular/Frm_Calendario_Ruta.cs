/*
 * Edits one route's calendar for one year as a 12 × 31 grid of day labels, where each cell holds a
 * state code: "N", "F" or "O". LoadDatos rebuilds the grid for Ano, paints the optional global
 * calendar faintly into arrayCalendarioGlobal, then paints the route's stored calendar over it
 * into array. Day clicks, range selections and month selections change array and recolour labels,
 * and marking days F first checks for services on those days, which may be deleted once the user
 * confirms. Aceptar stores the global calendar code on the route, turns array into twelve month
 * strings, and inserts or updates the route's record for that year. The year buttons and every
 * change of global calendar code go back through LoadDatos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Calendario_Ruta : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        /// <summary>
        /// Global calendar's day states for Ano, indexed [month 0–11, day 0–30]. PintarCalendario
        /// fills it when GuardarEnArray is false. It is read only when a cell cycles back to N, to
        /// choose the colour that cell gets. Aceptar never writes it out.
        /// </summary>
        private string[,] arrayCalendarioGlobal;
        /// <summary>
        /// The route's own day states, with the same [month, day] indexing. Day clicks,
        /// SeleccionMasiva and PintarCalendario(true, …) write it, and Aceptar concatenates it into
        /// MES1 to MES12.
        /// </summary>
        private string[,] array;
        /// <summary>
        /// One toggle per month for the month-name click handlers. N means the next click tries to
        /// mark the whole month F; anything else means the next click clears the month to N. Day
        /// clicks and LoadDatos never touch it, so it can disagree with the cells it stands for.
        /// </summary>
        private String[] arrayMes;
        /// <summary>
        /// Year being edited. The constructor sets it to the current year, and simpleButton1 or
        /// simpleButton2 move it by one before SwitchAno reloads.
        /// </summary>
        public int Ano;
        /// <summary>
        /// Key of the route's stored record for Ano. It stays -1 until LoadDatos finds a record,
        /// and the UPDATE branch of Aceptar writes with whatever value it last held.
        /// </summary>
        public int CodFestivo = -1;
        /// <summary>
        /// Route whose calendar is shown; every query, service check and deletion in this form is
        /// scoped to it.
        /// </summary>
        public int CodServRuta;
        /// <summary>
        /// Holds either UPDATE or INSERT. Aceptar recomputes it with Existe right before writing,
        /// so the values assigned in LoadDatos and SwitchAno do not decide which write runs.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Alpha (0–255) used for the global calendar's tints. For example, Color.FromArgb(30, Red)
        /// gives ARGB 30,255,0,0, a faint red, so the route's full-strength colours stand out over
        /// it.
        /// </summary>
        private int AlphaColorFestivo = 30;

        #endregion

        #region Eventos

        /// <summary>
        /// Builds the controls and sets Ano to today's year. When the route already references a
        /// global calendar, it shows that calendar's code and description and loads its states. The
        /// grid itself is only created later, by Frm_Calendario_Load.
        /// </summary>
        public Frm_Calendario_Ruta(int CodServRuta)
        {
            // Must run first, because the lines below use the designer controls it creates.
            InitForm();
            this.CodServRuta = CodServRuta;

            // Inicializac año
            Ano = DateTime.Today.Year;

            // Inicialitzem calendari global (si existeix)
            ConsultaServicioRuta csr = new ConsultaServicioRuta();
            ServicioRuta sr = csr.CargarFicha(this.CodServRuta);
            // A code of 0 or less counts as no global calendar; Aceptar stores 0 when the code
            // field is empty, which lands here.
            if (sr.COD_CALENDARIO > 0)
            {
                this.TxtCodCalendarioGlobal.Text = sr.COD_CALENDARIO.ToString();
                this.TxtDescCalendarioGlobal.Text = new ConsultaCalendario().CargarFicha(sr.COD_CALENDARIO).DESCRIPCION;
                // Runs before any day label exists, so only arrayCalendarioGlobal is filled at
                // this point. LoadDatos resets the arrays and repaints once the grid has been
                // built.
                this.CargarCalendarioGlobal();
            }

            // The legend swatch takes the same translucent festivo colour that
            // CargarCalendarioGlobal paints with, so the legend and the cells match.
            this.LblColorFestivosCalendarioGlobal.Appearance.BackColor = Color.FromArgb(this.AlphaColorFestivo, this.LblColorFestivos.Appearance.BackColor);
        }

        /// <summary>
        /// Does the designer setup, translation and styling, puts a numeric mask on the global code
        /// field and locks the description field. It also gives both day arrays and all twelve
        /// month toggles a fresh N state.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); // cal que sigui el primer, perque tradueix el text del tag dels labels que es generen
            Utilidades.EstiloFocus(this);
            // The code field's text is later parsed with Convert.ToInt32, which throws on text
            // that is not a number.
            Utilidades.AplicarMascaraNumerico(this.TxtCodCalendarioGlobal, 20);

            // The description is only ever filled from lookups: the constructor, the Leave handler
            // and the search form.
            Utilidades.BloquearTxt(this.TxtDescCalendarioGlobal);

            this.InicializarArrayCalendario(ref array);
            this.InicializarArrayCalendario(ref arrayCalendarioGlobal);
            // Every month starts at N, so the first click on any month name tries to mark that
            // month F.
            arrayMes = new string[12];
            for (int i = 0; i < 12; i++)
            {
                arrayMes[i] = "N";
            }
        }

        /// <summary>
        /// Load fires when the form is first shown; the grid is built from here rather than in the
        /// constructor.
        /// </summary>
        private void Frm_Calendario_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Full refresh for the current Ano and global code. It removes the old grid labels, resets
        /// the arrays and builds a new grid. It then paints the global calendar faintly and the
        /// route's stored record on top. It ends by closing the waiting form that the reloading
        /// handlers open before calling it.
        /// </summary>
        private void LoadDatos()
        {
            // Old labels go first so no two labels share an M_D name, because every lookup uses
            // the first label Controls.Find returns.
            this.BorrarLabelsCalendario();
            this.ResetArray();
            // The grid must exist before either paint step; without labels, PintarCalendario would
            // update only the arrays.
            this.CrearEstructuraCalendario();

            // The global paint comes before the route paint, so the route's F and O colours
            // overwrite the global tint, while days the route leaves at N keep it.
            if (this.TxtCodCalendarioGlobal.Text.Length > 0)
                this.CargarCalendarioGlobal();

            ConsultaServRutaFestivo csrf = new ConsultaServRutaFestivo();
            // Returns the route's record key for this year, or -1 when there is none; that value
            // picks the INSERT branch below.
            int Cod = csrf.ObtenerFestivo(this.CodServRuta, this.Ano.ToString());
            this.LblAno.Text = Ano.ToString();

            if (Cod != -1)
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] LoadDatos UPDATE - Ruta: " + CodServRuta.ToString() + " CodFestivo: " + CodFestivo.ToString() + " Año: " + Ano.ToString());
                this.CodFestivo = Cod;
                this.Estado = "UPDATE";
                ServRutaFestivo rf = csrf.CargarFicha(this.CodServRuta, CodFestivo, this.Ano.ToString());
                // Reads the stored month strings and paints them into array with full-strength
                // colours.
                this.CargarCalendarioRuta();
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] LoadDatos INSERT - Ruta: " + CodServRuta.ToString() + " CodFestivo: " + CodFestivo.ToString() + " Año: " + Ano.ToString());
                // CodFestivo keeps its previous value here; Aceptar's INSERT branch computes a new
                // key instead of using it.
                Estado = "INSERT";
            }

            // Pairs with the MostrarWaitingForm calls made by the handlers that reload the grid.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Paints the global calendar for Ano into arrayCalendarioGlobal with translucent colours.
        /// An empty code field returns at once and leaves arrayCalendarioGlobal as it is.
        /// </summary>
        private void CargarCalendarioGlobal()
        {
            if (this.TxtCodCalendarioGlobal.Text.Length == 0)
                return;

            // Clears earlier global states, so days that are no longer marked do not linger from a
            // previous code or year.
            this.InicializarArrayCalendario(ref this.arrayCalendarioGlobal);

            ConsultaCalendarioEjercicio cce = new ConsultaCalendarioEjercicio();
            // Looks up the global calendar's record for exactly this year.
            CalendarioEjercicio ce = cce.CargarFicha(Convert.ToInt32(this.TxtCodCalendarioGlobal.Text), this.Ano);
            // Both colours take their alpha from AlphaColorFestivo; for example, the default red
            // legend becomes ARGB 30,255,0,0.
            Color colorFestivo = Color.FromArgb(this.AlphaColorFestivo, this.LblColorFestivos.Appearance.BackColor);
            Color colorFestForzado = Color.FromArgb(this.AlphaColorFestivo, this.LblColorForzados.Appearance.BackColor);
            // An EJERCICIO of 0 is taken to mean no record for this year, and then nothing is
            // painted.
            if (ce.EJERCICIO != 0)
                PintarCalendario(false, colorFestivo, colorFestForzado, ce.MES1, ce.MES2, ce.MES3, ce.MES4, ce.MES5, ce.MES6, ce.MES7, ce.MES8, ce.MES9, ce.MES10, ce.MES11, ce.MES12);
        }

        /// <summary>
        /// Reads the route's stored strings for Ano and paints them into array with the legends'
        /// own colours, unlike the translucent global paint.
        /// </summary>
        private void CargarCalendarioRuta()
        {
            ConsultaServRutaFestivo csrf = new ConsultaServRutaFestivo();
            ServRutaFestivo rf = csrf.CargarFicha(this.CodServRuta, this.Ano.ToString());
            PintarCalendario(true, this.LblColorFestivos.Appearance.BackColor, this.LblColorForzados.Appearance.BackColor, rf.MES1, rf.MES2, rf.MES3, rf.MES4, rf.MES5, rf.MES6, rf.MES7, rf.MES8, rf.MES9, rf.MES10, rf.MES11, rf.MES12);
        }

        /// <summary>
        /// Replaces the passed field with a 12 × 31 array of N. The ref parameter makes the
        /// caller's field point to the new array, not just a local copy of the reference.
        /// </summary>
        private void InicializarArrayCalendario(ref string[,] array)
        {
            array = new string[12, 31];
            for (int y = 0; y < 12; y++)
            {
                for (int x = 0; x < 31; x++)
                {
                    array[y, x] = "N";
                }
            }
        }

        /// <summary>
        /// Walks each month's string one day at a time. F colours the matching M_D label with
        /// ColorFestivo, O colours it with ColorForzado, and any other character leaves both label
        /// and array unchanged. GuardarEnArray picks the target: true for the route's array, false
        /// for arrayCalendarioGlobal. Each MesN string must be at least as long as its loop (31,
        /// 30, or 28/29 for February), or indexing throws.
        /// </summary>
        private void PintarCalendario(bool GuardarEnArray, Color ColorFestivo, Color ColorForzado, string Mes1, string Mes2, string Mes3, string Mes4, string Mes5, string Mes6, string Mes7, string Mes8, string Mes9, string Mes10, string Mes11, string Mes12)
        {
            // Shows the O legend, which the designer hides, whenever any calendar is painted.
            this.LblColorForzados.Visible = true;
            this.LblDescForzados.Visible = true;

            // January covers indices 0–30. The label name is month 1 plus day i + 1; for example,
            // i = 4 finds label 1_5.
            for (int i = 0; i < 31; i++)
            {
                if (Mes1[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Enero, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Enero, i] = "F";

                    // The search is non-recursive because CrearEstructuraCalendario adds the day
                    // labels straight to the form's Controls. An empty result skips the colouring,
                    // but the array write above still stands.
                    Control[] lbl = this.Controls.Find(1 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        // Text turns white on either colour, including the translucent global one.
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes1[i] == 'O')
                {
                    // O marks are stored and painted with ColorForzado; when painting the global
                    // calendar this is the translucent version of the O colour.
                    if (GuardarEnArray)
                        array[(int)Meses.Enero, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Enero, i] = "O";

                    Control[] lbl = this.Controls.Find(1 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            int Ano2 = Convert.ToInt32(this.Ano);
            int DiaDeFebrero = 28;
            // February's loop stops at 28, or at 29 in a leap year, matching the labels
            // CrearEstructuraCalendario created for the same Ano.
            if (DateTime.IsLeapYear(Ano2)) DiaDeFebrero = 29;

            for (int i = 0; i < DiaDeFebrero; i++)
            {
                if (Mes2[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Febrero, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Febrero, i] = "F";

                    // Same lookup as January with month number 2; for example, i = 27 finds label
                    // 2_28.
                    Control[] lbl = this.Controls.Find(2 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes2[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Febrero, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Febrero, i] = "O";

                    Control[] lbl = this.Controls.Find(2 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (Mes3[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Marzo, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Marzo, i] = "F";

                    Control[] lbl = this.Controls.Find(3 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes3[i] == 'O')
                {
                    
                    if (GuardarEnArray)
                        array[(int)Meses.Marzo, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Marzo, i] = "O";

                    Control[] lbl = this.Controls.Find(3 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            // April, June, September and November loop to 30, so their strings need only 30
            // characters.
            for (int i = 0; i < 30; i++)
            {
                if (Mes4[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Abril, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Abril, i] = "F";

                    Control[] lbl = this.Controls.Find(4 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes4[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Abril, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Abril, i] = "O";

                    Control[] lbl = this.Controls.Find(4 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (Mes5[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Mayo, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Mayo, i] = "F";

                    Control[] lbl = this.Controls.Find(5 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes5[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Mayo, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Mayo, i] = "O";

                    Control[] lbl = this.Controls.Find(5 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (Mes6[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Junio, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Junio, i] = "F";

                    Control[] lbl = this.Controls.Find(6 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes6[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Junio, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Junio, i] = "O";

                    Control[] lbl = this.Controls.Find(6 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (Mes7[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Julio, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Julio, i] = "F";

                    Control[] lbl = this.Controls.Find(7 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes7[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Julio, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Julio, i] = "O";

                    Control[] lbl = this.Controls.Find(7 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (Mes8[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Agosto, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Agosto, i] = "F";

                    Control[] lbl = this.Controls.Find(8 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes8[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Agosto, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Agosto, i] = "O";

                    Control[] lbl = this.Controls.Find(8 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (Mes9[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Septiembre, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Septiembre, i] = "F";

                    Control[] lbl = this.Controls.Find(9 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes9[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Septiembre, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Septiembre, i] = "O";

                    Control[] lbl = this.Controls.Find(9 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (Mes10[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Octubre, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Octubre, i] = "F";

                    Control[] lbl = this.Controls.Find(10 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes10[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Octubre, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Octubre, i] = "O";

                    Control[] lbl = this.Controls.Find(10 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (Mes11[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Noviembre, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Noviembre, i] = "F";

                    Control[] lbl = this.Controls.Find(11 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes11[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Noviembre, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Noviembre, i] = "O";

                    Control[] lbl = this.Controls.Find(11 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }

            // December is the last row, read with the same 31-character length that Aceptar
            // writes.
            for (int i = 0; i < 31; i++)
            {
                if (Mes12[i] == 'F')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Diciembre, i] = "F";
                    else
                        arrayCalendarioGlobal[(int)Meses.Diciembre, i] = "F";

                    Control[] lbl = this.Controls.Find(12 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorFestivo;
                        lblAux.ForeColor = Color.White;
                    }
                }
                else if (Mes12[i] == 'O')
                {
                    if (GuardarEnArray)
                        array[(int)Meses.Diciembre, i] = "O";
                    else
                        arrayCalendarioGlobal[(int)Meses.Diciembre, i] = "O";

                    Control[] lbl = this.Controls.Find(12 + "_" + (i + 1).ToString(), false);
                    if (lbl.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lblAux = (DevExpress.XtraEditors.LabelControl)lbl[0];
                        lblAux.BackColor = ColorForzado;
                        lblAux.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid for the current Ano. It makes two header rows with day numbers 1 to 31
        /// at y = 33 and y = 308, and one row per month from y = 55. Cells step by Alto - 1 = 21
        /// px, so neighbouring borders overlap by one pixel. Day 31 sits at x = 78 + 30 * 21 = 708,
        /// and December's row at y = 55 + 11 * 21 = 286. Only day cells get a Name, which lookups
        /// depend on. Every label gets a Tag starting with "CAL", which BorrarLabelsCalendario
        /// depends on.
        /// </summary>
        private void CrearEstructuraCalendario()
        {
            System.Globalization.CultureInfo Cultura = Datos.Cultura;
            DevExpress.XtraEditors.LabelControl lbl;
            DateTime Fecha;

            // Labels de los dias del mes
            int x = 78;
            int y = 33;
            int Alto = 22;

            for (int i = 0; i < 31; i++)
            {
                lbl = new DevExpress.XtraEditors.LabelControl();
                lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                lbl.Location = new Point(x, y);
                lbl.Size = new Size(Alto, Alto);
                lbl.Text = (i + 1).ToString();
                lbl.Tag = "CAL";
                lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.Controls.Add(lbl);
                x += Alto - 1;
            }

            x = 78;
            y = 308;
            for (int i = 0; i < 31; i++)
            {
                lbl = new DevExpress.XtraEditors.LabelControl();
                lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                lbl.Location = new Point(x, y);
                lbl.Size = new Size(Alto, Alto);
                lbl.Text = (i + 1).ToString();
                lbl.Tag = "CAL";
                lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.Controls.Add(lbl);
                x += Alto - 1;
            }

            // Labels del calendario
            y = 55;
            x = 78;
            for (int Mes = 0; Mes < 12; Mes++)
            {
                // Each row follows the real length of its month in Ano, so February has 28 or 29
                // cells and 30-day months leave the 31st column empty.
                int NumDiasDeMes = DateTime.DaysInMonth(Ano, Mes + 1);
                for (int Dia = 0; Dia < NumDiasDeMes; Dia++)
                {
                    lbl = new DevExpress.XtraEditors.LabelControl();
                    Fecha = new DateTime(Ano, Mes + 1, Dia + 1);
                    // The name is M_D and one-based; for example, month index 2 and day index 14
                    // give 3_15. PintarCalendario, SeleccionMasiva and lbl_Click all build or
                    // parse this format.
                    lbl.Name = (Mes + 1).ToString() + "_" + (Dia + 1).ToString();
                    lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                    lbl.Location = new Point(x, y);
                    lbl.Size = new Size(Alto, Alto);
                    // A day cell shows the translated weekday letter, not the day number; the
                    // header rows carry the numbers.
                    lbl.Text = this.DiaDeLaSemana(Fecha.DayOfWeek.ToString());
                    lbl.Tag = "CAL";

                    // DayOfWeek.ToString() yields the English enum name in every culture, so these
                    // comparisons hold whatever the UI language.
                    if (Fecha.DayOfWeek.ToString() == "Saturday" ||
                        Fecha.DayOfWeek.ToString() == "Sunday")
                    {
                        lbl.BackColor = Color.CornflowerBlue;
                        // CAL_FINDE still starts with CAL, so the cell is removed on reload.
                        // lbl_Click and SeleccionMasiva read this tag to restore the blue weekend
                        // colour.
                        lbl.Tag = "CAL_FINDE";
                    }

                    lbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.Controls.Add(lbl);
                    // Only day cells get this handler, so sender is one of these named labels.
                    lbl.Click += new EventHandler(lbl_Click);
                    x += Alto - 1;
                }
                // Each month row restarts at x = 78, and the next row sits 21 px lower.
                x = 78;
                y += Alto - 1;
            }
        }

        /// <summary>
        /// Cycles one day through N → F → O → N in array and recolours its label. Moving to F first
        /// runs ComprobarRutasEnDiasFestivos for that single day, and the cell stays N if the user
        /// declines or the deletion fails. Leaving O restores the global tint when
        /// arrayCalendarioGlobal marks the day F, and otherwise the weekend blue or white.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            MouseEventArgs em = e as MouseEventArgs;
            if (em.Button == MouseButtons.Right)
            {
            }

            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            // Parses the M_D name back into a one-based month and day; for example, 2_29 gives Mes
            // 2 and Dia 29, which index array[1, 28].
            String[] value = lbl.Name.Split('_');
            int Mes = Convert.ToInt32(value[0]);
            int Dia = Convert.ToInt32(value[1]);

            _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el día " + Dia.ToString() + " del mes " + Mes.ToString());

            // The state is read from array, not from the label's colour, so a cell tinted only by
            // the global calendar still counts as N here.
            if (this.array[Mes - 1, Dia - 1] == "N")
            {
                DateTime FechaIni = new DateTime(this.Ano, Mes, Dia);
                DateTime FechaFin = FechaIni;
                bool Erroneo = true;

                // Services already on this day may be deleted here, as soon as the user confirms,
                // well before Aceptar saves anything.
                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Registro cambia de N -> F");
                    this.array[Mes - 1, Dia - 1] = "F";
                    // Uses the legend's full colour, not the translucent global one.
                    lbl.BackColor = this.LblColorFestivos.Appearance.BackColor;
                    lbl.ForeColor = Color.White;
                }
            }
            else if (this.array[Mes - 1, Dia - 1] == "F")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Registro cambia de F -> O");
                // Moving from F to O needs no service check, because the day was already checked
                // when it became F.
                this.array[Mes - 1, Dia - 1] = "O";
                lbl.BackColor = this.LblColorForzados.Appearance.BackColor;
                lbl.ForeColor = Color.White;
            }
            else // "O"
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Registro cambia de O -> N");
                this.array[Mes - 1, Dia - 1] = "N";

                // Only a global F restores the tint; a global O or N falls back to the weekend or
                // white colours.
                string CodClienteFestivo = this.arrayCalendarioGlobal[Mes - 1, Dia - 1];
                if (CodClienteFestivo == "F")
                {
                    lbl.BackColor = Color.FromArgb(this.AlphaColorFestivo, this.LblColorFestivos.Appearance.BackColor);
                    lbl.ForeColor = Color.White;
                }
                else
                {
                    // Si es fin de semana lo pintamos de azul, sino de blanco
                    if (Convert.ToString(lbl.Tag) == "CAL_FINDE")
                        lbl.BackColor = Color.CornflowerBlue;
                    else
                        lbl.BackColor = Color.White;

                    lbl.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Maps an English DayOfWeek name to the translation of a one-letter key.
        /// </summary>
        private string DiaDeLaSemana(string DayOfWeek)
        {
            switch (DayOfWeek)
            {
                case "Monday": return Utilidades.Traducir("tL");
                case "Tuesday": return Utilidades.Traducir("tM");
                case "Wednesday": return Utilidades.Traducir("tX");
                case "Thursday":  return Utilidades.Traducir("tJ");
                case "Friday": return Utilidades.Traducir("tV");
                case "Saturday":  return Utilidades.Traducir("tS");
                case "Sunday": return Utilidades.Traducir("tD");
            }
            // Reached only for a string outside the seven English day names; the label text is
            // then null.
            return null;
        }

        /// <summary>
        /// Row indices into array and arrayCalendarioGlobal: each value is the calendar month minus
        /// one.
        /// </summary>
        private enum Meses
        {
            Enero = 0,
            Febrero = 1,
            Marzo = 2,
            Abril = 3,
            Mayo = 4,
            Junio = 5,
            Julio = 6,
            Agosto = 7,
            Septiembre = 8,
            Octubre = 9,
            Noviembre = 10,
            Diciembre = 11,
        }

        /// <summary>
        /// Sets every day from desde to hasta, inclusive, to tipo in array and recolours the
        /// labels. F paints plain red; any other tipo paints weekend blue or white, without
        /// restoring the global calendar's tint.
        /// </summary>
        private void SeleccionMasiva(DateTime desde, DateTime hasta, string tipo)
        {
            if (desde > hasta)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFechaDeInicioEsMayorQueLaDeFin", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Both ends must fall in the displayed year, because the month and day indices below
            // ignore the year.
            if (desde.Year != this.Ano || hasta.Year != this.Ano)
            {
                Uc_MessageBox.Alert("tAtencion", "MElAnoDeLaFechaIndicadaNoCoincideConElAnoDelCalendario", Uc_MessageBox.Tipo.Error);
                return;
            }

            _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Selección masiva: " + Utilidades.FechaToString(desde) + " - " + Utilidades.FechaToString(hasta) + " Tipo: " + tipo);

            // Converts the dates to zero-based indices; for example, day 28 of month 1 through day
            // 3 of month 2 gives MesDesde 0, DiaDesde 27, MesHasta 1, DiaHasta 2.
            int MesDesde = desde.Month - 1;
            int DiaDesde = desde.Day - 1;
            int MesHasta = hasta.Month - 1;
            int DiaHasta = hasta.Day - 1;

            for (int Mes = MesDesde; Mes < MesHasta + 1; Mes++)
            {
                int DiaFin;
                // With that example, month 0 covers indices 27–30 and month 1 covers 0–2. Every
                // month except the last runs to index 30, so a shorter month gets those extra
                // indices written in array but has no labels there for Find to return.
                if (Mes == MesHasta) DiaFin = DiaHasta + 1;
                else DiaFin = 31;

                int DiaIni;
                if (Mes == MesDesde) DiaIni = DiaDesde;
                else DiaIni = 0;

                for (int Dia = DiaIni; Dia < DiaFin; Dia++)
                {
                    // Overwrites whatever state the day had, O included.
                    array[Mes, Dia] = tipo;
                    Control[] Labels = this.Controls.Find((Mes + 1).ToString() + "_" + (Dia + 1).ToString(), false);

                    if (Labels.Length != 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)Labels[0];

                        if (tipo == "F")
                        {
                            // Uses literal red rather than reading LblColorFestivos; the two match
                            // with the designer's setting.
                            lbl.BackColor = Color.Red;
                            lbl.ForeColor = Color.White;
                        }
                        else
                        {
                            // Si es fin de semana lo pintamos de azul, sino de blanco
                            if (Convert.ToString(lbl.Tag) == "CAL_FINDE")
                                lbl.BackColor = Color.CornflowerBlue;
                            else
                                lbl.BackColor = Color.White;

                            lbl.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the TxtFechaDesde–TxtFechaHasta range F, but only when the service check for that
        /// range returns true. The check, and any deletion it makes, runs before SeleccionMasiva
        /// validates the order and year of the dates.
        /// </summary>
        private void BtFestivo_Click(object sender, EventArgs e)
        {
            bool Erroneo = true;
            Erroneo = this.ComprobarRutasEnDiasFestivos(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, this.CodServRuta, -1);

            if (Erroneo)
            {
                SeleccionMasiva(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, "F");
            }
        }

        /// <summary>
        /// Clearing a range to N runs no service check.
        /// </summary>
        private void BtLaborables_Click(object sender, EventArgs e)
        {
            SeleccionMasiva(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, "N");
        }

        /// <summary>
        /// Toggles the whole of January through arrayMes. From N it checks services for the month
        /// and marks it F; otherwise it clears the month to N.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Enero] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Enero. N -> F");
                // Convert.ToDateTime parses this text with the current culture, so the culture
                // must read the day first for "31-01-" plus the year to mean the 31st of January.
                DateTime FechaIni = Convert.ToDateTime("01-01-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-01-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    // The toggle flips only when the check passes, so after a declined
                    // confirmation the next click tries F again.
                    arrayMes[(int)Meses.Enero] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Enero. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-01-" + Ano.ToString()), Convert.ToDateTime("31-01-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Enero] = "N";
            }
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
            // February builds its end date before branching, choosing day 29 in a leap year, so
            // marking and clearing use the same range.
            DateTime FechaIni = Convert.ToDateTime("01-02-" + Ano.ToString());
            DateTime FechaFin = Convert.ToDateTime("28-02-" + Ano.ToString());
            if (DateTime.IsLeapYear(Ano))
                FechaFin = Convert.ToDateTime("29-02-" + Ano.ToString());

            if (arrayMes[(int)Meses.Febrero] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Febrero. N -> F");
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Febrero] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Febrero. F -> N");
                SeleccionMasiva(FechaIni, FechaFin, "N");
                arrayMes[(int)Meses.Febrero] = "N";
            }
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Marzo] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Marzo. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-03-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-03-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Marzo] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Marzo. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-03-" + Ano.ToString()), Convert.ToDateTime("31-03-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Marzo] = "N";
            }
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Abril] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Abril. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-04-" + Ano.ToString());
                // April ends at day 30; the other 30-day months below do the same.
                DateTime FechaFin = Convert.ToDateTime("30-04-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Abril] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Abril. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-04-" + Ano.ToString()), Convert.ToDateTime("30-04-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Abril] = "N";
            }
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Mayo] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Mayo. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-05-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-05-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Mayo] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Mayo. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-05-" + Ano.ToString()), Convert.ToDateTime("31-05-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Mayo] = "N";
            }
        }

        private void labelControl6_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Junio] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Junio. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-06-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("30-06-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Junio] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Junio. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-06-" + Ano.ToString()), Convert.ToDateTime("30-06-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Junio] = "N";
            }
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Julio] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Julio. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-07-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-07-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Julio] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Julio. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-07-" + Ano.ToString()), Convert.ToDateTime("31-07-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Julio] = "N";
            }
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Agosto] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Agosto. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-08-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-08-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Agosto] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Agosto. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-08-" + Ano.ToString()), Convert.ToDateTime("31-08-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Agosto] = "N";
            }
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Septiembre] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Setiembre. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-09-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("30-09-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Septiembre] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Setiembre. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-09-" + Ano.ToString()), Convert.ToDateTime("30-09-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Septiembre] = "N";
            }
        }

        private void labelControl10_Click(object sender, EventArgs e)
        {

            if (arrayMes[(int)Meses.Octubre] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Octubre. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-10-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-10-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Octubre] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Octubre. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-10-" + Ano.ToString()), Convert.ToDateTime("31-10-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Octubre] = "N";
            }
        }

        private void labelControl11_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Noviembre] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Noviembre. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-11-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("30-11-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Noviembre] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Noviembre. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-11-" + Ano.ToString()), Convert.ToDateTime("30-11-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Noviembre] = "N";
            }
        }

        private void labelControl12_Click(object sender, EventArgs e)
        {
            if (arrayMes[(int)Meses.Diciembre] == "N")
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Diciembre. N -> F");
                DateTime FechaIni = Convert.ToDateTime("01-12-" + Ano.ToString());
                DateTime FechaFin = Convert.ToDateTime("31-12-" + Ano.ToString());
                bool Erroneo = true;

                Erroneo = ComprobarRutasEnDiasFestivos(FechaIni, FechaFin, this.CodServRuta, -1);

                if (Erroneo)
                {
                    SeleccionMasiva(FechaIni, FechaFin, "F");
                    arrayMes[(int)Meses.Diciembre] = "F";
                }
            }
            else
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Click en el Mes de Diciembre. F -> N");
                SeleccionMasiva(Convert.ToDateTime("01-12-" + Ano.ToString()), Convert.ToDateTime("31-12-" + Ano.ToString()), "N");
                arrayMes[(int)Meses.Diciembre] = "N";
            }
        }

        /// <summary>
        /// Gives array a fresh all-N 12 × 31 state and allocates a new arrayCalendarioGlobal,
        /// dropping earlier states. CargarCalendarioGlobal reinitialises arrayCalendarioGlobal
        /// whenever a global code is set.
        /// </summary>
        private void ResetArray()
        {
            array = new string[12, 31];
            for (int m = 0; m < 12; m++)
            {
                for (int d = 0; d < 31; d++)
                {
                    array[m, d] = "N";
                }
            }

            arrayCalendarioGlobal = new string[12, 31];
            for (int m = 0; m < 12; m++)
            {
                for (int d = 0; d < 31; d++)
                {
                    array[m, d] = "N";
                }
            }
        }

        /// <summary>
        /// Shows the new Ano, clears the grid and the arrays, and sets Estado from Existe. It then
        /// hands over to LoadDatos, which clears again, rebuilds the grid, and sets Estado again
        /// from ObtenerFestivo.
        /// </summary>
        private void SwitchAno()
        {
            this.LblAno.Text = this.Ano.ToString();
            this.BorrarLabelsCalendario();
            this.ResetArray();

            // Nuevo calendario
            ConsultaServRutaFestivo csrf = new ConsultaServRutaFestivo();

            if (csrf.Existe(this.CodServRuta, Ano))
                this.Estado = "UPDATE";
            else
                this.Estado = "INSERT";

            // LoadDatos also closes the waiting form opened by the year buttons.
            this.LoadDatos();
        }

        /// <summary>
        /// Previous year; the waiting form opened here is closed at the end of LoadDatos.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            this.Ano--;
            this.SwitchAno();
        }

        /// <summary>
        /// Next year, following the same sequence as simpleButton1_Click.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            this.Ano++;
            this.SwitchAno();
        }

        /// <summary>
        /// Removes and disposes each label of exact type LabelControl whose Tag starts with CAL,
        /// which covers the header rows and day cells built by CrearEstructuraCalendario. Designer
        /// labels have no Tag or one starting with t, so they are kept.
        /// </summary>
        private void BorrarLabelsCalendario()
        {
            // Buscamos los controles a eliminar
            ArrayList aux = new ArrayList();
            // Labels are collected first and removed afterwards, because removing from Controls
            // inside this foreach would change the collection being enumerated and throw.
            foreach (Control ctl in this.Controls)
            {
                // Exact type match, so subclasses of LabelControl are not collected.
                if (ctl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                {
                    if (ctl.Tag != null)
                    {
                        string tag = ctl.Tag.ToString();
                        if (tag.StartsWith("CAL"))
                        {
                            aux.Add(ctl);
                        }
                    }
                }
            }

            // Los quitamos
            foreach (Control ctl in aux)
            {
                this.Controls.Remove(ctl);
                // Removing a control from Controls does not dispose it, so each label is disposed
                // explicitly.
                ctl.Dispose();
            }
        }

        private void labelControl12_MouseEnter(object sender, EventArgs e)
        {
        }

        private void labelControl12_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when the range has no services for the route, or when the user confirms and
        /// the deletion succeeds. Returns false when the user declines, or when the deletion fails
        /// after showing an error alert. Callers treat true as permission to mark the days F. Any
        /// deletion happens immediately and is not tied to saving the form.
        /// </summary>
        private bool ComprobarRutasEnDiasFestivos(DateTime FechaIni, DateTime FechaFin, int CodServRuta, int CodCliente)
        {
            // Primer comprobamos si hay rutas en dias festivos
            CalendarioUtilidades cu = new CalendarioUtilidades();
            // Every caller in this form passes -1 for CodCliente.
            bool ExistenRutasEnFestivos = cu.ExistenRutasEnDiasFestivos(FechaIni, FechaFin, CodServRuta, CodCliente);

            if (ExistenRutasEnFestivos)
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Hay rutas en días festivos (" + Utilidades.FechaToString(FechaIni) + " - " + Utilidades.FechaToString(FechaFin) + ")");

                // The confirmation text joins two translated messages with a space.
                if (Uc_MessageBox.Confirm("tAtencion", "MExistenAlgunasRutasEnLosDiasSeleccionadosComoFestivos", Utilidades.Traducir("MAlSeleccionarElDiaComoFestivoSeProcederaAEliminarElServicio") + " " + Utilidades.Traducir("tDeseaContinuar")))
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Usuario acepta dialog confirmación eliminar servicios");

                    bool CorrectoEliminar = cu.EliminarRutasEnDiasFestivos(FechaIni, FechaFin, CodServRuta, CodCliente);

                    if (CorrectoEliminar)
                    {
                        return true;
                    }
                    else
                    {
                        _LogCalendario.Log(_LogCalendario.TIPO.ERROR, "[RUTA] Error al eliminar los servicios en los dias festivos");
                        Uc_MessageBox.Alert("tError", "MErrorAlEliminarLosServiciosEnDiasFestivos", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }
                else
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Usuario rechaza dialog confirmación eliminar servicios");
                    return false;
                }
            }
            else
            {
                // Si no hay rutas en dias festivos no importa el retorno del metodo
                return true;
            }
        }

        /// <summary>
        /// Same confirm-then-delete flow as ComprobarRutasEnDiasFestivos, but queried by global
        /// calendar code instead of by route, and with no log entry when services are found.
        /// </summary>
        private bool ComprobarRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario, int Ejercicio)
        {
            CalendarioUtilidades cu = new CalendarioUtilidades();
            bool ExistenRutasEnFestivos = cu.ExistenRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario);

            if (ExistenRutasEnFestivos)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MExistenAlgunasRutasEnLosDiasSeleccionadosComoFestivos", Utilidades.Traducir("MAlSeleccionarElDiaComoFestivoSeProcederaAEliminarElServicio") + " " + Utilidades.Traducir("tDeseaContinuar")))
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Usuario acepta dialog confirmación eliminar servicios (GLOBAL)");

                    bool CorrectoEliminar = cu.EliminarRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario);

                    if (CorrectoEliminar)
                    {
                        return true;
                    }
                    else
                    {
                        _LogCalendario.Log(_LogCalendario.TIPO.ERROR, "[RUTA] Error al eliminar los servicios en los dias festivos (GLOBAL)");
                        Uc_MessageBox.Alert("tError", "MErrorAlEliminarLosServiciosEnDiasFestivos", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }
                else
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Usuario rechaza dialog confirmación eliminar servicios (GLOBAL)");
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
        }

        /// <summary>
        /// Saves in this order: an optional confirmation when the global calendar has this route's
        /// services on its holidays, then the route's COD_CALENDARIO, then the year's month strings
        /// by INSERT or UPDATE. After a successful calendar write it deletes those services and
        /// closes the form. A failed ServicioRuta update stops before any calendar write. A failed
        /// calendar write leaves the ServicioRuta change in place and the form open.
        /// </summary>
        private void Aceptar()
        {
            // Verificacion de que se base de datos existen reiteraciones en un calendario global.
            // En el calendario de la ruta hay un día festivo pero el global del cliente no lo marca así.
            if (this.ExistenReiteracionesEnDiasFestivosDelCalendarioGlobal())
            {
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Botón Aceptar. Existen reiteraciones en dias festivos del calendario global.");

                // Declining returns with nothing saved and the form still open.
                bool AceptarGrabarFormulario = Uc_MessageBox.Confirm("tAtencion", "MExistenAlgunasRutasEnLosDiasSeleccionadosComoFestivos", Utilidades.Traducir("MAlSeleccionarElDiaComoFestivoSeProcederaAEliminarElServicio") + " " + Utilidades.Traducir("tDeseaContinuar"));

                if (!AceptarGrabarFormulario)
                {
                    _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Botón Aceptar. Usuario rechaza eliminar servicios.");
                    return;
                }
                _LogCalendario.Log(_LogCalendario.TIPO.INFO, "[RUTA] Botón Aceptar. Usuario acepta eliminar servicios.");
            }

            // ServicioRuta
            ConsultaServicioRuta csr = new ConsultaServicioRuta();
            // Starts from the stored route record and sets COD_CALENDARIO on it before Update.
            ServicioRuta sr = csr.CargarFicha(this.CodServRuta);

            // An empty code field unlinks the global calendar by storing 0, which the constructor
            // reads as none.
            if (this.TxtCodCalendarioGlobal.Text.Length > 0)
                sr.COD_CALENDARIO = Convert.ToInt32(this.TxtCodCalendarioGlobal.Text);
            else
                sr.COD_CALENDARIO = 0;

            // Exactly one affected row counts as success; anything else stops before the calendar
            // is written.
            int Res = sr.Update();

            if (Res != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }

            // ServRutaFestivo
            ServRutaFestivo srf = new ServRutaFestivo();
            srf.COD_SERV_RUTA = this.CodServRuta;
            // The year is stored as text.
            srf.ANY_CALENDARIO = this.Ano.ToString();

            // Enero
            String MesValor = "";
            // Each month string holds one character per day; January concatenates 31 codes, so an
            // F at index 5 means day 6 is F.
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[0, d];
            }
            srf.MES1 = MesValor;

            // Febrero
            MesValor = "";
            // February holds 28 characters, or 29 in a leap year, the same lengths
            // PintarCalendario reads back.
            int DiaDeFebrero = 28;
            if (DateTime.IsLeapYear(this.Ano)) DiaDeFebrero = 29;
            for (int d = 0; d < DiaDeFebrero; d++)
            {
                MesValor += this.array[1, d];
            }
            srf.MES2 = MesValor;

            // Marzo
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[2, d];
            }
            srf.MES3 = MesValor;

            // Abril
            MesValor = "";
            // 30-day months store 30 characters, so index 30 of their array row is never saved.
            for (int d = 0; d < 30; d++)
            {
                MesValor += this.array[3, d];
            }
            srf.MES4 = MesValor;

            // Mayo
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[4, d];
            }
            srf.MES5 = MesValor;

            // Junio
            MesValor = "";
            for (int d = 0; d < 30; d++)
            {
                MesValor += this.array[5, d];
            }
            srf.MES6 = MesValor;

            // Julio
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[6, d];
            }
            srf.MES7 = MesValor;

            // Agosto
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[7, d];
            }
            srf.MES8 = MesValor;

            // Setiembre
            MesValor = "";
            for (int d = 0; d < 30; d++)
            {
                MesValor += this.array[8, d];
            }
            srf.MES9 = MesValor;

            // Octubre
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[9, d];
            }
            srf.MES10 = MesValor;

            // Noviembre
            MesValor = "";
            for (int d = 0; d < 30; d++)
            {
                MesValor += this.array[10, d];
            }
            srf.MES11 = MesValor;

            // Diciembre
            MesValor = "";
            for (int d = 0; d < 31; d++)
            {
                MesValor += this.array[11, d];
            }
            srf.MES12 = MesValor;

            // Comprobamos si tenemos que hacer un UPDATE o un INSERT
            MesValor = "";
            ConsultaServRutaFestivo csrf = new ConsultaServRutaFestivo();

            // Checked against the database right before writing, so the branch matches the stored
            // state even after year switches.
            if (csrf.Existe(this.CodServRuta, Ano))
                this.Estado = "UPDATE";
            else
                this.Estado = "INSERT";

            CalendarioUtilidades cu = new CalendarioUtilidades();

            if (this.Estado == "UPDATE")
            {
                // Reuses the key that LoadDatos found for this year.
                srf.COD_FESTIVO = this.CodFestivo;
                int Result = srf.Update();
                // Only -1 counts as failure; the alert then shows and the form stays open.
                if (Result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Services on the global calendar's holidays are deleted only after the
                    // calendar has been saved, and only when a global calendar is linked.
                    if (sr.COD_CALENDARIO > 0)
                        this.EliminarReiteracionesEnDiasFestivosDelCalendarioGlobal(sr.COD_CALENDARIO);

                    this.Close();
                }
            }
            else if (this.Estado == "INSERT")
            {
                // The new key is one more than the value RecuperaId returns for this route.
                srf.COD_FESTIVO = csrf.RecuperaId(this.CodServRuta) + 1;
                int Result = srf.Insert();
                if (Result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    if (sr.COD_CALENDARIO > 0)
                        this.EliminarReiteracionesEnDiasFestivosDelCalendarioGlobal(sr.COD_CALENDARIO);

                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when a global code is set and the route has services on that calendar's
        /// holidays anywhere in Ano. An empty code returns false without any query.
        /// </summary>
        private bool ExistenReiteracionesEnDiasFestivosDelCalendarioGlobal()
        {
            if (TxtCodCalendarioGlobal.Text.Length == 0)
                return false;

            CalendarioUtilidades cu = new CalendarioUtilidades();
            return cu.ExistenRutasEnDiasFestivos_Global(new DateTime(this.Ano, 1, 1), new DateTime(this.Ano, 12, 31), Convert.ToInt32(this.TxtCodCalendarioGlobal.Text), this.CodServRuta);
        }

        /// <summary>
        /// Deletes the route's services on the global calendar's holidays across all of Ano; the
        /// result of the call is ignored.
        /// </summary>
        private void EliminarReiteracionesEnDiasFestivosDelCalendarioGlobal(int CodCalendario)
        {
            CalendarioUtilidades cu = new CalendarioUtilidades();
            cu.EliminarRutasEnDiasFestivos_Global(new DateTime(this.Ano, 1, 1), new DateTime(this.Ano, 12, 31), CodCalendario, this.CodServRuta);
        }

        /// <summary>
        /// Escape closes without saving array; deletions already made by the holiday checks remain.
        /// </summary>
        private void Frm_Calendario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) // Esc; Cerrar
                this.Close();
        }

        /// <summary>
        /// Closes without saving array; services deleted during holiday checks are not restored.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// F3 opens the calendar search, which fills the code and description, and then rebuilds
        /// the grid with the chosen global calendar.
        /// </summary>
        private void TxtCodCalendarioGlobal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(this.TxtCodCalendarioGlobal, this.TxtDescCalendarioGlobal, "CALENDARIO");
                Utilidades.MostrarWaitingForm("tCargandoCalendario");
                LoadDatos();
            }
        }

        /// <summary>
        /// Validates the typed code when the field loses focus. A known code fills the description;
        /// an unknown code shows an error and clears both fields. The grid is reloaded in every
        /// case, so an empty field shows the route without a global calendar.
        /// </summary>
        private void TxtCodCalendarioGlobal_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;

            if (te.Text != String.Empty)
            {
                // Throws when the text is not a number within int range.
                int Cod = Convert.ToInt32(te.Text);
                ConsultaCalendario cc = new ConsultaCalendario();

                if (cc.Existe(Cod))
                {
                    Capa_Negocio.Calendario c = cc.CargarFicha(Cod);
                    this.TxtDescCalendarioGlobal.Text = c.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    te.Text = String.Empty;
                    this.TxtDescCalendarioGlobal.Text = String.Empty;
                    te.Focus();
                }
            }
            else
            {
                this.TxtDescCalendarioGlobal.Text = String.Empty;
            }
            // Runs every time the field loses focus, even when the code has not changed.
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            LoadDatos();
        }

        /// <summary>
        /// Same search-and-reload sequence as pressing F3 in the code field.
        /// </summary>
        private void BtBuscarCalendarioGlobal_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(this.TxtCodCalendarioGlobal, this.TxtDescCalendarioGlobal, "CALENDARIO");
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            LoadDatos();
        }
    }
}
