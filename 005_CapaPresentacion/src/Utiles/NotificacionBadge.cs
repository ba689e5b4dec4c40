using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Globo rojo con un número (avisos pendientes) sobre la esquina superior derecha de un botón.
    /// </summary>
    public static class NotificacionBadge
    {
        private const string NOMBRE = "NotificacionBadge";

        /// <summary>
        /// Pone el globo con el texto dado sobre el control (o cambia el texto del que ya tiene).
        /// </summary>
        public static void AddNotificacionBadge(Control control, string texto)
        {
            Label badge = control.Controls.OfType<Label>().FirstOrDefault(l => l.Name == NOMBRE);
            if (badge == null)
            {
                badge = new Label
                {
                    Name = NOMBRE,
                    AutoSize = false,
                    BackColor = Color.DarkRed,
                    ForeColor = Color.White,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font(Control.DefaultFont.FontFamily, 7f, FontStyle.Bold),
                    Anchor = AnchorStyles.Top | AnchorStyles.Right
                };
                control.Controls.Add(badge);
            }
            badge.Text = texto;
            int ancho = TextRenderer.MeasureText(texto, badge.Font).Width + 4;
            badge.Size = new Size(System.Math.Max(16, ancho), 16);
            badge.Location = new Point(control.ClientSize.Width - badge.Width, 0);
            badge.BringToFront();
        }

        public static void RemoveNotificacionBadge(Control control)
        {
            Label badge = control.Controls.OfType<Label>().FirstOrDefault(l => l.Name == NOMBRE);
            if (badge == null) return;
            control.Controls.Remove(badge);
            badge.Dispose();
        }
    }
}
