/*
 * Pairs a DevExpress progress bar with a label docked to its right that shows progress as a
 * percentage or as a count. Setting MinValue or MaxValue copies the limit to the bar, and setting
 * Value moves the bar and rewrites the label, so the display flags and MaxValue should be set
 * before Value.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.UserControls
{
    public partial class Uc_LabelProgressBar : UserControl
    {
        public Uc_LabelProgressBar()
        {
            InitializeComponent();
        }

        #region Variables y constantes
        private Int32 _value;
        private Int32 minValue;
        private Int32 maxValue;
        #endregion

        #region Atributos públicos

        public Int32 MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                Barra.Properties.Minimum = minValue;
            }

        }

        public Int32 MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                Barra.Properties.Maximum = maxValue;
            }
        }

        public Int32 Value
        {
            get { return _value; }
            set
            {
                // The label is refreshed only from here, so changing MaxValue or the display flags
                // shows nothing until Value is set again.
                _value = value;
                Barra.EditValue = _value;
                ActualizarLabelProgreso();
            }
        }

        public Boolean MostrarProgresoComoProcentaje { get; set; } = false;

        public Boolean MostrarProgreso { get; set; } = true;

        ///<summary>Actualizar el progreso</summary>
        private void ActualizarLabelProgreso()
        {
            try
            {
                if (MostrarProgresoComoProcentaje)
                {
                    // Integer division truncates: Value 25 with MaxValue 200 gives 2500 / 200 =
                    // 12, shown as "12 %"; MaxValue 0 throws and lands in the catch.
                    LblProgreso.Text = String.Format("{0} %", Convert.ToInt32((Value * 100) / MaxValue));
                }
                else
                {
                    // Value is shown one-based: Value 0 with MaxValue 10 reads "1 / 10".
                    LblProgreso.Text = String.Format("{0} / {1}", Value + 1, MaxValue);
                }

                LblProgreso.Visible = MostrarProgreso;
            }
            catch (Exception)
            {
                // On any exception the label falls back to a zero reading in the current display
                // mode.
                if (MostrarProgresoComoProcentaje)
                {
                    LblProgreso.Text = "0 %";
                }
                else
                {
                    LblProgreso.Text = "0 / 0";
                }

                LblProgreso.Visible = MostrarProgreso;
            }
        }

        #endregion
    }
}
