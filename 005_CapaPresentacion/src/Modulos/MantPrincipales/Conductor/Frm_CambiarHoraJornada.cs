/*
 * Edits one shift of a driver's working day held in a ConductorJornada, or adds a new one, by
 * merging separate time and date editors into start and end DateTime values. Construction reads
 * the company configuration to decide whether the shift-type combo is shown. Load then finds the
 * first open shift, fills the editors and, once the day is verified, disables them. Accepting
 * validates the required fields, runs JuntarFechaHora to build tiempoIni and tiempoFin, and passes
 * them to AnadirTurno or ModificarTurno; a result of -1 shows an overlap error, and anything else
 * closes the form. DateTime.MinValue is treated as "no time set".
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_CambiarHoraJornada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The working day being edited; its TURNO_n_INI, TURNO_n_FIN and TURNO_n_TIPO properties
        /// are read by reflection using numTurno.
        /// </summary>
        ConductorJornada conductorJornada;
        /// <summary>
        /// Any value other than "UPDATE" takes the create path everywhere in this form.
        /// </summary>
        string estado; // 'UPDATE' o 'CREATE'
        /// <summary>
        /// In update mode this must name an existing TURNO_n property, such as the 1 to 10 scanned
        /// in CargarDatos.
        /// </summary>
        int numTurno;
        /// <summary>
        /// Holds the stored start at load in update mode, then the merged start from
        /// JuntarFechaHora.
        /// </summary>
        DateTime tiempoIni;
        /// <summary>
        /// MinValue here means the shift has no end, so it stays open.
        /// </summary>
        DateTime tiempoFin;
        bool hayAlgunTurnoAbierto = false;
        int numTurnoAbierto = -1;
        bool habilitarTipoTurno = false;

        /// <summary>
        /// Set only by JuntarFechaHora and checked right after it by AnadirTurno and
        /// ActualizaTurno.
        /// </summary>
        bool InicioMayorAFin = false;

        /// <summary>
        /// Only builds controls and the combo; loading the day's data waits for the Load event.
        /// </summary>
        public Frm_CambiarHoraJornada(ConductorJornada conductorJornada, int numTurno, string estado)
        {
            this.conductorJornada = conductorJornada;
            this.numTurno = numTurno;
            this.estado = estado;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraHora(TxtIni);
            Utilidades.AplicarMascaraHora(TxtFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // When HABILITAR_TIPO_TURNO is false the combo is neither shown nor filled, so its
            // SelectedIndex stays -1 and the saved type is 0.
            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            habilitarTipoTurno = companyConfig.HABILITAR_TIPO_TURNO;
            PnlTurnoTipo.Visible = habilitarTipoTurno;
            if (habilitarTipoTurno)
                Utilidades.CargarCombo(CmbTurnoTipo, "TURNO_TIPO", "COD_TURNO_TIPO", "DESCRIPCION", string.Empty);
            
        }

        private void Frm_CambiarHoraJornada_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // A verified day is read-only: the editors are locked here, and Aceptar closes without
            // saving.
            bool habilitado = !conductorJornada.VERIFICADO;
            TxtIni.Enabled = habilitado;
            TxtFin.Enabled = habilitado;
            TxtFechaIni.Enabled = habilitado;
            TxtFechaFin.Enabled = habilitado;
            // Must run after CargarDatos, because it reads the tiempoFin value set there.
            ComboTurnoTipo();
        }

        private void CargarDatos()
        {
            // Picks the first shift, in order 1 to 10, whose start is set but whose end is
            // MinValue; if shift 1 is closed and shift 2 has only a start, the result is 2. Later
            // open shifts are not recorded.
            if (conductorJornada.TURNO_1_INI != DateTime.MinValue && conductorJornada.TURNO_1_FIN == DateTime.MinValue) 
            {
                numTurnoAbierto = 1;
            }
            else if (conductorJornada.TURNO_2_INI != DateTime.MinValue && conductorJornada.TURNO_2_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 2;
            }
            else if (conductorJornada.TURNO_3_INI != DateTime.MinValue && conductorJornada.TURNO_3_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 3;
            }
            else if (conductorJornada.TURNO_4_INI != DateTime.MinValue && conductorJornada.TURNO_4_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 4;
            }
            else if (conductorJornada.TURNO_5_INI != DateTime.MinValue && conductorJornada.TURNO_5_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 5;
            }
            else if (conductorJornada.TURNO_6_INI != DateTime.MinValue && conductorJornada.TURNO_6_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 6;
            }
            else if (conductorJornada.TURNO_7_INI != DateTime.MinValue && conductorJornada.TURNO_7_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 7;
            }
            else if (conductorJornada.TURNO_8_INI != DateTime.MinValue && conductorJornada.TURNO_8_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 8;
            }
            else if (conductorJornada.TURNO_9_INI != DateTime.MinValue && conductorJornada.TURNO_9_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 9;
            }
            else if (conductorJornada.TURNO_10_INI != DateTime.MinValue && conductorJornada.TURNO_10_FIN == DateTime.MinValue)
            {
                numTurnoAbierto = 10;
            }

            if (numTurnoAbierto > -1)
            {
                hayAlgunTurnoAbierto = true;
            }

            if (estado == "UPDATE")
            {
                BtIniMetadata.Visible = true;

                LblTurno.Text = string.Format("{0} {1}", Utilidades.Traducir("tTurno"), numTurno);
                Type tipo = conductorJornada.GetType();

                // With numTurno 3 this reads TURNO_3_INI and TURNO_3_FIN and casts them to
                // DateTime.
                tiempoIni = (DateTime)tipo.GetProperty(string.Format("TURNO_{0}_INI", numTurno)).GetValue(conductorJornada);
                tiempoFin = (DateTime)tipo.GetProperty(string.Format("TURNO_{0}_FIN", numTurno)).GetValue(conductorJornada);

                TxtIni.EditValue = tiempoIni;
                // Setting TxtIni first may make its change handler fill the date with
                // FECHA_JORNADA; assigning the date afterwards lets the stored date win.
                TxtFechaIni.DateTime = tiempoIni;
                // An open shift leaves the end time empty, so JuntarFechaHora keeps tiempoFin at
                // MinValue unless the user types an end.
                if (tiempoFin == DateTime.MinValue)
                {
                    TxtFechaFin.EditValue = string.Empty;                   
                }
                else
                {
                    TxtFin.EditValue = tiempoFin;
                    TxtFechaFin.DateTime = tiempoFin;
                }
                
            } else // 'CREATE'
            {
                BtIniMetadata.Visible = false;
                // A new shift starts at midnight on the day's date, leaving the user to adjust the
                // hour.
                TxtIni.Time = new DateTime(conductorJornada.FECHA_JORNADA.Year, conductorJornada.FECHA_JORNADA.Month, conductorJornada.FECHA_JORNADA.Day, 0, 0, 0);
                TxtIni.Focus();
                LblTurno.Text = Utilidades.Traducir("tAnadirTurno");
            }
            TxtIni.Focus();
        }

        /// <summary>
        /// Enables the type combo only for an unverified day and, when editing, only for a shift
        /// that already has an end. If enabled, it clears the designer tag on the combo and lets it
        /// accept null.
        /// </summary>
        private void ComboTurnoTipo()
        {
            bool habilitado = true;

            if (conductorJornada.VERIFICADO) // el turno verificados no se pueden cambiar sus datos
                habilitado = false;

            if (estado == "UPDATE") // esta opción se habilitaria cuando ya tiene añadido el turno y es editarlo
            {

                if (tiempoFin == DateTime.MinValue)
                    habilitado = false;

                if (habilitarTipoTurno)
                {
                    // A stored type of 0 or less leaves the combo with no selection.
                    int codTurnoTipo = (int)conductorJornada.GetType().GetProperty(string.Format("TURNO_{0}_TIPO", numTurno)).GetValue(conductorJornada);
                    if (codTurnoTipo > 0)
                        Utilidades.SeleccionarItemCombo(CmbTurnoTipo, Convert.ToString(codTurnoTipo));
                }

            }

            if (habilitado)
            {
                CmbTurnoTipo.Tag = string.Empty;
                Utilidades.ComboPermitirNulo(CmbTurnoTipo);   
            }               


            CmbTurnoTipo.Enabled = habilitado;
        }

        /// <summary>
        /// The date editors start hidden; this icon and the label beside it toggle the start date
        /// editor.
        /// </summary>
        private void BtMostrarFechaIni_Click(object sender, EventArgs e)
        {
            if (TxtFechaIni.Visible)
                TxtFechaIni.Visible = false;
            else
                TxtFechaIni.Visible = true;
        }

        private void BtMostrarFechaFin_Click(object sender, EventArgs e)
        {
            if (TxtFechaFin.Visible)
                TxtFechaFin.Visible = false;
            else
                TxtFechaFin.Visible = true;
        }

        /// <summary>
        /// When a time is entered and no start date is set, the date defaults to FECHA_JORNADA so
        /// that JuntarFechaHora has a date to combine.
        /// </summary>
        private void TxtIni_EditValueChanged(object sender, EventArgs e)
        {
            if (TxtIni.EditValue == null) return;

            if ((TxtIni.EditValue.ToString() != string.Empty
                && ((TxtFechaIni.EditValue == null) || (TxtFechaIni.EditValue.ToString() == string.Empty))))
                TxtFechaIni.DateTime = conductorJornada.FECHA_JORNADA;
        }

        /// <summary>
        /// Same defaulting as the start handler, for the end date.
        /// </summary>
        private void TxtFin_EditValueChanged(object sender, EventArgs e)
        {
            if (TxtFin.EditValue == null) return;

            if ((TxtFin.EditValue.ToString() != string.Empty
                && ((TxtFechaFin.EditValue == null) || (TxtFechaFin.EditValue.ToString() == string.Empty))))
                TxtFechaFin.DateTime = conductorJornada.FECHA_JORNADA;
        }

        /// <summary>
        /// Opens the extra-information dialog modally for this shift; the button is visible only in
        /// update mode.
        /// </summary>
        private void BtIniMetadata_Click(object sender, EventArgs e)
        {
            Frm_CambiarHoraJornada_Metadata frmHoraJornadaIniMetadata = new Frm_CambiarHoraJornada_Metadata(conductorJornada, numTurno);
            frmHoraJornadaIniMetadata.ShowDialog();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Pressing Enter while the button has focus accepts, as clicking does.
        /// </summary>
        private void BtAceptar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Aceptar();
        }

        private void Aceptar()
        {
            if (conductorJornada.VERIFICADO)
            {
                this.Close();
            }
            else if (estado == "UPDATE")
                ActualizaTurno();
            else
                AnadirTurno();
        }

        private void AnadirTurno()
        {
            // Start time and date are always required; ValidarForm receives the control names and
            // stops the save if any fails.
            List<string> controles = new List<string>() //primero se verifica los campos de la hora inicio y las fecha
            {
                Convert.ToString(TxtIni.Name),
                Convert.ToString(TxtFechaIni.Name)
            };

            // While another shift is still open, a new shift must come with its end time and date.
            if(hayAlgunTurnoAbierto) // si hay algun turno sin fecha fin(sin cerrar), se verifica tambien la fecha fin al añadir un nuevo turno
            {
                controles.Add(Convert.ToString(TxtFin.Name));
                controles.Add(Convert.ToString(TxtFechaFin.Name));
            }

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
                return;

            JuntarFechaHora();

            if (InicioMayorAFin)
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
            else
            {
                // With no selection, or with the combo hidden, the type is sent as 0.
                int codTurnoTipo = CmbTurnoTipo.SelectedIndex == -1 ? 0 : Convert.ToInt32(CmbTurnoTipo.EditValue);
                // The boolean is true when no end time was typed. A result of -1 is reported as
                // overlapping shifts.
                int resultado = conductorJornada.AnadirTurno(conductorJornada.COD_CONDUCTOR, conductorJornada.ID_JORNADA, tiempoIni, tiempoFin, TxtFin.Text.Length == 0, codTurnoTipo);
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "tTurnosSolapados", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
        }

        private void ActualizaTurno()
        {
            List<string> controles = new List<string>() //primero se verifica los campos de la hora inicio y las fecha
            {
                Convert.ToString(TxtIni.Name),
                Convert.ToString(TxtFechaIni.Name)
            };

            // Editing the open shift itself may leave it without an end; editing any other shift
            // while one is open requires an end.
            if (hayAlgunTurnoAbierto && numTurnoAbierto != numTurno) // si hay algun turno sin fecha fin(sin cerrar), y el turno a modificar es diferente al turno abierto, 
            {                                                        // se verifica tambien la fecha fin al añadir un nuevo turno
                controles.Add(Convert.ToString(TxtFin.Name));
                controles.Add(Convert.ToString(TxtFechaFin.Name));
            }

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
                return;

            JuntarFechaHora();

            if (InicioMayorAFin)
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
            else
            {
                int codTurnoTipo = CmbTurnoTipo.SelectedIndex == -1 ? 0 : Convert.ToInt32(CmbTurnoTipo.EditValue);
                int resultado = conductorJornada.ModificarTurno(conductorJornada.COD_CONDUCTOR, conductorJornada.ID_JORNADA, numTurno, tiempoIni, tiempoFin, codTurnoTipo);
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "tTurnosSolapados", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
        }

        /// <summary>
        /// Combines the date of each date editor with the hour and minute of its time editor, with
        /// seconds set to 0. For a day D, a start of 22:30 and an end of 06:15 on the same day D
        /// give an end before the start, so InicioMayorAFin becomes true until the end date moves
        /// to the next day.
        /// </summary>
        private void JuntarFechaHora()
        {
            DateTime hIni = new DateTime(), hFin = new DateTime();
            hIni = Convert.ToDateTime(TxtIni.EditValue); // obtenemos la hora y minutos de hIni

            tiempoIni = new DateTime(TxtFechaIni.DateTime.Year, // juntamos la hora en tiempoIni seleccionada y la fecha seleccionada
                                     TxtFechaIni.DateTime.Month,
                                     TxtFechaIni.DateTime.Day, 
                                     hIni.Hour, 
                                     hIni.Minute, 
                                     0);

            // Reset first so that a flag from an earlier failed attempt does not block this one.
            InicioMayorAFin = false;
            if (TxtFin.EditValue != string.Empty && TxtFin.EditValue != null)
            {
                hFin = Convert.ToDateTime(TxtFin.EditValue);
                tiempoFin = new DateTime(TxtFechaFin.DateTime.Year, // juntamos la hora en tiempoFin seleccionada y la fecha seleccionada
                                         TxtFechaFin.DateTime.Month,
                                         TxtFechaFin.DateTime.Day, 
                                         hFin.Hour, 
                                         hFin.Minute, 
                                         0);

                if (tiempoIni > tiempoFin)
                    InicioMayorAFin = true;
                else InicioMayorAFin = false;
            }
            else
            {
                // With no end time, no order check is made and the shift is saved as open.
                tiempoFin = DateTime.MinValue;
            }


        }
    }
}
