/*
 * Copies one stored charter service onto every ticked weekday between two dates. The constructor
 * loads the original once and builds the whole dialog in code: two date boxes, a label with the
 * service's code and description, and seven day boxes, Monday first, all ticked at the start. On
 * accept, both dates are checked and the user confirms. Each matching day then gets a fresh
 * duplicate of the original, which is read back by its new code and moved to that day, keeping the
 * original's span and tag. A duplicate that returns no code is skipped without a message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Copies one charter service to every chosen weekday of a period, the way the calendar copy
    /// does for single days: each copy keeps the original's length and tag, with its allowances.
    /// </summary>
    public class Frm_Discre_DuplicarMasivo : XtraForm
    {
        /// <summary>
        /// Loaded once in the constructor. Every copy is duplicated from this same instance and
        /// takes its span and tag from it.
        /// </summary>
        private readonly ServicioDiscrecional Original;
        private DateEdit TxtFechaIni, TxtFechaFin;
        /// <summary>
        /// One box per weekday, from index 0 for Monday to index 6 for Sunday, in the same order as
        /// the labels built in the constructor.
        /// </summary>
        private readonly CheckEdit[] Dias = new CheckEdit[7];

        public Frm_Discre_DuplicarMasivo(int CodServDiscre, string SerieFact)
        {
            Original = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);

            TxtFechaIni = new DateEdit { Name = "TxtFechaIni", Location = new Point(90, 12), Size = new Size(110, 20) };
            TxtFechaFin = new DateEdit { Name = "TxtFechaFin", Location = new Point(290, 12), Size = new Size(110, 20) };
            Controls.AddRange(new Control[] {
                new LabelControl { Text = Utilidades.Traducir("tServicio") + ": " + Original.COD_SERV_DISCRE + " - " + Original.DESCRIPCION, Location = new Point(12, 44) },
                new LabelControl { Text = "tFechaInicio", Tag = "tFechaInicio", Location = new Point(12, 15) },
                new LabelControl { Text = "tFechaFin", Tag = "tFechaFin", Location = new Point(215, 15) },
                TxtFechaIni, TxtFechaFin });
            string[] etiquetas = { "tLunes", "tMartes", "tMiercoles", "tJueves", "tViernes", "tSabado", "tDomingo" };
            for (int i = 0; i < 7; i++)
            {
                Dias[i] = new CheckEdit { Location = new Point(12 + i * 56, 66), Size = new Size(56, 20), Checked = true };
                // The caption is the first three letters of the translated day name. Math.Min
                // keeps a shorter translation whole, so a two-letter name is shown as it is and
                // Substring never goes past the end.
                Dias[i].Properties.Caption = Utilidades.Traducir(etiquetas[i]).Substring(0, Math.Min(3, Utilidades.Traducir(etiquetas[i]).Length));
                Controls.Add(Dias[i]);
            }
            SimpleButton BtAceptar = new SimpleButton { Text = "tDuplicar", Tag = "tDuplicar", Location = new Point(234, 98), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(320, 98), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { BtAceptar, BtCancelar });
            Text = "tDuplicar";
            Tag = "tDuplicar";
            ClientSize = new Size(412, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Both dates are required. When one is missing, the validator reports it and nothing
            // is copied.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtFechaIni.Name, TxtFechaFin.Name })) return;
            if (TxtFechaFin.DateTime.Date < TxtFechaIni.DateTime.Date)
            {
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (!Uc_MessageBox.Confirm("tAtencion", "MDeseaContinuar")) return;

            Utilidades.MostrarWaitingForm();
            // The span is worked out once from the original. With departure on the 3rd and return
            // on the 5th, the span is two days, so a copy placed on the 10th returns on the 12th.
            TimeSpan duracion = Original.FECHA_LLEGADA - Original.FECHA_SALIDA;
            // Both ends are inclusive and only the date part counts. A range from one Wednesday to
            // the next Tuesday visits seven days, one for each box.
            for (DateTime dia = TxtFechaIni.DateTime.Date; dia <= TxtFechaFin.DateTime.Date; dia = dia.AddDays(1))
            {
                // Monday is box 0 and Sunday box 6.
                if (!Dias[((int)dia.DayOfWeek + 6) % 7].Checked) continue;
                // The result is the code of the new record. Zero or less means no copy was made,
                // so that day is skipped.
                int codCopia = Original.Duplicar(false, true, false);
                if (codCopia <= 0) continue;
                // The copy is read back by its new code and the original's series, then moved to
                // the day and stored.
                ServicioDiscrecional copia = new ConsultaServicioDiscrecional().CargarFicha(codCopia, Original.SERIE_FACT);
                copia.FECHA_SALIDA = dia;
                copia.FECHA_LLEGADA = dia.Add(duracion);
                copia.TAG = Original.TAG;
                copia.Update();
            }
            Utilidades.CerrarWaitingForm();
            Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            Close();
        }
    }
}
