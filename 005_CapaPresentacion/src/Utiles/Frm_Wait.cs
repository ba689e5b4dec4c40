using DevExpress.XtraWaitForm;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion
{
    /// <summary>
    /// Formulario de espera ("Cargando... Por favor espere") que muestran los SplashScreenManager
    /// de las pantallas y Utilidades.MostrarWaitingForm.
    /// </summary>
    public class Frm_Wait : WaitForm
    {
        private readonly ProgressPanel progressPanel1;

        public Frm_Wait()
        {
            progressPanel1 = new ProgressPanel { Dock = DockStyle.Fill, Caption = Utiles.Utilidades.Traducir("tCargando"), Description = Utiles.Utilidades.Traducir("tPorFavorEspere") };
            Controls.Add(progressPanel1);
            ClientSize = new Size(260, 70);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
