/*
 * Edits one year of day marks as a 12 by 31 grid of day labels, then saves it as twelve per-month
 * strings for one of six Tipo values: GLOBAL, GENERAL_FESTIVO, CLIENTE_FESTIVO, SERV_RUTA_FESTIVO,
 * CONDUCTOR_FESTIVO and SERV_RUTA_BLOQUE_FESTIVO. A constructor picks Tipo and the codes, and
 * InitForm fills the shared array with N. On Load, LoadDatos settles Ano and Estado, builds the
 * day cells with CargarCalendario and paints the stored marks through the matching
 * CargarCalendario* method. Clicks, the range buttons and the hover highlight keep array and the
 * cell colours in step, using the marks N, F and O. Aceptar turns array back into MES1 to MES12
 * and inserts or updates through the Capa_Negocio classes, and a route check may delete scheduled
 * routes before a day becomes F. Closing is cancelled until PermitirCerrar is set, and for about
 * one second after Shown a transparent panel takes the clicks on the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.ComponentModel;

using System.Threading;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Calendario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Day marks indexed [month - 1, day - 1]. N is a normal day, F is festivo and O is the
        /// forced state painted with ColorObligado. Every cell starts as N. A row has columns past
        /// its month's end; no label exists for them, and saving reads only the first 28 to 31
        /// entries of each row.
        /// </summary>
        private string[,] array;
        /// <summary>
        /// Holds one N per month, set up by InitForm next to array.
        /// </summary>
        private string[] arrayMes;
        /// <summary>
        /// Calendar year shown in LblAno. Zero means no year was given: LoadDatos replaces it with
        /// the stored year or today's year before CargarCalendario runs, because
        /// DateTime.DaysInMonth and new DateTime reject year 0.
        /// </summary>
        public int Ano;
        /// <summary>
        /// Code of the owning record for the table-based Tipo values. It is passed to the Consulta*
        /// lookups together with the year, and saving stores it in COD_CLIENTE, COD_SERV_RUTA,
        /// COD_CONDUCTOR or COD_SERV_RUTA_BLOQUE.
        /// </summary>
        public int Codigo;
        /// <summary>
        /// Key of the festivo record being edited. It stays -1 until a constructor sets it or
        /// LoadDatos finds an existing record for the year. For GLOBAL it holds the calendar code
        /// and is saved as COD_CALENDARIO.
        /// </summary>
        public int CodFestivo = -1;
        /// <summary>
        /// Chooses how the form loads, clicks and saves. LoadDatos, lbl_Click, Aceptar and
        /// SwitchAno compare it with the six handled values. Any other value gets no day grid from
        /// LoadDatos and no save from Aceptar.
        /// </summary>
        private string Tipo;
        /// <summary>
        /// Either INSERT or UPDATE. LoadDatos and SwitchAno set it from whether a record exists for
        /// the year, and several Aceptar* methods work it out again just before saving.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Set only by the calendar-year constructor. Besides hiding the description and import
        /// controls, it turns on the _LogCalendario entries in clicks, range selection and the
        /// route checks.
        /// </summary>
        public bool EsCalendarioGlobal = false; // Si es verdadero es de un calendario general no los puntuales
        
        // Indica si al finalizar debe mostrar la pantalla de importar calendario a las rutas (o si lo ha de hacer automáticamente sin mostrar pantalla)
        private bool MostrarPantallaImportarCalendarioALasRutas = false; 

        //Evitar que se pueda cerrar con la X
        private bool PermitirCerrar = false;

        // Constantes para colores
        private Color ColorNormal = Color.White;
        /// <summary>
        /// Background for Saturday and Sunday cells. CargarCalendario tags those cells CAL_FINDE,
        /// so a day going back to N gets this colour instead of ColorNormal.
        /// </summary>
        private Color ColorFinde = Color.CornflowerBlue;
        /// <summary>
        /// Background for F days. DibujarMirilla compares saved colours with this value and with
        /// ColorFinde to pick the highlight shade.
        /// </summary>
        private Color ColorFestivo = Color.Red;
        /// <summary>
        /// Background for O days. It is the same green as the LblColorForzados legend square and
        /// BtAceptar.
        /// </summary>
        private Color ColorObligado = Color.FromArgb(148, 187, 29);
        /// <summary>
        /// Highlight for normal and O cells in the hovered day's row and column.
        /// </summary>
        private Color ColorMirilla = Color.LemonChiffon;
        /// <summary>
        /// Highlight used instead when the cell's saved colour is ColorFestivo.
        /// </summary>
        private Color ColorMirillaFestivo = Color.DarkOrange;
        /// <summary>
        /// Highlight used when the cell's saved colour is ColorFinde.
        /// </summary>
        private Color ColorMirillaFinde = Color.FromArgb(145, 184, 225);

        // Constantes para animación
        private System.Drawing.Size sizeHover = new System.Drawing.Size(30, 30);
        /// <summary>
        /// Resting cell size. CargarCalendario builds cells 22 pixels wide through its own ancho
        /// variable, so the two values must agree for a hovered cell to shrink back to its built
        /// size.
        /// </summary>
        private System.Drawing.Size sizeNormal = new System.Drawing.Size(22, 22);
        /// <summary>
        /// Shift applied on each side when a cell grows. (30 - 22) / 2 = 4, so moving the cell 4
        /// pixels up and left keeps its centre in place.
        /// </summary>
        private int Incremento = 4;
        /// <summary>
        /// Cells that Lbl_MouseEnter has enlarged. Lbl_MouseLeave shrinks only cells found here, so
        /// a leave with no matching enter moves nothing.
        /// </summary>
        private List<DevExpress.XtraEditors.LabelControl> LabelsConAnimacion = new List<DevExpress.XtraEditors.LabelControl>();

        /// <summary>
        /// Colour each highlighted cell had before DibujarMirilla recoloured it, so QuitarMirilla
        /// can put it back. lbl_Click updates the saved colour when a highlighted cell changes
        /// mark.
        /// </summary>
        private Dictionary<DevExpress.XtraEditors.LabelControl, Color> MirillaColoresOriginales = new Dictionary<DevExpress.XtraEditors.LabelControl, Color>();
        
        /// <summary>
        /// New GENERAL_FESTIVO record. CodFestivo stays -1 and Ano stays 0 unless the caller sets
        /// the public field, so LoadDatos falls back to the current year.
        /// </summary>
        public Frm_Calendario()
        {
            InitForm();

            Tipo = "GENERAL_FESTIVO";
            Estado = "INSERT";
        }

        /// <summary>
        /// Existing GENERAL_FESTIVO record. LoadDatos takes its year from the stored record, and
        /// the year arrows are hidden both here and in LoadDatos.
        /// </summary>
        public Frm_Calendario(int CodFestivo)
        {
            InitForm();

            this.CodFestivo = CodFestivo;

            Tipo = "GENERAL_FESTIVO";
            Estado = "UPDATE";

            simpleButton1.Visible = false;
            simpleButton2.Visible = false;
        }

        /// <summary>
        /// Table-based calendar for one owning record. Tabla becomes Tipo and must be one of the
        /// values LoadDatos handles. Estado stays null until LoadDatos chooses INSERT or UPDATE
        /// from the database.
        /// </summary>
        public Frm_Calendario(int Codigo, string Tabla)
        {
            InitForm();

            Tipo = Tabla;
            this.Codigo = Codigo;
        }

        /// <summary>
        /// Like the two-argument table constructor but with a known CodFestivo. For the table
        /// types, LoadDatos replaces it when it finds a record for the year and keeps it otherwise.
        /// </summary>
        public Frm_Calendario(int Codigo, int CodFestivo, string Tabla)
        {
            InitForm();

            Tipo = Tabla;
            this.Codigo = Codigo;
            this.CodFestivo = CodFestivo;
        }

        /// <summary>
        /// One year of a global calendar. The calendar code is kept in CodFestivo, Tipo is GLOBAL,
        /// and Ano is fixed with year navigation hidden.
        /// </summary>
        public Frm_Calendario(int CodCalendario, int Ano)
        {
            InitForm();

            this.EsCalendarioGlobal = true;
            
            simpleButton1.Visible = false;
            simpleButton2.Visible = false;

            this.Ano = Ano;
            this.CodFestivo = CodCalendario;
            this.Tipo = "GLOBAL";
        }

        /// <summary>
        /// Setup shared by every constructor. It must run before a constructor touches
        /// simpleButton1 or simpleButton2, because InitializeComponent creates them.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the designer controls exist when Utilidades
            // processes the form.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Every day starts as N. Loaded records then overwrite only their F and O positions.
            array = new string[12, 31];
            for (int i = 0; i < 12; i++)
            {
                int j = 0;
                while (j < 31)
                {
                    array[i, j] = "N";
                    j++;
                }
            }

            arrayMes = new string[12];
            for (int i = 0; i < 12; i++)
            {
                arrayMes[i] = "N";
            }
        }

        private void Frm_Calendario_Load(object sender, EventArgs e)
        {
            // The transparent panel is brought to the front before and after LoadDatos, so it ends
            // in front of the day cells that CargarCalendario adds. It takes their clicks until
            // Frm_Calendario_Shown hides it.
            PnlEvitarDobleClick.BringToFront();
            LoadDatos();
            PnlEvitarDobleClick.BringToFront();
        }

        /// <summary>
        /// Settles Ano and Estado for the current Tipo, builds the grid and paints the stored
        /// marks. CargarCalendario must run after Ano is final and before any CargarCalendario*
        /// painter, because the painters find cells by the M_D names it creates; without it they
        /// would only update array. SwitchAno and the import reload remove the old day cells and
        /// reset array before calling here.
        /// </summary>
        private void LoadDatos()
        {
            // GLOBAL path. Ano and CodFestivo come from the constructor, and Estado is UPDATE
            // because AceptarGlobal only calls Update. This if is separate from the else-if chain
            // below, but GLOBAL matches none of its branches.
            if (this.EsCalendarioGlobal)
            {
                LblDescripcion.Visible = false;
                TxtDescripcion.Visible = false;
                BtImportarCalendarioALasRutas.Visible = false;

                this.Estado = "UPDATE";

                CargarCalendario();
                LblAno.Text = Ano.ToString();
                // Loads the CalendarioEjercicio row for this calendar code and year.
                // CargarCalendarioGlobal paints its month strings.
                CalendarioEjercicio d = new ConsultaCalendarioEjercicio().CargarFicha(CodFestivo, Ano);
                CargarCalendarioGlobal(d);
            }
            // GENERAL_FESTIVO edits a single record. On UPDATE the year comes from the stored
            // ANY_CALENDARIO rather than from Ano.
            if (this.Tipo == "GENERAL_FESTIVO")
            {
                if (this.Estado == "UPDATE")
                {
                    ConsultaGeneralFestivo d = new ConsultaGeneralFestivo();
                    GeneralFestivo l = d.CargarFicha(CodFestivo);
                    // Must come before CargarCalendario, which builds the grid for Ano.
                    // Convert.ToInt32 throws if ANY_CALENDARIO is not numeric.
                    Ano = Convert.ToInt32(l.ANY_CALENDARIO);

                    CargarCalendario();
                    LblAno.Text = Ano.ToString();
                    TxtDescripcion.Text = l.DESCRIPCION;
                    CargarCalendarioGeneralFestivo(l);
                }
                else if (this.Estado == "INSERT")
                {
                    // A new general record keeps a year set by the caller; otherwise it uses
                    // today's year.
                    if (Ano == 0) Ano = DateTime.Today.Year;

                    LblAno.Text = Ano.ToString();
                    CargarCalendario();
                }
                //Desactivar los botones de cambiar año, ya que el usuario solo tiene uno
                simpleButton1.Visible = false;
                simpleButton2.Visible = false;
            }
            else if (this.Tipo == "CLIENTE_FESTIVO")
            {
                // For the table types the existing record is found by owner code and year. A
                // result of -1 means there is none, which leads to INSERT with an empty grid.
                ConsultaClienteFestivo consulta = new ConsultaClienteFestivo();
                int Cod_Festivo;

                string ANY = "";
                // While Ano is still 0 the lookup uses today's year. Otherwise it uses
                // LblAno.Text, which SwitchAno sets from Ano before calling here.
                if (Ano == 0)
                {
                    Cod_Festivo = consulta.ObtenerFestivo(Codigo, DateTime.Today.Year.ToString());
                    ANY = DateTime.Today.Year.ToString();
                }
                else
                {
                    Cod_Festivo = consulta.ObtenerFestivo(Codigo, LblAno.Text);
                    ANY = LblAno.Text;
                }
                if (Cod_Festivo != -1)
                {
                    this.CodFestivo = Cod_Festivo;
                    this.Estado = "UPDATE";

                    ClienteFestivo l = consulta.CargarFicha(Codigo, CodFestivo, ANY);
                    // Ano is taken from the record only when it was still 0.
                    if (Ano == 0) Ano = Convert.ToInt32(l.ANY_CALENDARIO);

                    LblAno.Text = Ano.ToString();

                    CargarCalendario();

                    // The description belongs to GENERAL_FESTIVO, so it is hidden here. Aceptar
                    // then leaves it out of validation, because it checks Visible.
                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;
                    CargarCalendarioClienteFestivo(l);
                }
                else
                {
                    this.Estado = "INSERT";

                    if (Ano == 0) Ano = DateTime.Today.Year;

                    LblAno.Text = Ano.ToString();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;

                    CargarCalendario();
                }
            }
            else if (this.Tipo == "SERV_RUTA_FESTIVO")
            {
                // Same flow as CLIENTE_FESTIVO, using ConsultaServRutaFestivo.
                // CargarCalendarioServRutaFestivo also paints O days and shows the forced legend.
                ConsultaServRutaFestivo consulta = new ConsultaServRutaFestivo();
                int Cod_Festivo;

                string ANY = "";
                if (Ano == 0)
                {
                    Cod_Festivo = consulta.ObtenerFestivo(Codigo, DateTime.Today.Year.ToString());
                    ANY = DateTime.Today.Year.ToString();
                }
                else
                {
                    Cod_Festivo = consulta.ObtenerFestivo(Codigo, LblAno.Text);
                    ANY = LblAno.Text;
                }
                if (Cod_Festivo != -1)
                {
                    this.CodFestivo = Cod_Festivo;
                    this.Estado = "UPDATE";

                    ServRutaFestivo l = consulta.CargarFicha(Codigo, CodFestivo, ANY);
                    if (Ano == 0) Ano = Convert.ToInt32(l.ANY_CALENDARIO);

                    LblAno.Text = Ano.ToString();

                    CargarCalendario();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;
                    CargarCalendarioServRutaFestivo(l);
                }
                else
                {
                    this.Estado = "INSERT";

                    if (Ano == 0) Ano = DateTime.Today.Year;

                    LblAno.Text = Ano.ToString();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;

                    CargarCalendario();
                }
            }
            else if (this.Tipo == "CONDUCTOR_FESTIVO")
            {
                // CONDUCTOR_FESTIVO finds the record with RecuperaCodFestivo, which takes the year
                // as an int rather than as text.
                ConsultaConductorFestivo consulta = new ConsultaConductorFestivo();
                int Cod_Festivo;

                string ANY = "";
                if (Ano == 0)
                {
                    Cod_Festivo = consulta.RecuperaCodFestivo(Codigo, DateTime.Today.Year);
                    ANY = DateTime.Today.Year.ToString();
                }
                else
                {
                    Cod_Festivo = consulta.RecuperaCodFestivo(Codigo, Ano);
                    ANY = LblAno.Text;
                }
                if (Cod_Festivo != -1)
                {
                    this.CodFestivo = Cod_Festivo;
                    this.Estado = "UPDATE";

                    // CargarFicha takes no year here, so when Ano was 0 the record's own
                    // ANY_CALENDARIO sets it.
                    ConductorFestivo d = consulta.CargarFicha(Codigo, CodFestivo);
                    if (Ano == 0) Ano = Convert.ToInt32(d.ANY_CALENDARIO);

                    LblAno.Text = Ano.ToString();

                    CargarCalendario();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;
                    CargarCalendarioConductorFestivo(d);
                }
                else
                {
                    this.Estado = "INSERT";

                    if (Ano == 0) Ano = DateTime.Today.Year;

                    LblAno.Text = Ano.ToString();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;

                    CargarCalendario();
                }
            }
            else if (this.Tipo == "SERV_RUTA_BLOQUE_FESTIVO")
            {
                // SERV_RUTA_BLOQUE_FESTIVO follows the CONDUCTOR_FESTIVO flow, using
                // ConsultaServRutaBloqueFestivo.
                ConsultaServRutaBloqueFestivo consulta = new ConsultaServRutaBloqueFestivo();
                int Cod_Festivo;

                string ANY = "";
                if (Ano == 0)
                {
                    Cod_Festivo = consulta.RecuperaCodFestivo(Codigo, DateTime.Today.Year);
                    ANY = DateTime.Today.Year.ToString();
                }
                else
                {
                    Cod_Festivo = consulta.RecuperaCodFestivo(Codigo, Ano);
                    ANY = LblAno.Text;
                }
                if (Cod_Festivo != -1)
                {
                    this.CodFestivo = Cod_Festivo;
                    this.Estado = "UPDATE";

                    ServRutaBloqueFestivo d = consulta.CargarFicha(Codigo, CodFestivo);
                    if (Ano == 0) Ano = Convert.ToInt32(d.ANY_CALENDARIO);

                    LblAno.Text = Ano.ToString();

                    CargarCalendario();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;
                    CargarCalendarioServRutaBloqueFestivo(d);
                }
                else
                {
                    this.Estado = "INSERT";

                    if (Ano == 0) Ano = DateTime.Today.Year;

                    LblAno.Text = Ano.ToString();

                    TxtDescripcion.Visible = false;
                    LblDescripcion.Visible = false;

                    CargarCalendario();
                }
            }

            // Only the table types get the import caption set to the translated tImportar.
            // GENERAL_FESTIVO keeps its designer caption, and GLOBAL has the button hidden above.
            if (this.Tipo != "GENERAL_FESTIVO" && this.Tipo != "GLOBAL")
            {
                BtImportarCalendarioALasRutas.Text = Utilidades.Traducir("tImportar");
            }

            // The LOG button, hidden in the designer, is shown only when Utilidades reports a
            // development machine.
            if (Utilidades.SoyMaquinaDesarrollo())
            {
                this.BtLog.Visible = true;
            }

            // Closes the waiting form that simpleButton1_Click, simpleButton2_Click or the import
            // reload open before reaching here.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Paints a GENERAL_FESTIVO record. Each MESn string has one letter per day and is read up
        /// to the month's length. F and O set array and colour the cell named M_D; any other letter
        /// leaves the day as N. A string shorter than the loop count throws
        /// IndexOutOfRangeException, which this method does not catch.
        /// </summary>
        private void CargarCalendarioGeneralFestivo(GeneralFestivo objDatos)
        {
            // Shows the legend entry for O days, hidden in the designer, since this record type
            // can hold forced days.
            LblColorForzados.Visible = true;
            LblDescForzados.Visible = true;

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES1.ToCharArray()[i] == 'F')
                {
                    array[0, i] = "F";
                    // Controls.Find with false searches only the form's direct children, which is
                    // where CargarCalendario adds the day cells. Here the name is 1_ followed by
                    // the day, e.g. 1_15 for January 15.
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES1.ToCharArray()[i] == 'O')
                {
                    // O days get the forced colour with white text, the same as F days get red.
                    array[0, i] = "O";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            // February's length follows the record's year: for a leap ANY_CALENDARIO such as 2024
            // the loop reads 29 letters of MES2, otherwise 28.
            int AnoMes2 = Convert.ToInt32(objDatos.ANY_CALENDARIO);

            int NumDias = 28;
            if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                if (objDatos.MES2.ToCharArray()[i] == 'F')
                {
                    array[1, i] = "F";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES2.ToCharArray()[i] == 'O')
                {
                    array[1, i] = "O";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            // March reads 31 letters. The painters go through the twelve months in order with
            // fixed lengths, and only February depends on the year.
            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES3.ToCharArray()[i] == 'F')
                {
                    array[2, i] = "F";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES3.ToCharArray()[i] == 'O')
                {
                    array[2, i] = "O";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            // April, June, September and November read 30 letters; the other months read 31.
            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES4.ToCharArray()[i] == 'F')
                {
                    array[3, i] = "F";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES4.ToCharArray()[i] == 'O')
                {
                    array[3, i] = "O";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES5.ToCharArray()[i] == 'F')
                {
                    array[4, i] = "F";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES5.ToCharArray()[i] == 'O')
                {
                    array[4, i] = "O";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES6.ToCharArray()[i] == 'F')
                {
                    array[5, i] = "F";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES6.ToCharArray()[i] == 'O')
                {
                    array[5, i] = "O";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES7.ToCharArray()[i] == 'F')
                {
                    array[6, i] = "F";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES7.ToCharArray()[i] == 'O')
                {
                    array[6, i] = "O";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES8.ToCharArray()[i] == 'F')
                {
                    array[7, i] = "F";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES8.ToCharArray()[i] == 'O')
                {
                    array[7, i] = "O";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES9.ToCharArray()[i] == 'F')
                {
                    array[8, i] = "F";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES9.ToCharArray()[i] == 'O')
                {
                    array[8, i] = "O";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES10.ToCharArray()[i] == 'F')
                {
                    array[9, i] = "F";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES10.ToCharArray()[i] == 'O')
                {
                    array[9, i] = "O";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES11.ToCharArray()[i] == 'F')
                {
                    array[10, i] = "F";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES11.ToCharArray()[i] == 'O')
                {
                    array[10, i] = "O";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES12.ToCharArray()[i] == 'F')
                {
                    array[11, i] = "F";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES12.ToCharArray()[i] == 'O')
                {
                    array[11, i] = "O";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a CLIENTE_FESTIVO record. Only F is recognised, so an O in these strings stays N
        /// in array and on screen; lbl_Click never produces O for this Tipo either. The forced
        /// legend stays hidden.
        /// </summary>
        private void CargarCalendarioClienteFestivo(ClienteFestivo objDatos)
        {
            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES1.ToCharArray()[i] == 'F')
                {
                    array[0, i] = "F";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            // Same leap-year rule as the general painter, based on the record's ANY_CALENDARIO.
            int AnoMes2 = Convert.ToInt32(objDatos.ANY_CALENDARIO);

            int NumDias = 28;
            if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                if (objDatos.MES2.ToCharArray()[i] == 'F')
                {
                    array[1, i] = "F";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES3.ToCharArray()[i] == 'F')
                {
                    array[2, i] = "F";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES4.ToCharArray()[i] == 'F')
                {
                    array[3, i] = "F";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES5.ToCharArray()[i] == 'F')
                {
                    array[4, i] = "F";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES6.ToCharArray()[i] == 'F')
                {
                    array[5, i] = "F";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES7.ToCharArray()[i] == 'F')
                {
                    array[6, i] = "F";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES8.ToCharArray()[i] == 'F')
                {
                    array[7, i] = "F";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES9.ToCharArray()[i] == 'F')
                {
                    array[8, i] = "F";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES10.ToCharArray()[i] == 'F')
                {
                    array[9, i] = "F";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES11.ToCharArray()[i] == 'F')
                {
                    array[10, i] = "F";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES12.ToCharArray()[i] == 'F')
                {
                    array[11, i] = "F";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a SERV_RUTA_FESTIVO record with both F and O, like
        /// CargarCalendarioGeneralFestivo, and shows the forced legend.
        /// </summary>
        private void CargarCalendarioServRutaFestivo(ServRutaFestivo objDatos)
        {
            LblColorForzados.Visible = true;
            LblDescForzados.Visible = true;

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES1.ToCharArray()[i] == 'F')
                {
                    array[0, i] = "F";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES1.ToCharArray()[i] == 'O')
                {
                    array[0, i] = "O";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            // The leap-year rule uses this record's ANY_CALENDARIO; a 2024 record reads MES2 up to
            // its 29th letter.
            int AnoMes2 = Convert.ToInt32(objDatos.ANY_CALENDARIO);

            int NumDias = 28;
            if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                if (objDatos.MES2.ToCharArray()[i] == 'F')
                {
                    array[1, i] = "F";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES2.ToCharArray()[i] == 'O')
                {
                    array[1, i] = "O";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES3.ToCharArray()[i] == 'F')
                {
                    array[2, i] = "F";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES3.ToCharArray()[i] == 'O')
                {
                    array[2, i] = "O";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES4.ToCharArray()[i] == 'F')
                {
                    array[3, i] = "F";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES4.ToCharArray()[i] == 'O')
                {
                    array[3, i] = "O";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES5.ToCharArray()[i] == 'F')
                {
                    array[4, i] = "F";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES5.ToCharArray()[i] == 'O')
                {
                    array[4, i] = "O";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES6.ToCharArray()[i] == 'F')
                {
                    array[5, i] = "F";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES6.ToCharArray()[i] == 'O')
                {
                    array[5, i] = "O";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES7.ToCharArray()[i] == 'F')
                {
                    array[6, i] = "F";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES7.ToCharArray()[i] == 'O')
                {
                    array[6, i] = "O";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES8.ToCharArray()[i] == 'F')
                {
                    array[7, i] = "F";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES8.ToCharArray()[i] == 'O')
                {
                    array[7, i] = "O";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES9.ToCharArray()[i] == 'F')
                {
                    array[8, i] = "F";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES9.ToCharArray()[i] == 'O')
                {
                    array[8, i] = "O";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES10.ToCharArray()[i] == 'F')
                {
                    array[9, i] = "F";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES10.ToCharArray()[i] == 'O')
                {
                    array[9, i] = "O";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES11.ToCharArray()[i] == 'F')
                {
                    array[10, i] = "F";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES11.ToCharArray()[i] == 'O')
                {
                    array[10, i] = "O";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES12.ToCharArray()[i] == 'F')
                {
                    array[11, i] = "F";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES12.ToCharArray()[i] == 'O')
                {
                    array[11, i] = "O";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a CONDUCTOR_FESTIVO record, F only. The whole body is in a try with an empty
        /// catch, so a short or null month string stops painting at that point: earlier days stay
        /// painted and later ones stay N.
        /// </summary>
        private void CargarCalendarioConductorFestivo(ConductorFestivo objDatos)
        {
            try
            {
                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES1.ToCharArray()[i] == 'F')
                    {
                        array[0, i] = "F";
                        Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                // A non-numeric ANY_CALENDARIO throws here and ends in the empty catch, leaving
                // February to December unpainted.
                int AnoMes2 = Convert.ToInt32(objDatos.ANY_CALENDARIO);

                int NumDias = 28;
                if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
                for (int i = 0; i < NumDias; i++)
                {
                    if (objDatos.MES2.ToCharArray()[i] == 'F')
                    {
                        array[1, i] = "F";
                        Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES3.ToCharArray()[i] == 'F')
                    {
                        array[2, i] = "F";
                        Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES4.ToCharArray()[i] == 'F')
                    {
                        array[3, i] = "F";
                        Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES5.ToCharArray()[i] == 'F')
                    {
                        array[4, i] = "F";
                        Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES6.ToCharArray()[i] == 'F')
                    {
                        array[5, i] = "F";
                        Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES7.ToCharArray()[i] == 'F')
                    {
                        array[6, i] = "F";
                        Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES8.ToCharArray()[i] == 'F')
                    {
                        array[7, i] = "F";
                        Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES9.ToCharArray()[i] == 'F')
                    {
                        array[8, i] = "F";
                        Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES10.ToCharArray()[i] == 'F')
                    {
                        array[9, i] = "F";
                        Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES11.ToCharArray()[i] == 'F')
                    {
                        array[10, i] = "F";
                        Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES12.ToCharArray()[i] == 'F')
                    {
                        array[11, i] = "F";
                        Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints a SERV_RUTA_BLOQUE_FESTIVO record, F only, inside the same try with an empty
        /// catch as CargarCalendarioConductorFestivo.
        /// </summary>
        private void CargarCalendarioServRutaBloqueFestivo(ServRutaBloqueFestivo objDatos)
        {
            try
            {
                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES1.ToCharArray()[i] == 'F')
                    {
                        array[0, i] = "F";
                        Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                // February's length follows the record's year, 29 letters in a leap year.
                int AnoMes2 = Convert.ToInt32(objDatos.ANY_CALENDARIO);

                int NumDias = 28;
                if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
                for (int i = 0; i < NumDias; i++)
                {
                    if (objDatos.MES2.ToCharArray()[i] == 'F')
                    {
                        array[1, i] = "F";
                        Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES3.ToCharArray()[i] == 'F')
                    {
                        array[2, i] = "F";
                        Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES4.ToCharArray()[i] == 'F')
                    {
                        array[3, i] = "F";
                        Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES5.ToCharArray()[i] == 'F')
                    {
                        array[4, i] = "F";
                        Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES6.ToCharArray()[i] == 'F')
                    {
                        array[5, i] = "F";
                        Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES7.ToCharArray()[i] == 'F')
                    {
                        array[6, i] = "F";
                        Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES8.ToCharArray()[i] == 'F')
                    {
                        array[7, i] = "F";
                        Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES9.ToCharArray()[i] == 'F')
                    {
                        array[8, i] = "F";
                        Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES10.ToCharArray()[i] == 'F')
                    {
                        array[9, i] = "F";
                        Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }

                for (int i = 0; i < 30; i++)
                {
                    if (objDatos.MES11.ToCharArray()[i] == 'F')
                    {
                        array[10, i] = "F";
                        Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }


                for (int i = 0; i < 31; i++)
                {
                    if (objDatos.MES12.ToCharArray()[i] == 'F')
                    {
                        array[11, i] = "F";
                        Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                        if (ctrls.Length > 0)
                        {
                            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints one global calendar year with F and O, shows the forced legend and logs which
        /// calendar and year were loaded.
        /// </summary>
        private void CargarCalendarioGlobal(CalendarioEjercicio objDatos)
        {
            _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] LoadDatos  - CodCalendario: " + objDatos.COD_CALENDARIO.ToString() + " Ejercicio: " + objDatos.EJERCICIO.ToString());

            LblColorForzados.Visible = true;
            LblDescForzados.Visible = true;
            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES1.ToCharArray()[i] == 'F')
                {
                    array[0, i] = "F";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES1.ToCharArray()[i] == 'O')
                {
                    array[0, i] = "O";
                    Control[] ctrls = this.Controls.Find((1).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            // Unlike the other painters, February's length comes from Ano, the year given to the
            // constructor and to CargarFicha; 2024 gives 29 February cells.
            int AnoMes2 = Convert.ToInt32(Ano);

            int NumDias = 28;
            if (DateTime.IsLeapYear(AnoMes2)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                if (objDatos.MES2.ToCharArray()[i] == 'F')
                {
                    array[1, i] = "F";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES2.ToCharArray()[i] == 'O')
                {
                    array[1, i] = "O";
                    Control[] ctrls = this.Controls.Find((2).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES3.ToCharArray()[i] == 'F')
                {
                    array[2, i] = "F";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES3.ToCharArray()[i] == 'O')
                {
                    array[2, i] = "O";
                    Control[] ctrls = this.Controls.Find((3).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES4.ToCharArray()[i] == 'F')
                {
                    array[3, i] = "F";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES4.ToCharArray()[i] == 'O')
                {
                    array[3, i] = "O";
                    Control[] ctrls = this.Controls.Find((4).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES5.ToCharArray()[i] == 'F')
                {
                    array[4, i] = "F";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES5.ToCharArray()[i] == 'O')
                {
                    array[4, i] = "O";
                    Control[] ctrls = this.Controls.Find((5).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES6.ToCharArray()[i] == 'F')
                {
                    array[5, i] = "F";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES6.ToCharArray()[i] == 'O')
                {
                    array[5, i] = "O";
                    Control[] ctrls = this.Controls.Find((6).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES7.ToCharArray()[i] == 'F')
                {
                    array[6, i] = "F";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES7.ToCharArray()[i] == 'O')
                {
                    array[6, i] = "O";
                    Control[] ctrls = this.Controls.Find((7).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES8.ToCharArray()[i] == 'F')
                {
                    array[7, i] = "F";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES8.ToCharArray()[i] == 'O')
                {
                    array[7, i] = "O";
                    Control[] ctrls = this.Controls.Find((8).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES9.ToCharArray()[i] == 'F')
                {
                    array[8, i] = "F";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES9.ToCharArray()[i] == 'O')
                {
                    array[8, i] = "O";
                    Control[] ctrls = this.Controls.Find((9).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES10.ToCharArray()[i] == 'F')
                {
                    array[9, i] = "F";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES10.ToCharArray()[i] == 'O')
                {
                    array[9, i] = "O";
                    Control[] ctrls = this.Controls.Find((10).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }

            for (int i = 0; i < 30; i++)
            {
                if (objDatos.MES11.ToCharArray()[i] == 'F')
                {
                    array[10, i] = "F";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES11.ToCharArray()[i] == 'O')
                {
                    array[10, i] = "O";
                    Control[] ctrls = this.Controls.Find((11).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }


            for (int i = 0; i < 31; i++)
            {
                if (objDatos.MES12.ToCharArray()[i] == 'F')
                {
                    array[11, i] = "F";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorFestivo;
                        lbl.ForeColor = Color.White;
                    }
                }
                else if (objDatos.MES12.ToCharArray()[i] == 'O')
                {
                    array[11, i] = "O";
                    Control[] ctrls = this.Controls.Find((12).ToString() + "_" + (i + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];
                        lbl.BackColor = ColorObligado;
                        lbl.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid for Ano. It adds a row of numbers 1 to 31 at y 33, the same numbers
        /// again at y 308, and one row of clickable day cells per month from y 55. Cells are 22
        /// pixels wide on a 21-pixel step, so the borders of neighbouring cells overlap by one
        /// pixel.
        /// </summary>
        private void CargarCalendario()
        {
            DevExpress.XtraEditors.LabelControl label;
            DateTime Mes;

            System.Globalization.CultureInfo Cultura = Datos.Cultura;

            // Column x for day d is 78 + 21 * (d - 1), so day 31 starts at 708. The header, the
            // footer and every month row share this rule, which keeps the day numbers above their
            // cells.
            int PosX = 78;
            int PosY = 33;
            int ancho = 22;

            // The header and footer number labels get no Name and no Tag, so DibujarMirilla,
            // QuitarMirilla and BorrarLabelsCalendario skip them.
            for (int i = 0; i < 31; i++)
            {
                label = new DevExpress.XtraEditors.LabelControl();
                label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

                label.Location = new System.Drawing.Point(PosX, PosY);
                label.Size = new System.Drawing.Size(ancho, ancho);
                label.Text = (i + 1).ToString();
                label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.Controls.Add(label);

                PosX += 21;
            }

            PosX = 78;
            PosY = 308;
            for (int i = 0; i < 31; i++)
            {
                label = new DevExpress.XtraEditors.LabelControl();
                label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

                label.Location = new System.Drawing.Point(PosX, PosY);
                label.Size = new System.Drawing.Size(ancho, ancho);
                label.Text = (i + 1).ToString();
                label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.Controls.Add(label);

                PosX += 21;
            }

            // Month rows start at y 55 and move down 21 per month, so December sits at 55 + 11 *
            // 21 = 286. That lines up with the designer's month-name labels, which run from y 57
            // to 287.
            PosY = 55;
            PosX = 78;
            for (int i = 0; i < 12; i++)
            {
                // DaysInMonth ends short months early: February 2023 gets 28 cells and February
                // 2024 gets 29. The array columns past the end have no cell.
                int Dias = DateTime.DaysInMonth(Ano, (i + 1));

                for (int j = 0; j < Dias; j++)
                {
                    label = new DevExpress.XtraEditors.LabelControl();
                    Mes = new DateTime(Ano, (i + 1), (j + 1));

                    // The M_D name is the only link between a cell and array. lbl_Click, the
                    // painters, SeleccionMasiva and the highlight methods parse or search it, so
                    // it must stay month first and day second, both counted from 1.
                    label.Name = (i + 1).ToString() + "_" + (j + 1).ToString();
                    label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

                    label.Location = new System.Drawing.Point(PosX, PosY);
                    label.Size = new System.Drawing.Size(ancho, ancho);
                    // The cell shows the translated weekday letter; the column gives its day
                    // number from the header.
                    label.Text = DiaDeLaSemana(Mes.DayOfWeek.ToString());
                    label.Tag = "CAL";

                    // DayOfWeek.ToString returns the English enum name whatever the culture, so
                    // these comparisons work in any language. Weekend cells get ColorFinde and the
                    // Tag CAL_FINDE. Both day tags start with CAL, and that prefix is how the
                    // other methods tell day cells apart from other labels.
                    if (Mes.DayOfWeek.ToString() == "Saturday" || Mes.DayOfWeek.ToString() == "Sunday")
                    {
                        label.BackColor = ColorFinde;
                        label.Tag = "CAL_FINDE";
                    }
                    label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    this.Controls.Add(label);
                    // The click changes the day's mark. Enter and leave drive the hover growth and
                    // the row and column highlight.
                    label.Click += new EventHandler(lbl_Click);

                    label.MouseEnter += new EventHandler(Lbl_MouseEnter);
                    label.MouseLeave += new EventHandler(Lbl_MouseLeave);

                    PosX += 21;
                }

                // Each month row starts again at x 78, under the header's day 1.
                PosX = 78;
                PosY += 21;

            }

        }

        /// <summary>
        /// Undoes Lbl_MouseEnter for one cell. The cell goes back to 22 pixels, moves 4 down and
        /// right to its built position, loses the row and column highlight, and leaves
        /// LabelsConAnimacion.
        /// </summary>
        private void Lbl_MouseLeave(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;

            // The list check is repeated inside; both tests are on the same list, so the body runs
            // only for cells that were enlarged.
            if (LabelsConAnimacion.Contains(lbl))
            {

                // Splitting the name on '_' gives [month, day], e.g. 3_14 gives month 3 and day
                // 14. Only day cells are wired to this handler, so the name always has this form.
                int Mes = Convert.ToInt32(lbl.Name.Split('_')[0]);
                int Dia = Convert.ToInt32(lbl.Name.Split('_')[1]);

                if (LabelsConAnimacion.Contains(lbl))
                {
                    // Restore the size
                    lbl.Size = sizeNormal;
                    lbl.Location = new System.Drawing.Point(lbl.Location.X + Incremento, lbl.Location.Y + Incremento);
                    lbl.BringToFront();
                    QuitarMirilla(Mes, Dia);
                    LabelsConAnimacion.Remove(lbl);
                }
            }
        }

        /// <summary>
        /// Grows the hovered cell from 22 to 30 pixels and moves it 4 up and left so its centre
        /// stays put. For example, the cell at (78, 55) becomes a 30-pixel cell at (74, 51).
        /// BringToFront lets it overlap its neighbours, and then its month row and day column are
        /// highlighted.
        /// </summary>
        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;

            int Mes = Convert.ToInt32(lbl.Name.Split('_')[0]);
            int Dia = Convert.ToInt32(lbl.Name.Split('_')[1]);

            // Manipulate
            lbl.Size = sizeHover;
            lbl.Location = new System.Drawing.Point(lbl.Location.X - Incremento, lbl.Location.Y - Incremento);
            lbl.BringToFront();
            // The highlight is drawn after the resize, so the enlarged cell also takes its row and
            // column colour.
            DibujarMirilla(Mes, Dia);
            LabelsConAnimacion.Add(lbl);
        }

        /// <summary>
        /// Highlights every day cell in the hovered cell's month row or day column, the hovered
        /// cell included. The first time a cell is touched, its current colour is saved. The shade
        /// follows that saved colour: F cells turn DarkOrange, weekend cells light blue, and all
        /// others, O cells included, LemonChiffon.
        /// </summary>
        private void DibujarMirilla(int Mes, int Dia)
        {
            // Hay máscara para el dia y para el mes
            foreach (DevExpress.XtraEditors.LabelControl lbl in this.Controls.OfType<DevExpress.XtraEditors.LabelControl>())
            {

                // Only labels tagged CAL or CAL_FINDE are day cells with M_D names. The designer
                // labels have no tag or one starting with t, so their names are never parsed.
                if (!string.IsNullOrEmpty((Convert.ToString(lbl.Tag))) && Convert.ToString(lbl.Tag).StartsWith("CAL"))
                {
                    int MesAux = Convert.ToInt32(lbl.Name.Split('_')[0]);
                    int DiaAux = Convert.ToInt32(lbl.Name.Split('_')[1]);

                    if (MesAux == Mes || DiaAux == Dia)
                    {
                        // The ContainsKey check keeps the colour from before any highlight, so a
                        // cell that is still highlighted is not saved a second time in its
                        // highlight shade.
                        if (!MirillaColoresOriginales.ContainsKey(lbl))
                        {
                            MirillaColoresOriginales.Add(lbl, lbl.BackColor);
                        }

                        // Colours are compared by value with the saved colour rather than with the
                        // current one, which may already be a highlight shade.
                        Color ColorMirillaX = ColorMirilla;
                        if (MirillaColoresOriginales[lbl] == ColorFestivo) ColorMirillaX = ColorMirillaFestivo;
                        if (MirillaColoresOriginales[lbl] == ColorFinde) ColorMirillaX = ColorMirillaFinde;

                        lbl.BackColor = ColorMirillaX;

                        lbl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(lbl.BackColor);

                    }
                }

            }
        }

        /// <summary>
        /// Reverses DibujarMirilla for the same row and column. Each cell with a saved colour gets
        /// it back and loses its dictionary entry. Cells without an entry are left as they are.
        /// </summary>
        private void QuitarMirilla(int Mes, int Dia)
        {
            foreach (DevExpress.XtraEditors.LabelControl lbl in this.Controls.OfType<DevExpress.XtraEditors.LabelControl>())
            {

                if (!string.IsNullOrEmpty(Convert.ToString(lbl.Tag)) && Convert.ToString(lbl.Tag).StartsWith("CAL"))
                {
                    int MesAux = Convert.ToInt32(lbl.Name.Split('_')[0]);
                    int DiaAux = Convert.ToInt32(lbl.Name.Split('_')[1]);

                    if (MesAux == Mes || DiaAux == Dia)
                    {
                        if (MirillaColoresOriginales.ContainsKey(lbl))
                        {
                            lbl.BackColor = MirillaColoresOriginales[lbl];

                            lbl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(lbl.BackColor);

                            lbl.ForeColor = System.Drawing.Color.Black;

                            MirillaColoresOriginales.Remove(lbl);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Changes the clicked day's mark and colour. N becomes F, after a route check for GLOBAL,
        /// SERV_RUTA_FESTIVO and CLIENTE_FESTIVO that can delete routes or keep the day at N. F
        /// becomes O only for GENERAL_FESTIVO, SERV_RUTA_FESTIVO and GLOBAL. Otherwise F, and O for
        /// every type, goes back to N. CLIENTE_FESTIVO, CONDUCTOR_FESTIVO and
        /// SERV_RUTA_BLOQUE_FESTIVO therefore cycle N, F, N, and the others cycle N, F, O, N.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;

            string[] NameSplit = lbl.Name.Split('_');

            // Esta variable nos guardara los elementos del label de la correlacion con el mes y dia del label
            int MesLbl = Convert.ToInt32(NameSplit[0]);
            int DiaLbl = Convert.ToInt32(NameSplit[1]);

             // Logged only for the global calendar, as are the state-change messages below.
             if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Click en el día " + DiaLbl.ToString() + " del mes " + MesLbl.ToString());

            // The day is checked as a one-day range from FechaDia to FechaDia. new DateTime cannot
            // fail here, because cells exist only for real dates of Ano.
            if (array[MesLbl - 1, DiaLbl - 1] == "N")
            {
                DateTime FechaDia = new DateTime(Ano, MesLbl, DiaLbl);
                DateTime FechaIni = FechaDia;

                //Comprobar que cierto cliente no tiene rutas programadas el día en que pasa a ser festivo
                bool Seguir = true;
                if (this.Tipo == "GLOBAL")
                {
                    // For GLOBAL the check uses the calendar code in CodFestivo. For the other two
                    // types the owner code goes in the route or client slot, with -1 in the other
                    // slot.
                    Seguir = ComprobarRutasEnDiasFestivos_Global(FechaDia, FechaDia, CodFestivo, Ano);
                }
                if (this.Tipo == "SERV_RUTA_FESTIVO")
                {
                    Seguir = ComprobarRutasEnDiasFestivos(FechaDia, FechaDia, Codigo, -1);
                }
                else if (this.Tipo == "CLIENTE_FESTIVO")
                {
                    Seguir = ComprobarRutasEnDiasFestivos(FechaDia, FechaDia, -1, Codigo);
                }
                // If the user declines or the route deletion fails, Seguir is false and the day
                // stays N with its colour unchanged.
                if (Seguir)
                {
                    if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Registro cambia de N -> F");

                    array[MesLbl - 1, DiaLbl - 1] = "F";
                    lbl.BackColor = ColorFestivo;
                    lbl.ForeColor = Color.White;
                }
            }
            else if (array[MesLbl - 1, DiaLbl - 1] == "F" && (this.Tipo == "GENERAL_FESTIVO" || this.Tipo == "SERV_RUTA_FESTIVO" || this.Tipo == "GLOBAL"))
            {
                // The F to O step is limited to the types whose painters and legend handle O.
                if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Registro cambia de F -> O");

                array[MesLbl - 1, DiaLbl - 1] = "O";
                lbl.BackColor = ColorObligado;
                lbl.ForeColor = Color.White;
            }
            else
            {
                if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Registro cambia de O -> N");

                array[MesLbl - 1, DiaLbl - 1] = "N";
                // Going back to N uses the tag to choose between the weekend and the normal
                // background.
                if (Convert.ToString(lbl.Tag) == "CAL_FINDE") lbl.BackColor = ColorFinde;
                else lbl.BackColor = ColorNormal;

                lbl.ForeColor = Color.Black;
            }

            // While the pointer is over this cell, it is in MirillaColoresOriginales with its
            // colour from before the highlight. Saving the new colour here makes QuitarMirilla
            // restore the new mark instead of the old one on mouse leave.
            if (MirillaColoresOriginales.ContainsKey(lbl))
            {
                MirillaColoresOriginales[lbl] = lbl.BackColor;
            }
        }

        /// <summary>
        /// Maps an English DayOfWeek name to a translated one-letter key, from tL for Monday to tD
        /// for Sunday. Any other string returns null.
        /// </summary>
        private string DiaDeLaSemana(string DayOfWeek)
        {
            switch (DayOfWeek)
            {
                case "Monday":
                    {
                        return Utilidades.Traducir("tL");
                    }
                case "Tuesday":
                    {
                        return Utilidades.Traducir("tM");
                    }
                case "Wednesday":
                    {
                        return Utilidades.Traducir("tX");
                    }
                case "Thursday":
                    {
                        return Utilidades.Traducir("tJ");
                    }
                case "Friday":
                    {
                        return Utilidades.Traducir("tV");
                    }
                case "Saturday":
                    {
                        return Utilidades.Traducir("tS");
                    }
                case "Sunday":
                    {
                        return Utilidades.Traducir("tD");
                    }
                default:
                    return null;
            }

        }

        /// <summary>
        /// Sets every day from desde to hasta, both included, to tipo (F or N) in array and on
        /// screen. A start after the end, or a date outside Ano, shows an alert and changes
        /// nothing. Months other than the last run to index 30, so array positions past a month's
        /// end, such as February 30, are also set; no cell exists for them, and saving reads only
        /// each month's real length.
        /// </summary>
        private void SeleccionMasiva(DateTime desde, DateTime hasta, string tipo)
        {
            // Equal dates are allowed and change a single day.
            if (desde > hasta)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFechaDeInicioEsMayorQueLaDeFin", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Both dates must fall in Ano, so a range across New Year, such as 30 December to 2
            // January, is refused rather than split.
            if (desde.Year != Ano || hasta.Year != Ano)
            {
                Uc_MessageBox.Alert("tAtencion", "MElAnoDeLaFechaIndicadaNoCoincideConElAnoDelCalendario", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (EsCalendarioGlobal) Capa_Negocio._LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Selección masiva: " + Utilidades.FechaToString(desde) + " - " + Utilidades.FechaToString(hasta) + " Tipo: " + tipo);

            // Month and day are turned into 0-based array indexes here.
            int MesDesde = desde.Month - 1;
            int DiaDesde = desde.Day - 1;
            int MesHasta = hasta.Month - 1;
            int DiaHasta = hasta.Day - 1;

            // Example: 30 March to 2 April gives MesDesde 2, DiaDesde 29, MesHasta 3 and DiaHasta
            // 1. March runs j = 29 and 30 (days 30 and 31), and April runs j = 0 and 1 (days 1 and
            // 2).
            for (int i = MesDesde; i < MesHasta + 1; i++)
            {
                int DiasFin, DiasInit;

                // DiasFin is exclusive, so the last month stops after day DiaHasta + 1.
                if (i == MesHasta)
                    DiasFin = DiaHasta + 1;
                else
                    DiasFin = 31;

                if (i == MesDesde)
                    DiasInit = DiaDesde;
                else
                    DiasInit = 0;

                for (int j = DiasInit; j < DiasFin; j++)
                {
                    // array is written even where Find returns no cell, such as positions past the
                    // end of a month.
                    array[i, j] = tipo;
                    Control[] ctrls = this.Controls.Find((i + 1).ToString() + "_" + (j + 1).ToString(), false);
                    if (ctrls.Length > 0)
                    {
                        DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)ctrls[0];

                        // Only F gets the festivo colour. Any other tipo is painted as a
                        // non-festivo day, weekend or normal according to the tag.
                        if (tipo == "F")
                        {
                            lbl.BackColor = ColorFestivo;
                            lbl.ForeColor = Color.White;
                        }
                        else
                        {
                            if (Convert.ToString(lbl.Tag) == "CAL_FINDE") lbl.BackColor = ColorFinde;
                            else lbl.BackColor = ColorNormal;
                            lbl.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An invalid range is handed straight to SeleccionMasiva, which alerts and changes
        /// nothing; otherwise the scheduled-routes check and any route deletion run first.
        /// </summary>
        private void BtFestivo_Click(object sender, EventArgs e)
        {
            DateTime desde = TxtFechaDesde.DateTime;
            DateTime hasta = TxtFechaHasta.DateTime;
            if (desde > hasta || desde.Year != Ano || hasta.Year != Ano)
            {
                SeleccionMasiva(desde, hasta, "F");
                return;
            }

            // The whole range is checked once. Confirming deletes routes across all its days
            // before they are marked, and declining leaves every day unchanged.
            bool Seguir = true;
            if (this.Tipo == "GLOBAL") // Es un calendario general, no uno particular de la empresa de transportes
            {
                Seguir = ComprobarRutasEnDiasFestivos_Global(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, CodFestivo, Ano);
            }
            if (this.Tipo == "SERV_RUTA_FESTIVO")
            {
                Seguir = ComprobarRutasEnDiasFestivos(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, Codigo, -1);
            }
            else if (this.Tipo == "CLIENTE_FESTIVO")
            {
                Seguir = ComprobarRutasEnDiasFestivos(this.TxtFechaDesde.DateTime, this.TxtFechaHasta.DateTime, -1, Codigo);
            }
            if (Seguir)
            {
                SeleccionMasiva(TxtFechaDesde.DateTime, TxtFechaHasta.DateTime, "F");
            }
        }

        /// <summary>
        /// Marking days as N runs no route check, so only SeleccionMasiva's own validation applies.
        /// </summary>
        private void BtLaborables_Click(object sender, EventArgs e)
        {
            SeleccionMasiva(TxtFechaDesde.DateTime, TxtFechaHasta.DateTime, "N");
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }

        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void labelControl10_Click(object sender, EventArgs e)
        {

        }

        private void labelControl11_Click(object sender, EventArgs e)
        {

        }

        private void labelControl12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces array with a fresh grid of N. It must run before LoadDatos on a reload, because
        /// the painters only set F and O and would otherwise keep the previous year's marks.
        /// </summary>
        private void ResetArray()
        {
            array = new string[12, 31];
            for (int i = 0; i < 12; i++)
            {
                int j = 0;
                while (j < 31)
                {
                    array[i, j] = "N";
                    j++;
                }
            }
        }

        /// <summary>
        /// Moves the view to the new Ano. The label is updated first because LoadDatos reads the
        /// year from LblAno.Text for CLIENTE_FESTIVO and SERV_RUTA_FESTIVO. The old cells are
        /// removed so that new ones with the same M_D names and the new weekday layout can be
        /// built, and array is cleared before LoadDatos reloads.
        /// </summary>
        private void SwitchAno()
        {
            LblAno.Text = Ano.ToString();

            //Eliminar los labels y volver a ponerlos para mover los días de la semana
            BorrarLabelsCalendario();

            ResetArray();
            // Estado is set from whether a record exists for the year, and LoadDatos then sets it
            // again for the table types from its own lookup. SERV_RUTA_BLOQUE_FESTIVO and GLOBAL
            // have no branch here.
            if (Tipo == "GENERAL_FESTIVO")
            {
                ConsultaGeneralFestivo consulta = new ConsultaGeneralFestivo();
                if (consulta.Existe(this.Ano)) this.Estado = "UPDATE";
                else this.Estado = "INSERT";
            }
            else if (Tipo == "CLIENTE_FESTIVO")
            {
                ConsultaClienteFestivo consulta = new ConsultaClienteFestivo();

                if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
                else this.Estado = "INSERT";
            }
            else if (Tipo == "SERV_RUTA_FESTIVO")
            {
                ConsultaServRutaFestivo consulta = new ConsultaServRutaFestivo();

                if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
                else this.Estado = "INSERT";
            }
            else if (Tipo == "CONDUCTOR_FESTIVO")
            {
                ConsultaConductorFestivo consulta = new ConsultaConductorFestivo();

                if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
                else this.Estado = "INSERT";
            }
            LoadDatos();
        }

        /// <summary>
        /// Previous year. The waiting form opened here is closed at the end of LoadDatos, and
        /// SwitchAno drops any unsaved marks for the year being left.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            Ano--;
            SwitchAno();
        }

        /// <summary>
        /// Next year, with the same waiting form and the same loss of unsaved marks.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoCalendario");
            Ano++;
            SwitchAno();
        }

        /// <summary>
        /// Removes every day cell, found as an exact LabelControl whose Tag starts with CAL.
        /// Matches are collected first and removed afterwards, so the loop over Controls never runs
        /// over a collection that is shrinking.
        /// </summary>
        private void BorrarLabelsCalendario()
        {
            ArrayList EliminarLabels = new ArrayList();

            foreach (Control c in this.Controls)
            {
                // The GetType comparison leaves out subclasses of LabelControl, and the null check
                // avoids calling ToString on labels without a tag.
                if (c.GetType() == typeof(DevExpress.XtraEditors.LabelControl) && c.Tag != null)
                {
                    string Tag = c.Tag.ToString();
                    if (Tag.StartsWith("CAL"))
                    {
                        EliminarLabels.Add(c);
                    }
                }
            }

            foreach (Control c in EliminarLabels)
            {
                this.Controls.Remove(c);
            }
        }

        private void labelControl12_MouseEnter(object sender, EventArgs e)
        {

        }

        private void labelControl12_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns whether marking FechaIni to FechaFin as festivo may go ahead. With no routes in
        /// the range it returns true at once. Otherwise the user is asked to confirm that the
        /// services will be removed, and the result is true only if they accept and
        /// EliminarRutasEnDiasFestivos succeeds. Declining, or a failed deletion, which also shows
        /// an error, returns false.
        /// </summary>
        private bool ComprobarRutasEnDiasFestivos(DateTime FechaIni, DateTime FechaFin, int CodServRuta, int CodCliente)
        {
            CalendarioUtilidades cal = new CalendarioUtilidades();
            bool Existentes = cal.ExistenRutasEnDiasFestivos(FechaIni, FechaFin, CodServRuta, CodCliente);

            if (Existentes)
            {
                if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Hay rutas en días festivos (" + Utilidades.FechaToString(FechaIni) + " - " + Utilidades.FechaToString(FechaFin) + ")");

                // The dialog text is built from two translated keys joined by a space, following
                // the title and message keys.
                if (Uc_MessageBox.Confirm("tAtencion", "MExistenAlgunasRutasEnLosDiasSeleccionadosComoFestivos", Utilidades.Traducir("MAlSeleccionarElDiaComoFestivoSeProcederaAEliminarElServicio") + " " + Utilidades.Traducir("tDeseaContinuar")))
                {
                    if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Usuario acepta dialog confirmación eliminar servicios");

                    bool Resp = cal.EliminarRutasEnDiasFestivos(FechaIni, FechaFin, CodServRuta, CodCliente);
                    if (Resp == true)
                    {
                        return true;
                    }
                    else
                    {
                        if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.ERROR, "[GLOBAL] Error al eliminar los servicios en los dias festivos");

                        Uc_MessageBox.Alert("tError", "MErrorAlEliminarLosServiciosEnDiasFestivos", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }
                else
                {
                    if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Usuario rechaza dialog confirmación eliminar servicios");

                    return false;
                }
            }
            else return true;
        }

        /// <summary>
        /// The GLOBAL version of the same confirm-and-delete flow, limited by the calendar code
        /// CodCalendario instead of a route or client code.
        /// </summary>
        private bool ComprobarRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario, int Ejercicio)
        {
            CalendarioUtilidades cal = new CalendarioUtilidades();
            bool Existentes = cal.ExistenRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario);

            if (Existentes)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MExistenAlgunasRutasEnLosDiasSeleccionadosComoFestivos", Utilidades.Traducir("MAlSeleccionarElDiaComoFestivoSeProcederaAEliminarElServicio") + " " + Utilidades.Traducir("tDeseaContinuar")))
                {
                    if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Usuario acepta dialog confirmación eliminar servicios (GLOBAL)");

                    bool Resp = cal.EliminarRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario);
                    if (Resp == true)
                    {
                        return true;
                    }
                    else
                    {
                        if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.ERROR, "[GLOBAL] Error al eliminar los servicios en los dias festivos (GLOBAL)");
                        
                        Uc_MessageBox.Alert("tError", "MErrorAlEliminarLosServiciosEnDiasFestivos", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }
                else
                {
                    if (EsCalendarioGlobal) _LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] Usuario rechaza dialog confirmación eliminar servicios (GLOBAL)");

                    return false;
                }
            }
            else return true;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Validates, saves through the Aceptar* method for Tipo and closes if the save succeeds.
        /// PermitirCerrar is set before saving so that Frm_Calendario_FormClosing does not cancel
        /// this.Close, and it stays set if the save fails.
        /// </summary>
        private void Aceptar()
        {
            List<string> CampoVacio = new List<string>();
            // The description is checked only when it is visible, which LoadDatos allows only for
            // GENERAL_FESTIVO. A false result from ValidarFormularios.ValidarForm stops the save.
            if (this.Tipo != "GLOBAL")
                if (TxtDescripcion.Visible) CampoVacio.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, CampoVacio.ToArray())) return;

            PermitirCerrar = true;

            // GLOBAL closes after any successful save, whatever the import flag says.
            if (Tipo == "GLOBAL")
            {
                if (AceptarGlobal())
                    this.Close();
            }
            else if (Tipo == "GENERAL_FESTIVO")
            {
                // For the other types the form also stays open when
                // MostrarPantallaImportarCalendarioALasRutas is true.
                if (AceptarGeneralFestivo() && !MostrarPantallaImportarCalendarioALasRutas)
                    this.Close();
            }
            else if (Tipo == "CLIENTE_FESTIVO")
            {
                if (AceptarClienteFestivo() && !MostrarPantallaImportarCalendarioALasRutas)
                    this.Close();
            }
            else if (Tipo == "SERV_RUTA_FESTIVO")
            {
                if (AceptarServRutaFestivo() && !MostrarPantallaImportarCalendarioALasRutas)
                    this.Close();
            }
            else if (Tipo == "CONDUCTOR_FESTIVO")
            {
                if (AceptarConductorFestivo() && !MostrarPantallaImportarCalendarioALasRutas)
                    this.Close();
            }
            else if (Tipo == "SERV_RUTA_BLOQUE_FESTIVO")
            {
                if (AceptarServRutaBloqueFestivo() && !MostrarPantallaImportarCalendarioALasRutas)
                    this.Close();
            }

            
        }

        /// <summary>
        /// Turns array into twelve strings for a SERV_RUTA_FESTIVO record and inserts or updates
        /// it. Each string takes the first 31, 30 or 28/29 entries of its row, so MES2 is 29
        /// letters long for 2024 and 28 for 2023.
        /// </summary>
        private bool AceptarServRutaFestivo()
        {
            ServRutaFestivo objDatos = new ServRutaFestivo();
            objDatos.COD_SERV_RUTA = Codigo;
            objDatos.ANY_CALENDARIO = Ano.ToString();

            // Row 0's 31 entries are joined into a 31-letter string, one N, F or O per January
            // day.
            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            // For 2024 this reads array[1, 0] to array[1, 28]; for 2023 it stops at array[1, 27].
            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";

            // Comprobacion de si existe ya un festivo asignado a ese ANY_CALENDARIO

            ConsultaServRutaFestivo consulta = new ConsultaServRutaFestivo();
            // Estado is worked out again here from whether a record exists for Codigo and Ano,
            // overriding the value LoadDatos set.
            if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
            else this.Estado = "INSERT";


            if (Estado == "UPDATE")
            {
                // UPDATE reuses the CodFestivo that LoadDatos found for this owner and year.
                objDatos.COD_FESTIVO = this.CodFestivo;

                int val = objDatos.Update();
                // Only -1 counts as a failure here; any other result counts as saved.
                if (val == -1)
                {

                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else if (Estado == "INSERT")
            {
                // A new record takes the code after RecuperaId(Codigo), so a result of 5 gives 6.
                objDatos.COD_FESTIVO = consulta.RecuperaId(Codigo) + 1;
                int val = objDatos.Insert();
                if (val == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else return false;

        }

        /// <summary>
        /// Same serialisation for CLIENTE_FESTIVO, but the year string comes from LblAno.Text and
        /// both -1 and 0 count as failure.
        /// </summary>
        private bool AceptarClienteFestivo()
        {
            ClienteFestivo objDatos = new ClienteFestivo();
            objDatos.COD_CLIENTE = this.Codigo;
            // LblAno.Text equals Ano.ToString() after LoadDatos, which sets it from Ano.
            objDatos.ANY_CALENDARIO = LblAno.Text;

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";

            ConsultaClienteFestivo consulta = new ConsultaClienteFestivo();

            if (this.Estado == "UPDATE")
            {
                // UPDATE looks up the record code again by client and year. A positive code is
                // updated; anything else goes to Insert.
                int COD_FESTIVO = consulta.ObtenerFestivo(Codigo, LblAno.Text);
                objDatos.COD_FESTIVO = COD_FESTIVO;
                int val;

                if (objDatos.COD_FESTIVO > 0)
                    val = objDatos.Update();
                else val = objDatos.Insert();

                // Here a result of 0 also counts as failure, unlike the other Aceptar* methods,
                // which test only -1.
                if (val == -1 || val == 0)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else if (this.Estado == "INSERT")
            {
                // A new record takes the code after RecuperaId(Codigo).
                objDatos.COD_FESTIVO = consulta.RecuperaId(Codigo) + 1;
                int val = objDatos.Insert();

                if (val == -1 || val == 0)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else return false;
        }

        /// <summary>
        /// Same serialisation for CONDUCTOR_FESTIVO. An existence check just before saving chooses
        /// between Update with CodFestivo and Insert with a new code.
        /// </summary>
        private bool AceptarConductorFestivo()
        {
            ConductorFestivo objDatos = new ConductorFestivo();
            objDatos.COD_CONDUCTOR = Codigo;
            objDatos.ANY_CALENDARIO = Ano.ToString();

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";

            // Comprobacion de si existe ya un festivo asignado a ese ANY_CALENDARIO

            ConsultaConductorFestivo consulta = new ConsultaConductorFestivo();
            if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
            else this.Estado = "INSERT";


            if (Estado == "UPDATE")
            {
                objDatos.COD_FESTIVO = this.CodFestivo;

                int val = objDatos.Update();
                if (val == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else if (Estado == "INSERT")
            {
                // RecuperaId is called without an owner code here; the new code is its result plus
                // one.
                objDatos.COD_FESTIVO = consulta.RecuperaId() + 1;
                int val = objDatos.Insert();
                if (val == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else return false;

        }

        /// <summary>
        /// Saves the GENERAL_FESTIVO record, description included, keyed by CodFestivo. Unlike the
        /// table types, it keeps the Estado that LoadDatos set instead of checking again.
        /// </summary>
        private bool AceptarGeneralFestivo()
        {
            GeneralFestivo objDatos = new GeneralFestivo();
            objDatos.COD_GENERAL_FESTIVO = CodFestivo;
            objDatos.DESCRIPCION = TxtDescripcion.Text;
            objDatos.ANY_CALENDARIO = Ano.ToString();

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";

            // UPDATE writes over the record with code CodFestivo; only -1 counts as failure.
            if (Estado == "UPDATE")
            {
                int val = objDatos.Update();
                if (val == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else if (Estado == "INSERT")
            {
                ConsultaGeneralFestivo consulta = new ConsultaGeneralFestivo();
                // On INSERT, an existing record with code CodFestivo is reported and nothing is
                // saved.
                if (consulta.Existe(CodFestivo))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else
                {
                    int val = objDatos.Insert();
                    if (val == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                    else return true;
                }
            }
            else return false;

        }

        /// <summary>
        /// Saves the global calendar year through Update only, keyed by COD_CALENDARIO and
        /// EJERCICIO.
        /// </summary>
        private bool AceptarGlobal()
        {
            CalendarioEjercicio objDatos = new CalendarioEjercicio();
            objDatos.COD_CALENDARIO = CodFestivo;
            objDatos.EJERCICIO = Ano;

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";


            // Logs the calendar code, the year and all twelve month strings before saving.
            Capa_Negocio._LogCalendario.Log(Capa_Negocio._LogCalendario.TIPO.INFO, "[GLOBAL] ACEPTAR Calendario " + CodFestivo.ToString() + " Ejercicio " + Ano.ToString() + " Enero: " + objDatos.MES1 + " Febrero: " + objDatos.MES2 + " Marzo: " + objDatos.MES3 + " Abril: " + objDatos.MES4 + " Mayo: " + objDatos.MES5 + " Junio: " + objDatos.MES6 + " Julio: " + objDatos.MES7 + " Agosto: " + objDatos.MES8 + " Septiembre: " + objDatos.MES9 + " Octubre: " + objDatos.MES10 + " Noviembre: " + objDatos.MES11 + " Diciembre: " + objDatos.MES12);

            int val = objDatos.Update();
            if (val == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return false;
            }
            else return true;

        }

        /// <summary>
        /// Same serialisation for SERV_RUTA_BLOQUE_FESTIVO, with the existence check and
        /// RecuperaId() + 1 used as in AceptarConductorFestivo.
        /// </summary>
        private bool AceptarServRutaBloqueFestivo()
        {
            ServRutaBloqueFestivo objDatos = new ServRutaBloqueFestivo();
            objDatos.COD_SERV_RUTA_BLOQUE = Codigo;
            objDatos.ANY_CALENDARIO = Ano.ToString();

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            objDatos.MES1 = MESES;
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            objDatos.MES2 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            objDatos.MES3 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            objDatos.MES4 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            objDatos.MES5 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            objDatos.MES6 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            objDatos.MES7 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            objDatos.MES8 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            objDatos.MES9 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            objDatos.MES10 = MESES;
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            objDatos.MES11 = MESES;
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            objDatos.MES12 = MESES;
            MESES = "";

            // Comprobacion de si existe ya un festivo asignado a ese ANY_CALENDARIO

            ConsultaServRutaBloqueFestivo consulta = new ConsultaServRutaBloqueFestivo();
            if (consulta.Existe(Codigo, Ano)) this.Estado = "UPDATE";
            else this.Estado = "INSERT";


            if (Estado == "UPDATE")
            {
                objDatos.COD_FESTIVO = this.CodFestivo;

                int val = objDatos.Update();
                if (val == -1)
                {

                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else if (Estado == "INSERT")
            {
                objDatos.COD_FESTIVO = consulta.RecuperaId() + 1;
                int val = objDatos.Insert();
                if (val == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else return true;
            }
            else return false;

        }

        /// <summary>
        /// KeyPreview is on in the designer, so this sees keys before the focused control. The
        /// Escape branch has no statements, so Escape neither cancels nor closes the form.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
            }
        }

        /// <summary>
        /// Closes without saving; the marks in array go with the form.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            PermitirCerrar = true;
            this.Close();
        }

        /// <summary>
        /// Validates like Aceptar, then turns array into strings exactly as the Aceptar* methods
        /// do. For GENERAL_FESTIVO the strings and the year go to the route import dialog, and the
        /// form then closes. For the other types a global-calendar import dialog runs instead, and
        /// if it reports Recargar the grid is rebuilt from the database.
        /// </summary>
        private void BtImportarCalendarioALasRutas_Click(object sender, EventArgs e)
        {
            List<string> CampoVacio = new List<string>();
            if (TxtDescripcion.Visible) CampoVacio.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, CampoVacio.ToArray())) return;

            // Set before any save so that Aceptar would not close the form. The GENERAL_FESTIVO
            // path closes the form itself, and the other path clears the flag again.
            MostrarPantallaImportarCalendarioALasRutas = true;

            List<string> lista = new List<string>();

            string MESES = "";
            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[0, i];
            }
            lista.Add(MESES);
            MESES = "";

            int NumDias = 28;
            if (DateTime.IsLeapYear(Ano)) NumDias = 29;
            for (int i = 0; i < NumDias; i++)
            {
                MESES = MESES + array[1, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[2, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[3, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[4, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[5, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[6, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[7, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[8, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[9, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 30; i++)
            {
                MESES = MESES + array[10, i];
            }
            lista.Add(MESES);
            MESES = "";

            for (int i = 0; i < 31; i++)
            {
                MESES = MESES + array[11, i];
            }
            lista.Add(MESES);
            MESES = "";

            if (this.Tipo == "GENERAL_FESTIVO")
            {
                // The dialog gets the twelve month strings and the year. This path does not call
                // AceptarGeneralFestivo, and the form closes with PermitirCerrar set whatever the
                // dialog did.
                Frm_Calendario_ImportarCalendarioALasRutas d = new Frm_Calendario_ImportarCalendarioALasRutas(lista, Ano.ToString());
                d.ShowDialog();
                PermitirCerrar = true;
                this.Close();
            }
            else
            {
                // Cleared so that a later Aceptar closes the form after saving.
                MostrarPantallaImportarCalendarioALasRutas = false;

                // This dialog gets Tipo, CodFestivo, Codigo and Ano rather than the month strings.
                Frm_Calendario_ImportarCalendariosGlobales d = new Frm_Calendario_ImportarCalendariosGlobales(this.Tipo, this.CodFestivo, Codigo, Ano);
                d.ShowDialog();

                // On a reload, unsaved clicks are lost: the cells are removed, array is reset and
                // LoadDatos reads the database again. LoadDatos closes the waiting form, and so
                // does the CerrarWaitingForm call after it.
                if (d.Recargar)
                {
                    Utilidades.MostrarWaitingForm();

                    //Eliminar los labels y volver a ponerlos para mover los días de la semana
                    BorrarLabelsCalendario();

                    ResetArray();
                    LoadDatos();

                    Utilidades.CerrarWaitingForm();
                }

            }
        }

        #region EVENTO FORMCLOSING PARA EVITAR UTILIZAR LA X

        /// <summary>
        /// Every close is cancelled until PermitirCerrar is set, and in this form only Aceptar,
        /// Cancelar and a general calendar's import set it.
        /// </summary>
        private void Frm_Calendario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!PermitirCerrar) e.Cancel = true;
        }

        #endregion EVENTO FORMCLOSING PARA EVITAR UTILIZAR LA X

        #region EVENTO PARA BLOQUEAR EL DOBLECLICK AL ABRIR LA FICHA

        /// <summary>
        /// Starts a one-second timer on a background worker. The worker sleeps off the UI thread
        /// and then reports progress, and the progress handler hides PnlEvitarDobleClick. Until
        /// then the transparent panel at (71, 36), 706 by 295 pixels, covers the grid, so clicks
        /// that arrive just after opening, such as the second click of a double-click, do not
        /// change a day.
        /// </summary>
        private void Frm_Calendario_Shown(object sender, EventArgs e)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);

            worker.RunWorkerAsync();

        }

        /// <summary>
        /// ProgressChanged is raised on the thread that started the worker, here the UI thread, so
        /// changing Visible is allowed.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PnlEvitarDobleClick.Visible = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread. The handler ignores the value 1 passed to ReportProgress
        /// and only uses the event as a signal.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(1000);
            BackgroundWorker worker = sender as BackgroundWorker;
            worker.ReportProgress(1);
        }

        #endregion EVENTO PARA BLOQUEAR EL DOBLECLICK AL ABRIR LA FICHA

        /// <summary>
        /// Opens the log window modally. LoadDatos makes this button visible only on a development
        /// machine.
        /// </summary>
        private void BtLog_Click(object sender, EventArgs e)
        {
            Frm_Calendario_Log w = new Frm_Calendario_Log();
            w.ShowDialog();
        }
    }
}
