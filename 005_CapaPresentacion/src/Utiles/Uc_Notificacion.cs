/*
 * Shows a DevExpress alert popup over a parent form, using a title and text fixed at construction.
 * The setter methods change the delay, showing effect and speed of the AlertControl, and Mostrar
 * then displays the alert. When Centrado is true, the BeforeFormShow handler moves each alert to
 * the bottom centre of the parent form. AttachementInfo is a separate read-only holder for a
 * stream, a MIME type and a content id.
 */
using DevExpress.XtraBars.Alerter;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    public class AttachementInfo
    {
        private Stream stream;
        private string mimeType;
        private string contentId;

        public AttachementInfo(Stream stream, string mimeType, string contentId)
        {
            this.stream = stream;
            this.mimeType = mimeType;
            this.contentId = contentId;
        }

        public Stream Stream
        {
            get { return stream; }
        }
        public string MimeType
        {
            get { return mimeType; }
        }
        public string ContentId
        {
            get { return contentId; }
        }
    }
    public class Uc_Notificacion : System.Windows.Forms.UserControl
    {

        AlertControl ac;

        string Titulo = string.Empty;
        string Texto = string.Empty;
        Form FormularioPadre = null;

        public bool Centrado = true;

        private IContainer components = null;

        /// <summary>
        /// Defaults are a 5-second delay, a horizontal move effect and fast speed. The parent form
        /// is both the alert's owner and the reference for centring, which reads its location and
        /// size.
        /// </summary>
        public Uc_Notificacion(Form FormularioPadre, string Titulo, string Texto)
        {
            InitializeComponent();
            ac = new AlertControl();
            ac.AutoFormDelay = 5000;
            ac.FormShowingEffect = AlertFormShowingEffect.MoveHorizontal;
            ac.FormDisplaySpeed = AlertFormDisplaySpeed.Fast;
            ac.BeforeFormShow += new AlertFormEventHandler(ac_BeforeFormShow);

            this.FormularioPadre = FormularioPadre;
            this.Titulo = Titulo;
            this.Texto = Texto;
        }

        void ac_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            if (Centrado)
            {
                e.AlertForm.OpacityLevel = 1.0;
                // Example: a parent at X=100 and width 800, with an alert 300 wide, gives X = 100
                // + 400 - 150 = 350. The Y value puts the alert's bottom edge on the parent's
                // bottom edge.
                e.Location = new Point(FormularioPadre.Location.X + FormularioPadre.Width / 2 - e.AlertForm.Width / 2, FormularioPadre.Location.Y + FormularioPadre.Height - e.AlertForm.Height);
            }
        }

        public void SegundosDelay(int Segundos)
        {
            // AutoFormDelay is in milliseconds, so 3 seconds becomes 3000.
            ac.AutoFormDelay = Segundos * 1000;
        }

        public void Efecto(AlertFormShowingEffect Efecto)
        {
            ac.FormShowingEffect = Efecto;
        }

        public void Velocidad(AlertFormDisplaySpeed Velocidad)
        {
            ac.FormDisplaySpeed = Velocidad;
        }

        public void Mostrar()
        {
            AlertInfo info = new AlertInfo(Titulo, Texto);
            // Each call builds a new AlertInfo, so every call shows another alert with the current
            // delay, effect and speed settings.
            ac.Show(FormularioPadre, info);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }

}
