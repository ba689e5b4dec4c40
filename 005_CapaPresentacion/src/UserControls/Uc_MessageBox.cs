using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.UserControls
{
    /// <summary>
    /// Caja de mensajes del programa. Alert y Confirm reciben etiquetas (tTitulo, MMensaje) y las
    /// traducen con Utilidades.Traducir; las variantes MensajeNoTag traducen sólo el título y
    /// muestran el mensaje tal cual.
    /// </summary>
    public class Uc_MessageBox : XtraForm
    {
        public enum Tipo
        {
            Error,
            Info,
            Warning
        }

        /// <summary>
        /// Preguntas respondidas con "Recuérdame" en esta sesión: formulario + mensaje, respuesta.
        /// </summary>
        private static readonly Dictionary<string, bool> _Recordados = new Dictionary<string, bool>();

        private readonly CheckEdit ChkRecuerdame;

        private Uc_MessageBox(string titulo, string mensaje, MessageBoxIcon icono, bool pregunta, bool recuerdame)
        {
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            TableLayoutPanel tabla = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12), Dock = DockStyle.Fill };
            PictureBox imagen = new PictureBox { Size = new Size(32, 32), Image = Icono(icono), SizeMode = PictureBoxSizeMode.CenterImage };
            Label texto = new Label { Name = "LblMensaje", AutoSize = true, MaximumSize = new Size(520, 0), Text = mensaje, Margin = new Padding(8, 4, 4, 12) };
            tabla.Controls.Add(imagen, 0, 0);
            tabla.Controls.Add(texto, 1, 0);

            if (recuerdame)
            {
                ChkRecuerdame = new CheckEdit();
                ChkRecuerdame.Properties.Caption = Utilidades.Traducir("tRecuerdame");
                ChkRecuerdame.AutoSize = true;
                tabla.Controls.Add(ChkRecuerdame, 1, 1);
            }

            FlowLayoutPanel botones = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            if (pregunta)
            {
                botones.Controls.Add(Boton("BtNo", Utilidades.Traducir("tNo"), DialogResult.No));
                botones.Controls.Add(Boton("BtSi", Utilidades.Traducir("tSi"), DialogResult.Yes));
                CancelButton = (IButtonControl)botones.Controls[0];
                AcceptButton = (IButtonControl)botones.Controls[1];
            }
            else
            {
                botones.Controls.Add(Boton("BtAceptar", Utilidades.Traducir("tAceptar"), DialogResult.OK));
                AcceptButton = CancelButton = (IButtonControl)botones.Controls[0];
            }
            tabla.Controls.Add(botones, 1, recuerdame ? 2 : 1);
            Controls.Add(tabla);
        }

        private static SimpleButton Boton(string nombre, string texto, DialogResult resultado)
        {
            return new SimpleButton { Name = nombre, Text = texto, DialogResult = resultado, Size = new Size(90, 26) };
        }

        private static Image Icono(MessageBoxIcon icono)
        {
            switch (icono)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                default: return SystemIcons.Information.ToBitmap();
            }
        }

        private static MessageBoxIcon Icono(Tipo tipo)
        {
            switch (tipo)
            {
                case Tipo.Error: return MessageBoxIcon.Error;
                case Tipo.Warning: return MessageBoxIcon.Warning;
                default: return MessageBoxIcon.Information;
            }
        }

        private static DialogResult Mostrar(Uc_MessageBox frm)
        {
            using (frm)
            {
                Form activo = Form.ActiveForm;
                return activo != null && !activo.IsDisposed && activo.Visible ? frm.ShowDialog(activo) : frm.ShowDialog();
            }
        }

        private static bool Preguntar(string titulo, string mensaje, MessageBoxIcon icono)
        {
            bool respuesta = Mostrar(new Uc_MessageBox(titulo, mensaje, icono, true, false)) == DialogResult.Yes;
            Globals.UcMessageBoxConfirm = respuesta;
            return respuesta;
        }

        /// <summary>
        /// Muestra un aviso: título y mensaje son etiquetas; el texto adicional va debajo, sin traducir.
        /// </summary>
        public static void Alert(string titulo, string mensaje, Tipo tipo, string adicional = "")
        {
            string texto = Utilidades.Traducir(mensaje);
            if (!string.IsNullOrEmpty(adicional)) texto += Environment.NewLine + adicional;
            Mostrar(new Uc_MessageBox(Utilidades.Traducir(titulo), texto, Icono(tipo), false, false));
        }

        /// <summary>
        /// Aviso con el mensaje ya escrito (no es una etiqueta).
        /// </summary>
        public static void AlertMensajeNoTag(string titulo, string mensaje, Tipo tipo)
        {
            Mostrar(new Uc_MessageBox(Utilidades.Traducir(titulo), mensaje, Icono(tipo), false, false));
        }

        /// <summary>
        /// Pregunta Sí/No; devuelve true si se responde Sí.
        /// </summary>
        public static bool Confirm(string titulo, string mensaje)
        {
            return Preguntar(Utilidades.Traducir(titulo), Utilidades.Traducir(mensaje), MessageBoxIcon.Question);
        }

        public static bool Confirm(string titulo, string mensaje, string adicional)
        {
            string texto = Utilidades.Traducir(mensaje);
            if (!string.IsNullOrEmpty(adicional)) texto += Environment.NewLine + adicional;
            return Preguntar(Utilidades.Traducir(titulo), texto, MessageBoxIcon.Question);
        }

        public static bool Confirm(string titulo, string mensaje, MessageBoxIcon icono)
        {
            return Preguntar(Utilidades.Traducir(titulo), Utilidades.Traducir(mensaje), icono);
        }

        public static bool ConfirmWarning(string titulo, string mensaje)
        {
            return Preguntar(Utilidades.Traducir(titulo), Utilidades.Traducir(mensaje), MessageBoxIcon.Warning);
        }

        public static bool ConfirmMensajeNoTag(string titulo, string mensaje)
        {
            return Preguntar(Utilidades.Traducir(titulo), mensaje, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Pregunta con la casilla "Recuérdame": marcada, la respuesta se guarda para ese formulario
        /// y mensaje y no se vuelve a preguntar en la sesión.
        /// </summary>
        public static bool ConfirmRecuerdame(string titulo, string mensaje, Form formulario)
        {
            string clave = (formulario == null ? string.Empty : formulario.Name) + "|" + mensaje;
            if (_Recordados.TryGetValue(clave, out bool recordada)) return recordada;

            Uc_MessageBox frm = new Uc_MessageBox(Utilidades.Traducir(titulo), Utilidades.Traducir(mensaje), MessageBoxIcon.Question, true, true);
            bool marcado = false;
            frm.FormClosed += (s, e) => marcado = frm.ChkRecuerdame.Checked;
            bool respuesta = Mostrar(frm) == DialogResult.Yes;
            if (marcado) _Recordados[clave] = respuesta;
            Globals.UcMessageBoxConfirm = respuesta;
            return respuesta;
        }
    }
}
