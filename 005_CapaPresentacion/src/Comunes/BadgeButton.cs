/*
 * Paints a notification badge, a filled red circle with a white exclamation mark, over the top
 * right corner after the normal button drawing.
 */
using DevExpress.Pdf.Native;
using DevExpress.XtraEditors;
using Google.Apis.Logging;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public class BadgeButton : SimpleButton
    {
        private Color ColorNotificacion = Color.DarkRed;
        private Color ColorTexto = Color.White;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen p = new Pen(ColorNotificacion, 3))
            {
                // A clip at X 0 with width 120 puts the 10 pixel badge at X 110, Y 0.
                var x = new Rectangle(e.ClipRectangle.X + e.ClipRectangle.Width - 10, 0, 10, 10);
                e.Graphics.DrawEllipse(p, x);
                e.Graphics.FillEllipse(new SolidBrush(ColorNotificacion), x);

                e.Graphics.DrawString("!", Control.DefaultFont, new SolidBrush(ColorTexto), x.X, x.Y);
            }
        }
    }
}
