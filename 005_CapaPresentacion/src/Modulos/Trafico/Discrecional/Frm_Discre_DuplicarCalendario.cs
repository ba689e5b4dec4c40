/*
 * Shows a year as a 12-by-31 grid of day labels, lets the user mark days, and then, in a
 * background worker, copies a source discretionary service onto the days marked for duplication
 * and deletes the sibling services marked for removal. Siblings are the services sharing the
 * source's TAG, and they are queried for the shown year each time the grid is rebuilt. LoadDatos
 * rebuilds the labels and resets a per-day state matrix. Clicks, weekday boxes and month boxes
 * only edit that matrix and repaint labels. Accept runs the worker over the matrix, then LoadDatos
 * runs again so the grid shows what now exists. The year arrows and closing the form compare the
 * matrix with a snapshot taken at reset and ask before discarding edits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discre_DuplicarCalendario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The source service. Every duplicate is made from it, and its TAG groups the copies.
        /// </summary>
        ServicioDiscrecional ObjDiscre;
        /// <summary>
        /// Year shown in the grid. It starts at the source's departure year and moves by one with
        /// each arrow button.
        /// </summary>
        int Ano;
        /// <summary>
        /// Replaced by a new worker on each accept. The one created in the constructor only serves
        /// the IsBusy checks made before the first run.
        /// </summary>
        BackgroundWorker bw;
        /// <summary>
        /// Per-day state indexed [month-1, day-1]: "N" free, "D" marked to duplicate, "X" an
        /// existing service, "E" an existing service marked to delete. Slots for days a month
        /// lacks, such as [1,30], stay "N".
        /// </summary>
        string[,] array;
        /// <summary>
        /// Copy of array taken at the end of ResetArray. ComprobarCambios treats any difference
        /// from it as unsaved edits.
        /// </summary>
        string[,] arrayCambios;
        /// <summary>
        /// Service code for each "X" cell, read by EliminarServicioDiscrecional. Every other cell
        /// holds zero.
        /// </summary>
        int[,] identificadores;
        /// <summary>
        /// Filled by the worker with services that were skipped instead of deleted. It is shown
        /// after the run and cleared on every reset.
        /// </summary>
        List<ServicioDiscrecional> ServiciosQueNoSePuedenEliminar;

        /// <summary>
        /// Fills the header editors from the source service and sets the starting year. The grid
        /// itself is built later by the Load handler.
        /// </summary>
        public Frm_Discre_DuplicarCalendario(ServicioDiscrecional ObjDiscre)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDescripcion);

            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);

            Utilidades.BloquearTxt(TxtFechaSalida);
            Utilidades.BloquearTxt(TxtFechaLlegada);
            Utilidades.BloquearTxt(TxtHoraPresentacion);
            Utilidades.BloquearTxt(TxtHoraSalida);
            Utilidades.BloquearTxt(TxtHoraLlegada);


            this.ObjDiscre = ObjDiscre;
            TxtDescripcion.Text = this.ObjDiscre.DESCRIPCION;
            TxtFechaSalida.DateTime = this.ObjDiscre.FECHA_SALIDA;
            TxtHoraPresentacion.Time = this.ObjDiscre.HORA_PRESENTACION;
            TxtHoraSalida.Time = this.ObjDiscre.HORA_SALIDA;
            TxtFechaLlegada.DateTime = this.ObjDiscre.FECHA_LLEGADA;
            TxtHoraLlegada.Time = this.ObjDiscre.HORA_LLEGADA;
            Ano = this.ObjDiscre.FECHA_SALIDA.Year;

            // Created so that BtAceptar and BtCancelar can query IsBusy before any run has
            // started.
            this.bw = new BackgroundWorker();
            this.ServiciosQueNoSePuedenEliminar = new List<ServicioDiscrecional>();
        }

        private void Frm_Discre_DuplicarCalendario_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Order matters here. Old day cells must be removed before CargarCalendario adds new ones
        /// with the same names. ResetArray must come last because it finds those cells by name to
        /// colour existing services.
        /// </summary>
        private void LoadDatos()
        {
            LblAno.Text = Ano.ToString();
            BorrarLabelsCalendario();
            CargarCalendario();
            ResetArray();
            PnlEvitarDobleClick.Visible = false;
        }

        /// <summary>
        /// Collects the controls first and removes them afterwards, because removing from Controls
        /// while enumerating it would break the foreach. Only controls of exactly type LabelControl
        /// whose Tag starts with "CAL" are removed, which covers both "CAL" and "CAL_FINDE" day
        /// cells.
        /// </summary>
        void BorrarLabelsCalendario()
        {
            ArrayList _Controles = new ArrayList();
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    if (ctrl.Tag != null)
                    {
                        string Tag = ctrl.Tag.ToString();
                        if (Tag.StartsWith("CAL")) _Controles.Add(ctrl);
                    }
                }
            }

            foreach (Control ctrl in _Controles)
            {
                Controls.Remove(ctrl);
            }
        }

        void CargarCalendario()
        {
            System.Globalization.CultureInfo culture = Datos.Cultura;

            LabelControl LblControl;
            DateTime FechaAux;

            // Grid origin. Labels are 22 pixels wide on a 21-pixel pitch, so neighbouring borders
            // overlap by one pixel. Day d's column starts at 98 + 21*(d-1), so day 31 starts at
            // 728.
            int X = 98;
            int Y = 103;
            int AnchoAlto = 22;

            //Cargamos los numeros de los dias
            for (int i = 0; i < 31; i++)
            {
                LblControl = new LabelControl();
                LblControl.AutoSizeMode = LabelAutoSizeMode.None;
                LblControl.Location = new System.Drawing.Point(X, Y);
                LblControl.Size = new System.Drawing.Size(AnchoAlto, AnchoAlto);
                LblControl.Text = (i + 1).ToString();
                LblControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                LblControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                Controls.Add(LblControl);

                X = X + 21;
            }

            // A second row of day numbers goes under the grid. Month rows start at 125 and step
            // 21, so December sits at 125 + 11*21 = 356 and ends where this row begins at 378.
            X = 98;
            Y = 378;

            for (int i = 0; i < 31; i++)
            {
                LblControl = new LabelControl();
                LblControl.AutoSizeMode = LabelAutoSizeMode.None;
                LblControl.Location = new System.Drawing.Point(X, Y);
                LblControl.Size = new System.Drawing.Size(AnchoAlto, AnchoAlto);
                LblControl.Text = (i + 1).ToString();
                LblControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                LblControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                Controls.Add(LblControl);

                X = X + 21;
            }
            Y = 125;
            X = 98;

            //Cargamos el calendario
            for (int mes = 0; mes < 12; mes++)
            {
                // Only real dates get a cell, so February has 29 labels in leap years and 28
                // otherwise.
                int NumeroDeDias = DateTime.DaysInMonth(Ano, mes + 1);

                for (int dia = 0; dia < NumeroDeDias; dia++)
                {
                    LblControl = new LabelControl();
                    FechaAux = new DateTime(Ano, mes + 1, dia + 1);
                    // The "month_day" name, for example "2_14", is how lbl_Click decodes the cell
                    // and how other methods find it again with Controls.Find.
                    LblControl.Name = (mes + 1).ToString() + "_" + (dia + 1).ToString();
                    LblControl.AutoSizeMode = LabelAutoSizeMode.None;
                    LblControl.Location = new System.Drawing.Point(X, Y);
                    LblControl.Size = new System.Drawing.Size(AnchoAlto, AnchoAlto);
                    LblControl.Text = DiaDeLaSemana(FechaAux.DayOfWeek.ToString());
                    LblControl.Tag = "CAL";
                    // Compares the English enum name, which does not depend on culture. Weekend
                    // cells get a blue background and the "CAL_FINDE" tag, so they can be
                    // repainted blue when unmarked.
                    if (FechaAux.DayOfWeek.ToString() == "Saturday" || FechaAux.DayOfWeek.ToString() == "Sunday")
                    {
                        LblControl.BackColor = System.Drawing.Color.CornflowerBlue;
                        LblControl.Tag = "CAL_FINDE";
                    }
                    LblControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    LblControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    LblControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    Controls.Add(LblControl);

                    LblControl.Click += new System.EventHandler(this.lbl_Click);

                    X = X + 21;
                }
                X = 98;
                Y = Y + 21;
            }
        }

        /// <summary>
        /// Toggles a cell within a pair of states: free and duplicate ("N"/"D"), or existing and
        /// delete ("X"/"E"). An existing service can never be marked for duplication, and a free
        /// day can never be marked for deletion.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            LabelControl LblControl = (LabelControl)sender;
            string[] Aux = LblControl.Name.Split('_');
            int Mes = Convert.ToInt32(Aux[0]);
            int Dia = Convert.ToInt32(Aux[1]);

            if (array[Mes - 1, Dia - 1] == "N")//NO seleccionado  --->DUPLICAR
            {               
                array[Mes - 1, Dia - 1] = "D";
                LblControl.BackColor = LblColorDuplicar.BackColor;
                LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
            }
            else if (array[Mes - 1, Dia - 1] == "D")//DUPLICAR  --->VOLVER A NO SELECCIONADO
            {
                array[Mes - 1, Dia - 1] = "N";
                // Restores the base colour from the tag, since marking overwrote the background.
                if (Convert.ToString(LblControl.Tag) == "CAL_FINDE") LblControl.BackColor = Color.CornflowerBlue;
                else LblControl.BackColor = Color.White;
                LblControl.ForeColor = System.Drawing.Color.Black;
            }
            else if (array[Mes - 1, Dia - 1] == "X")//ELIMINAR
            {               
                array[Mes - 1, Dia - 1] = "E";
                LblControl.BackColor = LblColorEliminar.BackColor;
                LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
            }
            else if (array[Mes - 1, Dia - 1] == "E")//ELIMINAR --->VOLVER A SELECCIONADO
            {
                array[Mes - 1, Dia - 1] = "X";
                LblControl.BackColor = LblExistente.BackColor;
                LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
            }
        }

        /// <summary>
        /// Maps the English day name to a translation key for a one-letter abbreviation. Any other
        /// input returns null.
        /// </summary>
        string DiaDeLaSemana(string DayOfWeek)
        {
            switch (DayOfWeek)
            {
                case "Monday":
                    return Utilidades.Traducir("tL");

                case "Tuesday":
                    return Utilidades.Traducir("tM");

                case "Wednesday":
                    return Utilidades.Traducir("tX");

                case "Thursday":
                    return Utilidades.Traducir("tJ");

                case "Friday":
                    return Utilidades.Traducir("tV");

                case "Saturday":
                    return Utilidades.Traducir("tS");

                case "Sunday":
                    return Utilidades.Traducir("tD");

                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds both matrices for the current Ano and unchecks every bulk-selection box.
        /// </summary>
        void ResetArray()
        {
            array = new string[12, 31];
            identificadores = new int[12, 31];

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 31; j++)
                {
                    array[i, j] = "N";
                }
            }

            // With no TAG yet the source has no siblings, so only its own date can become "X".
            if (ObjDiscre.TAG != string.Empty)
            {
                //Marcamos los existentes
                DataTable dt = new ConsultaServicioDiscrecional().ConsultaDiscrecionalesConMismoTag(Ano, ObjDiscre.TAG);
                foreach (DataRow row in dt.Rows)
                {
                    int CodServDiscre = Convert.ToInt32(row["COD_SERV_DISCRE"]);
                    DateTime FechaSalida = Convert.ToDateTime(row["FECHA_SALIDA"]);

                    array[FechaSalida.Month - 1, FechaSalida.Day - 1] = "X";
                    // If two rows fall on the same date, the later row's code is the one kept.
                    identificadores[FechaSalida.Month - 1, FechaSalida.Day - 1] = CodServDiscre;
                    var LblControl = Controls.Find(FechaSalida.Month.ToString() + "_" + FechaSalida.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    LblControl.BackColor = LblExistente.BackColor;
                    LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
                }
            }
            // Marks the source's own date as existing when it lies in the shown year. It then
            // cannot be duplicated onto itself, and it can be marked for deletion like any
            // sibling.
            if (Ano == ObjDiscre.FECHA_SALIDA.Year) //Si el calendario inicial es del año que estoy consultando, marco su propia fecha para que no se pueda duplicar
            {
                array[ObjDiscre.FECHA_SALIDA.Month - 1, ObjDiscre.FECHA_SALIDA.Day - 1] = "X";
                // Gives that cell the source's own code, so a deletion mark there targets the
                // source.
                identificadores[ObjDiscre.FECHA_SALIDA.Month - 1, ObjDiscre.FECHA_SALIDA.Day - 1] = ObjDiscre.COD_SERV_DISCRE;
                var LblControl = Controls.Find(ObjDiscre.FECHA_SALIDA.Month.ToString() + "_" + ObjDiscre.FECHA_SALIDA.Day.ToString(), true).FirstOrDefault() as LabelControl;
                LblControl.BackColor = LblExistente.BackColor;
                LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
            }

            // The clone is taken after all "X" marks, so the state as loaded counts as having no
            // edits.
            ServiciosQueNoSePuedenEliminar.Clear();
            arrayCambios = (string[,])array.Clone();

            // Unchecking fires the CheckedChanged handlers. They only turn cells to "N", which
            // after the reset they already are, so the snapshot still matches.
            ChkLunes.Checked = false;
            ChkMartes.Checked = false;
            ChkMiercoles.Checked = false;
            ChkJueves.Checked = false;
            ChkViernes.Checked = false;
            ChkSabado.Checked = false;
            ChkDomingo.Checked = false;
            ChkEnero.Checked = false;
            ChkFebrero.Checked = false;
            ChkMarzo.Checked = false;
            ChkAbril.Checked = false;
            ChkMayo.Checked = false;
            ChkJunio.Checked = false;
            ChkJulio.Checked = false;
            ChkAgosto.Checked = false;
            ChkSeptiembre.Checked = false;
            ChkOctubre.Checked = false;
            ChkNoviembre.Checked = false;
            ChkDiciembre.Checked = false;
        }

        /// <summary>
        /// Does nothing while a run is in progress. With no "D" or "E" cell, every cell still
        /// equals its reset value, so closing raises no unsaved-changes prompt.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy) return;
            if (!AlgunoSeleccionado())
            {
                Close();
            }
            else
            {
                // The run starts only if the captcha check passes.
                if (!Utilidades.ValidarCaptcha()) return;

                LblPorcentaje.Text = "0 %";
                LblPorcentaje.Visible = true;
                ProgressBar.Value = 0;
                ProgressBar.Visible = true;

                //Creamos BackgroundWorker, lo configuramos y lo ejecutamos
                bw = new BackgroundWorker();
                // Each run gets a fresh worker, so every instance has its handlers attached once.
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends, so every entry the worker added to
        /// ServiciosQueNoSePuedenEliminar is visible here. A cancellation or error shows the error
        /// alert. In every case LoadDatos then reloads the year from the database, which drops any
        /// marks that were not applied.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((e.Cancelled == true) || e.Error != null)//Acciones finales en funcion del proceso es completado, interrumpido u ocurrio un error
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                ProgressBar.Value = 100;
                LblPorcentaje.Text = "100 %";
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }
            LblPorcentaje.Visible = false;
            ProgressBar.Visible = false;

            if (ServiciosQueNoSePuedenEliminar.Count > 0)
            {
                Frm_Discre_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar FrmNoEliminados = new Frm_Discre_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar(ServiciosQueNoSePuedenEliminar);
                FrmNoEliminados.ShowDialog();
            }

            LoadDatos();
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage comes from the slot counter in bw_DoWork.
            this.ProgressBar.Value = e.ProgressPercentage;
            LblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
        }

        /// <summary>
        /// Runs off the UI thread. It reads array and identificadores, does not touch controls, and
        /// reports progress through ReportProgress instead.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // An untagged source first gets its own code as its TAG, before any copy is made.
            // Every duplicate then inherits a group key that ResetArray can query later.
            if (ObjDiscre.TAG == string.Empty)
            {
                ObjDiscre.TAG = ObjDiscre.COD_SERV_DISCRE.ToString();
                ObjDiscre.Update();
            }

            // Twelve months times 31 slots. Every slot counts, including impossible ones like 30
            // February. After January the bar shows 31*100/372 = 8 with integer division, and the
            // last slot gives exactly 100.
            int Total = 372;
            int TotalContador = 0;
            for (int Mes = 0; Mes < 12; Mes++)
            {
                for (int Dia = 0; Dia < 31; Dia++)
                {
                    //Uso BackGroungWorker Cancellation pending para saber si se ha cancelado el proceso
                    if (bw.CancellationPending) e.Cancel = true;
                    // Once cancellation is seen, e.Cancel stays true and the remaining slots are
                    // skipped without reporting progress.
                    if (!e.Cancel)
                    {
                        string Valor = array[Mes, Dia];
                        if (Valor == "D")
                        {
                            DuplicarServicioDiscrecional(Mes + 1, Dia + 1);
                        }
                        else if (Valor == "E")
                        {
                            EliminarServicioDiscrecional(Mes + 1, Dia + 1);
                        }

                        TotalContador++;
                        bw.ReportProgress((TotalContador * 100 / Total));
                    }
                }
            }
        }


        /// <summary>
        /// Copies the source, reloads the copy, moves its departure to the chosen date and keeps
        /// the source's departure-to-arrival span. For example, a source leaving 10 May and
        /// arriving 12 May at the same time, duplicated on 3 July, arrives 5 July. The copy also
        /// receives the source's TAG.
        /// </summary>
        void DuplicarServicioDiscrecional(int Mes, int Dia)
        {
            int CodServiciodiscre = ObjDiscre.Duplicar(false, true, false);
            ServicioDiscrecional ObjDuplicado = new ConsultaServicioDiscrecional().CargarFicha(CodServiciodiscre, ObjDiscre.SERIE_FACT);
            ObjDuplicado.FECHA_SALIDA = new DateTime(Ano, Mes, Dia);
            TimeSpan Diferencia = ObjDiscre.FECHA_LLEGADA - ObjDiscre.FECHA_SALIDA;
            ObjDuplicado.FECHA_LLEGADA = ObjDuplicado.FECHA_SALIDA.Add(Diferencia);

            ObjDuplicado.TAG = ObjDiscre.TAG;
            ObjDuplicado.Update();
        }       
        void EliminarServicioDiscrecional(int Mes, int Dia)
        {
            int CodServDiscre = identificadores[Mes - 1, Dia - 1];

            // Loads the service recorded for that cell in the active billing series.
            ServicioDiscrecional ObjEliminar = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, Globals.SerieFact_Activa);
            
            // A service with an invoice code, a positive budget number or a positive file number
            // is only collected for the report shown at the end. All others are deleted.
            if (ObjEliminar.COD_FACTURA != string.Empty || ObjEliminar.COD_PRESUPUESTO > 0 || ObjEliminar.COD_EXPEDIENTE > 0)
            {
                ServiciosQueNoSePuedenEliminar.Add(ObjEliminar);
            }
            else
            {
                ObjEliminar.SERIE_FACT = Globals.SerieFact_Activa;
                ObjEliminar.COD_SERV_DISCRE = CodServDiscre;               
                ObjEliminar.Delete();
            }
        }

        /// <summary>
        /// While a run is in progress this only requests cancellation. The worker notices at its
        /// next slot, and the form stays open.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy == true)
            {
                bw.CancelAsync();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Marks or unmarks every date of Ano that falls on the given weekday. Only "N" and "D"
        /// cells change, so existing services and deletion marks are left alone. Unmarking reverts
        /// every "D" cell on that weekday, whatever set it.
        /// </summary>
        void MarcarTodosLosDias(bool Marcar, DayOfWeek Dia)
        {
            DateTime Primero = new DateTime(Ano, 1, 1);
            DateTime Ultimo = new DateTime(Ano, 12, 31);

            for (DateTime i = Primero; i <= Ultimo; i = i.AddDays(1))
            {
                if (i.DayOfWeek == Dia)
                {
                    if (Marcar && array[i.Month - 1, i.Day - 1] == "N")
                    {
                        array[i.Month - 1, i.Day - 1] = "D";
                        var LblControl = Controls.Find(i.Month.ToString() + "_" + i.Day.ToString(), true).FirstOrDefault() as LabelControl;
                        LblControl.BackColor = LblColorDuplicar.BackColor;
                        LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
                    }
                    else if (!Marcar && array[i.Month - 1, i.Day - 1] == "D")
                    {
                        array[i.Month - 1, i.Day - 1] = "N";
                        var LblControl = Controls.Find(i.Month.ToString() + "_" + i.Day.ToString(), true).FirstOrDefault() as LabelControl;
                        if (Convert.ToString(LblControl.Tag) == "CAL_FINDE") LblControl.BackColor = Color.CornflowerBlue;
                        else LblControl.BackColor = Color.White;
                        LblControl.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void ChkLunes_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkLunes.Checked, DayOfWeek.Monday);
        }

        private void ChkMartes_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkMartes.Checked, DayOfWeek.Tuesday);
        }

        private void ChkMiercoles_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkMiercoles.Checked, DayOfWeek.Wednesday);
        }

        private void ChkJueves_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkJueves.Checked, DayOfWeek.Thursday);
        }

        private void ChkViernes_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkViernes.Checked, DayOfWeek.Friday);
        }

        private void ChkSabado_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkSabado.Checked, DayOfWeek.Saturday);
        }

        private void ChkDomingo_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodosLosDias(ChkDomingo.Checked, DayOfWeek.Sunday);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Moves back one year. This is abandoned if the user declines to lose unsaved edits.
            if (!ComprobarCambios()) return;

            Ano--;
            LoadDatos();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Moves forward one year, with the same check as the previous-year button.
            if (!ComprobarCambios()) return;

            Ano++;
            LoadDatos();
        }

        /// <summary>
        /// Returns true when there are no edits or when the user confirms discarding them. Scanning
        /// stops at the first cell that differs.
        /// </summary>
        bool ComprobarCambios()
        {
            bool HayCambios = false;

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 31; j++)
                {
                    if (array[i, j] != arrayCambios[i, j])
                    {
                        HayCambios = true;
                        break;
                    }
                }
                if (HayCambios)
                {
                    break;
                }
            }

            if (HayCambios)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MHayCambiosSinGuardarDeseaContinuar"))
                {
                    return true;
                }
                else return false;
            }
            return true;
        }

        /// <summary>
        /// True as soon as any cell is "D" or "E". Accepting uses this to decide between closing
        /// and running the worker.
        /// </summary>
        bool AlgunoSeleccionado()
        {
            bool SeHaSeleccionado = false;
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 31; j++)
                {
                    if (array[i, j] == "D" || array[i, j] == "E")
                    {        
                        SeHaSeleccionado = true;
                        break;
                    }
                }

                if (SeHaSeleccionado)
                {
                    break;
                }
            }

            return SeHaSeleccionado;
        }

        private void Frm_Discre_DuplicarCalendario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close when the user declines to discard edits. After a finished run,
            // LoadDatos has reset the snapshot, so closing does not prompt.
            if (!ComprobarCambios()) e.Cancel = true;
        }

        private void ChkEnero_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkEnero.Checked, 1);
        }

        private void ChkFebrero_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkFebrero.Checked, 2);
        }

        private void ChkMarzo_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkMarzo.Checked, 3);
        }

        private void ChkAbril_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkAbril.Checked, 4);
        }

        private void ChkMayo_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkMayo.Checked, 5);
        }

        private void ChkJunio_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkJunio.Checked, 6);
        }

        private void ChkJulio_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkJulio.Checked, 7);
        }

        private void ChkAgosto_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkAgosto.Checked, 8);
        }

        private void ChkSeptiembre_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkSeptiembre.Checked, 9);
        }

        private void ChkOctubre_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkOctubre.Checked, 10);
        }

        private void ChkNoviembre_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkNoviembre.Checked, 11);
        }

        private void ChkDiciembre_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodoElMes(ChkDiciembre.Checked, 12);
        }

        /// <summary>
        /// Unlike the weekday version, this overrides any "N" or "D" cell. Checking a month
        /// re-marks days a weekday box had cleared, and unchecking a month clears "D" marks even if
        /// a weekday box set them. "X" and "E" cells are never touched.
        /// </summary>
        void MarcarTodoElMes(bool Marcar, int Mes)
        {
            DateTime Primero = new DateTime(Ano, Mes, 1);
            DateTime Ultimo = new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes));

            for (DateTime i = Primero; i <= Ultimo; i = i.AddDays(1))
            {
                string Valor = array[i.Month - 1, i.Day - 1];
                if (Marcar && Valor != "X" && Valor != "E")
                {
                    array[i.Month - 1, i.Day - 1] = "D";
                    var LblControl = Controls.Find(i.Month.ToString() + "_" + i.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    LblControl.BackColor = LblColorDuplicar.BackColor;
                    LblControl.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(LblControl.BackColor);
                }
                else if (!Marcar && Valor != "X" && Valor != "E")
                {
                    array[i.Month - 1, i.Day - 1] = "N";
                    var LblControl = Controls.Find(i.Month.ToString() + "_" + i.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    if (Convert.ToString(LblControl.Tag) == "CAL_FINDE") LblControl.BackColor = Color.CornflowerBlue;
                    else LblControl.BackColor = Color.White;
                    LblControl.ForeColor = Color.Black;
                }
            }
        }
    }
}
