/*
 * Shows one year of an expediente's calendar as a grid of day labels. The user marks days on which
 * to create copies of the expediente, or marks existing expedientes that share its TAG for
 * deletion, and a BackgroundWorker then applies those marks. LoadDatos rebuilds the grid for the
 * year in Ano, and ResetArray fills the shared array and identificadores grids from the database
 * and snapshots them into arrayCambios. Day clicks and the weekday and month check boxes only edit
 * array and recolor labels. BtAceptar starts bw_DoWork, which reads array cell by cell and
 * duplicates or deletes. On completion the form lists skipped deletions and reloads; changing year
 * or closing asks for confirmation while array differs from its snapshot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional {

    public partial class Frm_DiscrecionalExpediente_DuplicarCalendario : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Source expediente: every duplicate is made from it, and its TAG selects which other
        /// expedientes appear on the calendar.
        /// </summary>
        private ServicioDiscrecionalExpediente ObjExpediente = null;
        /// <summary>
        /// Services of the source expediente sorted by FECHA_SALIDA ascending, so row 0 is the
        /// earliest departure; it decides the initial year and the source's own calendar cell.
        /// </summary>
        private DataTable DtServiciosExpediente;
        private Int32 Ano;
        /// <summary>
        /// One operation code per [month-1, day-1] cell: "N" nothing, "D" duplicate onto that day,
        /// "X" an expediente already departs that day, "E" delete that existing expediente. Slots
        /// for dates that do not exist, such as [1, 30] for 31 February, stay "N" because nothing
        /// ever marks them.
        /// </summary>
        private string[,] array;
        /// <summary>
        /// Copy of array taken at the end of ResetArray; ComprobarCambios compares against it to
        /// detect unsaved marks.
        /// </summary>
        private string[,] arrayCambios;
        /// <summary>
        /// Expediente code for each "X" cell, read by EliminarExpediente when that cell is turned
        /// into "E"; cells that were never "X" keep 0.
        /// </summary>
        private int[,] identificadores;
        /// <summary>
        /// Created here as well as in BtAceptar_Click so the IsBusy checks in the click and
        /// check-box handlers have an object to query before the first run.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Filled on the worker thread by EliminarExpediente with expedientes it refused to delete,
        /// shown after the run and cleared by ResetArray.
        /// </summary>
        private List<ServicioDiscrecionalExpediente> ServiciosQueNoSePuedenEliminar;

        public Frm_DiscrecionalExpediente_DuplicarCalendario(ServicioDiscrecionalExpediente ObjExpediente) {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.BloquearTxt(TxtReferencia);

            this.ObjExpediente = ObjExpediente;
            TxtDescripcion.Text = this.ObjExpediente.DESCRIPCION;
            TxtReferencia.Text = this.ObjExpediente.REFERENCIA;

            // The services are re-sorted through a DataView, so the ordering does not depend on
            // how the query returns them.
            DtServiciosExpediente = new ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(this.ObjExpediente.COD_EXPEDIENTE);
            DataView DvSort = new DataView(DtServiciosExpediente);
            DvSort.Sort = "FECHA_SALIDA ASC";
            DtServiciosExpediente = DvSort.ToTable();

            // With no services the calendar opens on the current year; otherwise it opens on the
            // year of the earliest departure.
            Ano = DateTime.Today.Year;
            if (DtServiciosExpediente.Rows.Count > 0) {
                Ano = Convert.ToDateTime(DtServiciosExpediente.Rows[0]["FECHA_SALIDA"]).Year;
            }

            bw = new BackgroundWorker();
            ServiciosQueNoSePuedenEliminar = new List<ServicioDiscrecionalExpediente>();
        }
        private void Frm_DiscrecionalExpediente_DuplicarCalendario_Load(object sender, EventArgs e) {
            LoadDatos();
        }

        /// <summary>
        /// Order matters: the day labels must exist before ResetArray, because ResetArray looks
        /// them up by name to color existing expedientes.
        /// </summary>
        private void LoadDatos() {
            LblAno.Text = Ano.ToString();
            BorrarLabelsCalendario();
            CargarCalendario();
            ResetArray();

            // Hiding this transparent panel lets clicks reach the day labels it covers.
            PnlEvitarDobleClick.Visible = false;
        }

        /// <summary>
        /// Removes every day cell, tagged "CAL" or "CAL_FINDE", before a year is redrawn. The
        /// matches are collected first because removing from Controls while enumerating it would
        /// throw.
        /// </summary>
        private void BorrarLabelsCalendario() {
            ArrayList LabelsParaBorrar = new ArrayList();
            foreach (Control c in Controls) {
                if (c.GetType() == typeof(LabelControl) && c.Tag != null) {
                    string Etiqueta = c.Tag.ToString();
                    if (Etiqueta.StartsWith("CAL")) {
                        LabelsParaBorrar.Add(c);
                    }
                }
            }
            foreach (Control c in LabelsParaBorrar) {
                Controls.Remove(c);
            }
        }

        /// <summary>
        /// Draws two rows of day numbers 1 to 31, above and below the grid, then one row per month
        /// starting at y=125, each cell 21 pixels apart. For example, 5 March is named "3_5" and
        /// placed at x=98+4*21=182, y=125+2*21=167. Cells are 22 pixels wide, so neighbouring
        /// borders overlap by one pixel.
        /// </summary>
        private void CargarCalendario() {
            System.Globalization.CultureInfo ci = Datos.Cultura;

            LabelControl l;
            DateTime f;
            int x = 98;
            int y = 103;
            int tamano = 22;

            for (int i = 0; i < 31; i++) {
                l = new LabelControl();
                l.AutoSizeMode = LabelAutoSizeMode.None;
                l.Location = new System.Drawing.Point(x, y);
                l.Size = new System.Drawing.Size(tamano, tamano);
                l.Text = (i + 1).ToString();
                l.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                l.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                Controls.Add(l);
                x += 21;
            }

            x = 98;
            y = 378;
            for (int i = 0; i < 31; i++) {
                l = new LabelControl();
                l.AutoSizeMode = LabelAutoSizeMode.None;
                l.Location = new System.Drawing.Point(x, y);
                l.Size = new System.Drawing.Size(tamano, tamano);
                l.Text = (i + 1).ToString();
                l.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                l.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                Controls.Add(l);
                x += 21;
            }

            y = 125;
            x = 98;
            for (int m = 0; m < 12; m++) {
                // Only real dates get a cell, so 29 February appears only in leap years.
                int numDias = DateTime.DaysInMonth(Ano, m + 1);
                for (int d = 0; d < numDias; d++) {
                    l = new LabelControl();
                    f = new DateTime(Ano, m + 1, d + 1);
                    // The "month_day" name is the key that lbl_Click, ResetArray and the marking
                    // methods use to get back to both the array slot and the label.
                    l.Name = (m + 1).ToString() + "_" + (d + 1).ToString();
                    l.AutoSizeMode = LabelAutoSizeMode.None;
                    l.Location = new System.Drawing.Point(x, y);
                    l.Size = new System.Drawing.Size(tamano, tamano);
                    l.Text = DiaDeLaSemana(f.DayOfWeek.ToString());
                    l.Tag = "CAL";
                    // Weekend cells get their own tag so that unmarking can restore their blue
                    // background instead of white.
                    if (f.DayOfWeek.ToString() == "Saturday" || f.DayOfWeek.ToString() == "Sunday") {
                        l.BackColor = System.Drawing.Color.CornflowerBlue;
                        l.Tag = "CAL_FINDE";
                    }
                    l.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    l.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    l.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    Controls.Add(l);
                    l.Click += lbl_Click;
                    x += 21;
                }
                x = 98;
                y += 21;
            }
        }
        /// <summary>
        /// Toggles one cell in pairs: "N" and "D" switch with each other, as do "X" and "E". A free
        /// day can never become a deletion, and an existing expedient's day can never become a
        /// duplicate. Ignored while a run is active.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e) {
            if (bw.IsBusy) return;
            LabelControl l = (LabelControl)sender;
            string[] Coordenadas = l.Name.Split(new char[] { '_' });
            int Mes = Convert.ToInt32(Coordenadas[0]);
            int Dia = Convert.ToInt32(Coordenadas[1]);

            if (array[Mes - 1, Dia - 1] == "N") {
                array[Mes - 1, Dia - 1] = "D";
                l.BackColor = LblColorDuplicar.BackColor;
                l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
            } else if (array[Mes - 1, Dia - 1] == "D") {
                array[Mes - 1, Dia - 1] = "N";
                if (Convert.ToString(l.Tag) == "CAL_FINDE")
                    l.BackColor = System.Drawing.Color.CornflowerBlue;
                else
                    l.BackColor = System.Drawing.Color.White;
                l.ForeColor = System.Drawing.Color.Black;
            } else if (array[Mes - 1, Dia - 1] == "X") {
                array[Mes - 1, Dia - 1] = "E";
                l.BackColor = LblColorEliminar.BackColor;
                l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
            } else if (array[Mes - 1, Dia - 1] == "E") {
                array[Mes - 1, Dia - 1] = "X";
                l.BackColor = LblExistente.BackColor;
                l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
            }
        }
        /// <summary>
        /// Maps the English DayOfWeek name to the translated one-letter caption shown in each cell;
        /// any other string yields null.
        /// </summary>
        private string DiaDeLaSemana(string DayOfWeek) {
            switch (DayOfWeek) {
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
            }
            return null;
        }
        /// <summary>
        /// Rebuilds both grids for the year in Ano. The arrays are always 12 by 31 regardless of
        /// month length.
        /// </summary>
        private void ResetArray() {
            array = new string[12, 31];
            identificadores = new int[12, 31];

            for (int m = 0; m < 12; m++) {
                for (int d = 0; d < 31; d++) {
                    array[m, d] = "N";
                }
            }

            // With an empty TAG, no other expedientes are looked up and only the source's own day
            // can be "X".
            if (ObjExpediente.TAG != string.Empty) {
                DataTable DtExpedientes = new ConsultaServicioDiscrecionalExpediente().ConsultaExpedientesConMismoTag(Ano, ObjExpediente.TAG);
                foreach (DataRow dr in DtExpedientes.Rows) {
                    if (dr["FECHA_SALIDA_PRIMER_SERVICIO"] != DBNull.Value) {
                        Int32? CodExpediente = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
                        DateTime FechaSalida = Convert.ToDateTime(dr["FECHA_SALIDA_PRIMER_SERVICIO"]);

                        // If two expedientes depart on the same day, the row read last overwrites
                        // the cell's identifier.
                        array[FechaSalida.Month - 1, FechaSalida.Day - 1] = "X";
                        identificadores[FechaSalida.Month - 1, FechaSalida.Day - 1] = (int)CodExpediente;
                        LabelControl l = Controls.Find(FechaSalida.Month.ToString() + "_" + FechaSalida.Day.ToString(), true).FirstOrDefault() as LabelControl;
                        l.BackColor = LblExistente.BackColor;
                        l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
                    }
                }
            }

            // Runs after the TAG lookup, so the source expediente's own code wins its cell.
            // Marking that cell "E" therefore targets the source expediente itself.
            if (DtServiciosExpediente.Rows.Count > 0) {
                DataRow dr = DtServiciosExpediente.Rows[0];

                Int32? CodExpediente = ObjExpediente.COD_EXPEDIENTE;
                DateTime FechaSalida = Convert.ToDateTime(dr["FECHA_SALIDA"]);

                // The earliest departure is only shown when browsing its own year.
                if (Ano == FechaSalida.Year) {
                    array[FechaSalida.Month - 1, FechaSalida.Day - 1] = "X";
                    identificadores[FechaSalida.Month - 1, FechaSalida.Day - 1] = (int)CodExpediente;
                    LabelControl l = Controls.Find(FechaSalida.Month.ToString() + "_" + FechaSalida.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    l.BackColor = LblExistente.BackColor;
                    l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
                }
            }

            ServiciosQueNoSePuedenEliminar.Clear();

            // The snapshot is taken before the check boxes are cleared. Clearing them fires their
            // handlers with Marcar false, which only revert "D" cells, and none exist yet, so
            // array still equals the snapshot.
            arrayCambios = (string[,])array.Clone();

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
        /// With no "D" or "E" cell the form just closes. In that state array equals arrayCambios,
        /// because only a "D" or "E" cell can differ from the snapshot, so FormClosing asks
        /// nothing.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e) {
            if (!AlgunoSeleccionado()) { Close(); return; }
            if (!Utilidades.ValidarCaptcha()) return;

            LblPorcentaje.Text = "0 %";
            LblPorcentaje.Visible = true;
            ProgressBar.Value = 0;
            ProgressBar.Visible = true;

            // A new worker is made for each run so the handlers are attached once to a fresh
            // object rather than again to the old one.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the UI thread after the worker ends, whether it succeeded, was cancelled or
        /// threw. Both bars are hidden either way.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Cancelled || e.Error != null) {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            } else {
                ProgressBar.Value = 100;
                LblPorcentaje.Text = "100 %";
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }
            LblPorcentaje.Visible = false;
            ProgressBar.Visible = false;

            if (ServiciosQueNoSePuedenEliminar.Count > 0) {
                Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar FormServiciosAAvisar = new Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar(ServiciosQueNoSePuedenEliminar);
                FormServiciosAAvisar.ShowDialog();
            }

            // Reloading from the database shows the new and deleted expedientes and resets array
            // and arrayCambios, so closing afterwards asks nothing.
            LoadDatos();
        }
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            ProgressBar.Value = e.ProgressPercentage;
            LblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
        }
        /// <summary>
        /// Runs on the worker thread and reads array and identificadores as they stood when the run
        /// started. The UI marking handlers leave the grids untouched while a run is active.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e) {
            //Si estoy duplicando un expediente que no tenia TAG tengo que actualizarlo en ficha
            if (ObjExpediente.TAG == string.Empty) {
                // The source's own code becomes its TAG, giving later TAG lookups in ResetArray a
                // non-empty value to query.
                ObjExpediente.TAG = ObjExpediente.COD_EXPEDIENTE.ToString();
                ObjExpediente.Update();
            }

            // Every slot counts as a step, including empty and non-existent days, so progress
            // grows evenly. For example, after January (31 steps) it reports 31*100/372=8, and the
            // final step reports 100.
            int NumeroOperaciones = 372; // 31 * 12 = 372
            int PasoActual = 0;

            for (int m = 0; m < 12; m++) {
                for (int d = 0; d < 31; d++) {
                    // Once e.Cancel is set it stays set. Each remaining inner loop breaks on its
                    // first pass, so no later cell is processed, and RunWorkerCompleted sees
                    // Cancelled.
                    if (bw.CancellationPending)
                        e.Cancel = true;

                    if (e.Cancel)
                        break;

                    string Operacion = array[m, d];
                    if (Operacion == "D") {
                        // Cells are processed month by month and day by day, so copies are created
                        // in date order; each copy starts from the same source object.
                        DuplicarExpediente(m + 1, d + 1);
                    } else if (Operacion == "E") {
                        EliminarExpediente(m + 1, d + 1);
                    }
                    PasoActual++;
                    bw.ReportProgress((PasoActual * 100) / NumeroOperaciones);
                }
            }
        }
        /// <summary>
        /// Creates a copy through the source expediente, then moves the copy's services to the
        /// chosen day of the displayed year.
        /// </summary>
        private void DuplicarExpediente(int Mes, int Dia) {
            int CodNuevoExpediente = ObjExpediente.Duplicar();
            ObjExpediente.CambiarFechaServiciosDelExpediente(CodNuevoExpediente, new DateTime(Ano, Mes, Dia));
        }
        private void EliminarExpediente(int Mes, int Dia) {
            // The code comes from the grid filled by ResetArray for the year being shown when the
            // run started.
            int CodExpeParaEliminar = identificadores[Mes - 1, Dia - 1];
            ServicioDiscrecionalExpediente ObjExpedientePorEliminar = new ServicioDiscrecionalExpediente();
            ConsultaServicioDiscrecionalExpediente Consultar = new ConsultaServicioDiscrecionalExpediente();

            DataTable DtServiciosEnExpediente = Consultar.ConsultaServiciosEnExpediente(CodExpeParaEliminar);
            //Si alguno de los servicios esta facturado o tiene presupuesto no se eliminan, se avisa al final
            foreach (DataRow dr in DtServiciosEnExpediente.Rows) {
                // The first service with a non-empty invoice or budget code stops the deletion.
                // The expediente is loaded and recorded for the final warning, and nothing of it
                // is deleted.
                if (dr["COD_FACTURA"] != DBNull.Value && Convert.ToString(dr["COD_FACTURA"]).Length > 0) {
                    ObjExpedientePorEliminar = Consultar.CargarFicha(CodExpeParaEliminar);
                    ServiciosQueNoSePuedenEliminar.Add(ObjExpedientePorEliminar);
                    return;
                }
                if (dr["COD_PRESUPUESTO"] != DBNull.Value && Convert.ToString(dr["COD_PRESUPUESTO"]).Length > 0) {
                    ObjExpedientePorEliminar = Consultar.CargarFicha(CodExpeParaEliminar);
                    ServiciosQueNoSePuedenEliminar.Add(ObjExpedientePorEliminar);
                    return;
                }
            }

            // Only reached when no service carries an invoice or budget code, and the object needs
            // nothing but the code to be deleted.
            ObjExpedientePorEliminar.COD_EXPEDIENTE = CodExpeParaEliminar;
            ObjExpedientePorEliminar.Delete(true);
        }

        /// <summary>
        /// Returns true when the caller may go on: either no cell differs from the snapshot, or the
        /// user confirms losing the marks. The scan stops at the first difference.
        /// </summary>
        private bool ComprobarCambios() {
            bool ExistenCambios = false;
            for (int m = 0; m < 12; m++) {
                for (int d = 0; d < 31; d++) {
                    if (array[m, d] != arrayCambios[m, d]) {
                        ExistenCambios = true;
                        break;
                    }
                }
                if (ExistenCambios) break;
            }

            if (ExistenCambios) {
                return (Uc_MessageBox.Confirm("tAtencion", "MHayCambiosSinGuardarDeseaContinuar"));
            } else
                return true;
        }
        /// <summary>
        /// True as soon as any cell is marked to duplicate or delete.
        /// </summary>
        private bool AlgunoSeleccionado() {
            bool Hay = false;
            for (int m = 0; m < 12; m++) {
                for (int d = 0; d < 31; d++) {
                    if (array[m, d] == "D" || array[m, d] == "E") {
                        Hay = true;
                        break;
                    }
                }
                if (Hay) break;
            }
            return Hay;
        }

        /// <summary>
        /// Moves back one year after the unsaved-marks check; LoadDatos redraws the grid and
        /// discards the current marks.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            if (bw.IsBusy) return;
            if (!ComprobarCambios()) return;

            Ano--;
            LoadDatos();
        }
        /// <summary>
        /// Moves forward one year in the same way as simpleButton1_Click.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            if (bw.IsBusy) return;
            if (!ComprobarCambios()) return;

            Ano++;
            LoadDatos();
        }
        /// <summary>
        /// Keeps the form open when the user declines to lose unsaved marks; this also covers
        /// BtAceptar and BtCancelar, which close through Close.
        /// </summary>
        private void Frm_DiscrecionalExpediente_DuplicarCalendario_FormClosing(object sender, FormClosingEventArgs e) {
            if (!ComprobarCambios())
                e.Cancel = true;
        }

        /// <summary>
        /// Walks every date of the year and changes only days that fall on the given weekday.
        /// Checking marks only free "N" days, and unchecking reverts only "D" days, so "X" and "E"
        /// cells and days set by hand to something else are left alone.
        /// </summary>
        private void MarcarTodosLosDias(bool Marcar, DayOfWeek Dia) {
            if (bw.IsBusy) return;
            for (DateTime dt = new DateTime(Ano, 1, 1); dt <= new DateTime(Ano, 12, 31); dt = dt.AddDays(1)) {
                if (dt.DayOfWeek == Dia) {
                    if (Marcar && array[dt.Month - 1, dt.Day - 1] == "N") {
                        array[dt.Month - 1, dt.Day - 1] = "D";
                        LabelControl l = Controls.Find(dt.Month.ToString() + "_" + dt.Day.ToString(), true).FirstOrDefault() as LabelControl;
                        l.BackColor = LblColorDuplicar.BackColor;
                        l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
                    } else if (!Marcar && array[dt.Month - 1, dt.Day - 1] == "D") {
                        array[dt.Month - 1, dt.Day - 1] = "N";
                        LabelControl l = Controls.Find(dt.Month.ToString() + "_" + dt.Day.ToString(), true).FirstOrDefault() as LabelControl;
                        if (Convert.ToString(l.Tag) == "CAL_FINDE")
                            l.BackColor = System.Drawing.Color.CornflowerBlue;
                        else
                            l.BackColor = System.Drawing.Color.White;
                        l.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }
        private void ChkLunes_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkLunes.Checked, DayOfWeek.Monday);
        }
        private void ChkMartes_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkMartes.Checked, DayOfWeek.Tuesday);
        }
        private void ChkMiercoles_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkMiercoles.Checked, DayOfWeek.Wednesday);
        }
        private void ChkJueves_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkJueves.Checked, DayOfWeek.Thursday);
        }
        private void ChkViernes_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkViernes.Checked, DayOfWeek.Friday);
        }
        private void ChkSabado_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkSabado.Checked, DayOfWeek.Saturday);
        }
        private void ChkDomingo_CheckedChanged(object sender, EventArgs e) {
            MarcarTodosLosDias(ChkDomingo.Checked, DayOfWeek.Sunday);
        }

        /// <summary>
        /// Unlike the weekday version, this sets every day of the month that is not "X" or "E" to
        /// "D" when checked, or to "N" when unchecked. A day marked through a weekday box is
        /// therefore cleared when its month box is unchecked.
        /// </summary>
        private void MarcarTodoElMes(bool Marcar, int Mes) {
            if (bw.IsBusy) return;
            DateTime Inicio = new DateTime(Ano, Mes, 1);
            // DaysInMonth keeps the loop on real dates, so February stops at 28 or 29.
            DateTime Fin = new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes));

            for (DateTime dt = Inicio; dt <= Fin; dt = dt.AddDays(1)) {
                string Operacion = array[dt.Month - 1, dt.Day - 1];
                if (Marcar && Operacion != "X" && Operacion != "E") {
                    array[dt.Month - 1, dt.Day - 1] = "D";
                    LabelControl l = Controls.Find(dt.Month.ToString() + "_" + dt.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    l.BackColor = LblColorDuplicar.BackColor;
                    l.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(l.BackColor);
                } else if (!Marcar && Operacion != "X" && Operacion != "E") {
                    array[dt.Month - 1, dt.Day - 1] = "N";
                    LabelControl l = Controls.Find(dt.Month.ToString() + "_" + dt.Day.ToString(), true).FirstOrDefault() as LabelControl;
                    if (Convert.ToString(l.Tag) == "CAL_FINDE")
                        l.BackColor = System.Drawing.Color.CornflowerBlue;
                    else
                        l.BackColor = System.Drawing.Color.White;
                    l.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        private void ChkEnero_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkEnero.Checked, 1);
        }
        private void ChkFebrero_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkFebrero.Checked, 2);
        }
        private void ChkMarzo_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkMarzo.Checked, 3);
        }
        private void ChkAbril_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkAbril.Checked, 4);
        }
        private void ChkMayo_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkMayo.Checked, 5);
        }
        private void ChkJunio_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkJunio.Checked, 6);
        }
        private void ChkJulio_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkJulio.Checked, 7);
        }
        private void ChkAgosto_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkAgosto.Checked, 8);
        }
        private void ChkSeptiembre_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkSeptiembre.Checked, 9);
        }
        private void ChkOctubre_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkOctubre.Checked, 10);
        }
        private void ChkNoviembre_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkNoviembre.Checked, 11);
        }
        private void ChkDiciembre_CheckedChanged(object sender, EventArgs e) {
            MarcarTodoElMes(ChkDiciembre.Checked, 12);
        }

        /// <summary>
        /// While a run is active this only requests cancellation, which the worker picks up at its
        /// next cell; otherwise it closes through the unsaved-marks check.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e) {
            if (bw.IsBusy)
                bw.CancelAsync();
            else
                Close();
        }
    }
}
