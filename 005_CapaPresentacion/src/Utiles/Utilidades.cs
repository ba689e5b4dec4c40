using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Utilidades comunes de las pantallas: traducción de etiquetas, estilo y máscaras de los
    /// campos, columnas de las rejillas, carga de combos, formatos y accesos.
    /// </summary>
    public static partial class Utilidades
    {
        #region Traducción

        /// <summary>
        /// Traduce una etiqueta (tCliente, MErrorAlGuardar...) al idioma de la aplicación.
        /// </summary>
        public static string Traducir(string tag)
        {
            return Traducir(tag, Globals.AppIdiomaDefecto);
        }

        static readonly System.Resources.ResourceManager EtiquetasES = new System.Resources.ResourceManager("Capa_Presentacion.Reports.Etiquetas.ES.Resource", typeof(Utilidades).Assembly);

        /// <summary>
        /// Traduce una etiqueta al idioma indicado (es-ES, en-GB...): el inglés con las traducciones que
        /// ha cargado la capa de negocio, los demás con las etiquetas españolas (Reports/Etiquetas/ES,
        /// como HtmlTemplates); si no hay traducción devuelve la propia etiqueta.
        /// </summary>
        public static string Traducir(string tag, string idioma)
        {
            if (string.IsNullOrEmpty(tag)) return tag;
            string texto = null;
            if (idioma != null && idioma.StartsWith("en", StringComparison.OrdinalIgnoreCase) && Globals.listaTraduccionesENG != null)
                Globals.listaTraduccionesENG.TryGetValue(tag, out texto);
            else
                texto = EtiquetasES.GetString(tag);
            if (string.IsNullOrEmpty(texto)) return tag;
            if (Globals.LiteralImpuesto != null) texto = texto.Replace("%IMPUESTO%", Globals.LiteralImpuesto);
            if (Globals.LiteralNIF != null) texto = texto.Replace("%NIF%", Globals.LiteralNIF);
            return texto;
        }

        /// <summary>
        /// Pone en cada control, elemento de menú y página del formulario el texto de la etiqueta
        /// guardada en su Tag.
        /// </summary>
        public static void AplicarIdiomaFormulario(XtraForm formulario)
        {
            if (formulario.Tag is string tagFormulario && EsEtiqueta(tagFormulario, formulario.Text))
                formulario.Text = Traducir(tagFormulario);
            AplicarIdiomaControles(formulario.Controls);

            // Componentes del diseñador (barras, menús): los que no son controles.
            foreach (var campo in formulario.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
            {
                object valor = campo.GetValue(formulario);
                if (valor is BarItem item) TraducirBarItem(item);
                else if (valor is BarManager manager) foreach (BarItem i in manager.Items) TraducirBarItem(i);
                else if (valor is ToolStripItem ts && ts.Tag is string tagTs && EsEtiqueta(tagTs, ts.Text)) ts.Text = Traducir(tagTs);
            }
        }

        private static void TraducirBarItem(BarItem item)
        {
            if (item.Tag is string tag && EsEtiqueta(tag, item.Caption)) item.Caption = Traducir(tag);
        }

        /// <summary>
        /// El Tag es una etiqueta de traducción: tEtiqueta o MMensaje, o el texto que el diseñador
        /// puso igual en Tag y Text. Otros Tag (códigos, acciones) no se tocan.
        /// </summary>
        private static bool EsEtiqueta(string tag, string texto)
        {
            if (string.IsNullOrEmpty(tag)) return false;
            return tag == texto || tag.Length > 1 && (tag[0] == 't' || tag[0] == 'M') && char.IsUpper(tag[1]);
        }

        private static void AplicarIdiomaControles(Control.ControlCollection controles)
        {
            foreach (Control c in controles)
            {
                string tag = c.Tag as string;
                if (c is CheckEdit chk && EsEtiqueta(tag, chk.Properties.Caption)) chk.Properties.Caption = Traducir(tag);
                else if (!(c is BaseEdit) && !(c is TextBoxBase) && EsEtiqueta(tag, c.Text)) c.Text = Traducir(tag);

                if (c is RibbonControl ribbon)
                {
                    foreach (BarItem item in ribbon.Items) TraducirBarItem(item);
                    foreach (RibbonPage pagina in ribbon.Pages)
                    {
                        if (pagina.Tag is string tagPagina && EsEtiqueta(tagPagina, pagina.Text)) pagina.Text = Traducir(tagPagina);
                        foreach (RibbonPageGroup grupo in pagina.Groups)
                            if (grupo.Tag is string tagGrupo && EsEtiqueta(tagGrupo, grupo.Text)) grupo.Text = Traducir(tagGrupo);
                    }
                }
                else if (c is NavBarControl nav)
                {
                    foreach (NavBarItem item in nav.Items)
                        if (item.Tag is string tagItem && EsEtiqueta(tagItem, item.Caption)) item.Caption = Traducir(tagItem);
                }
                else if (c is XtraTabControl tabs)
                {
                    foreach (XtraTabPage pagina in tabs.TabPages)
                        if (pagina.Tag is string tagPagina && EsEtiqueta(tagPagina, pagina.Text)) pagina.Text = Traducir(tagPagina);
                }

                if (c.HasChildren) AplicarIdiomaControles(c.Controls);
            }
        }

        #endregion

        #region Estilo de los formularios

        /// <summary>
        /// Marca el campo que tiene el foco con el color de foco de la aplicación: el borde siempre
        /// y, si cambiarColorFondo, también el fondo.
        /// </summary>
        public static void EstiloFocus(XtraForm formulario, bool cambiarColorFondo = true)
        {
            Color colorFoco = Color.FromName(string.IsNullOrEmpty(Globals.AppColorFocus) ? "SteelBlue" : Globals.AppColorFocus);
            foreach (BaseEdit edit in Editores(formulario.Controls))
            {
                edit.Properties.AppearanceFocused.BorderColor = colorFoco;
                if (cambiarColorFondo && edit is TextEdit)
                    edit.Properties.AppearanceFocused.BackColor = ControlPaint.LightLight(colorFoco);
            }
        }

        private static IEnumerable<BaseEdit> Editores(Control.ControlCollection controles)
        {
            foreach (Control c in controles)
            {
                if (c is BaseEdit edit) yield return edit;
                if (c.HasChildren)
                    foreach (BaseEdit hijo in Editores(c.Controls)) yield return hijo;
            }
        }

        /// <summary>
        /// Deja el campo de sólo lectura, con fondo gris y fuera del tabulador.
        /// </summary>
        public static void BloquearTxt(TextEdit txt)
        {
            if (txt is Uc_TextBox uc) uc.Activar = false;
            txt.Properties.ReadOnly = true;
            txt.TabStop = false;
            txt.Properties.Appearance.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Vuelve a dejar el campo editable (lo contrario de BloquearTxt).
        /// </summary>
        public static void DesbloquearTxt(TextEdit txt)
        {
            if (txt is Uc_TextBox uc) uc.Activar = true;
            txt.Properties.ReadOnly = false;
            txt.TabStop = true;
            txt.Properties.Appearance.BackColor = Color.White;
        }

        /// <summary>
        /// Bloquea todos los campos del formulario; si ocultarBotones, esconde también sus botones
        /// salvo los de cerrar o cancelar.
        /// </summary>
        public static void FormSoloLectura(XtraForm formulario, bool ocultarBotones = true)
        {
            foreach (BaseEdit edit in Editores(formulario.Controls).ToList())
            {
                if (edit is TextEdit txt) BloquearTxt(txt);
                else edit.Properties.ReadOnly = true;
            }
            if (!ocultarBotones) return;
            foreach (SimpleButton bt in Controles<SimpleButton>(formulario.Controls).ToList())
                if (bt.DialogResult != DialogResult.Cancel && !bt.Name.Contains("Cerrar") && !bt.Name.Contains("Cancelar") && !bt.Name.Contains("Salir"))
                    bt.Visible = false;
        }

        private static IEnumerable<T> Controles<T>(Control.ControlCollection controles) where T : Control
        {
            foreach (Control c in controles)
            {
                if (c is T t) yield return t;
                if (c.HasChildren)
                    foreach (T hijo in Controles<T>(c.Controls)) yield return hijo;
            }
        }

        /// <summary>
        /// Abre el formulario ocupando la parte indicada del área de trabajo de la pantalla, centrado.
        /// </summary>
        public static void AbrirFormAjustadoAPantalla(Form formulario, double porcentajeAncho = 0.9, double porcentajeAlto = 0.9)
        {
            Rectangle area = Screen.FromControl(formulario).WorkingArea;
            formulario.StartPosition = FormStartPosition.Manual;
            formulario.Size = new Size((int)(area.Width * porcentajeAncho), (int)(area.Height * porcentajeAlto));
            formulario.Location = new Point(area.Left + (area.Width - formulario.Width) / 2, area.Top + (area.Height - formulario.Height) / 2);
        }

        public static void PermitirMaximizarPantalla(Form formulario)
        {
            formulario.MaximizeBox = true;
            if (formulario.FormBorderStyle == FormBorderStyle.FixedDialog || formulario.FormBorderStyle == FormBorderStyle.FixedSingle)
                formulario.FormBorderStyle = FormBorderStyle.Sizable;
        }

        public static void CentrarControl(Control control)
        {
            CentrarControlHorizontalmente(control);
            CentrarControlVerticalmente(control);
        }

        public static void CentrarControlHorizontalmente(Control control)
        {
            if (control.Parent == null) return;
            control.Left = (control.Parent.ClientSize.Width - control.Width) / 2;
        }

        public static void CentrarControlVerticalmente(Control control)
        {
            if (control.Parent == null) return;
            control.Top = (control.Parent.ClientSize.Height - control.Height) / 2;
        }

        #endregion

        #region Formularios abiertos

        /// <summary>
        /// Indica si hay abierto un hijo MDI (o, sin padre, un formulario de la aplicación) con ese
        /// nombre; con titulo, además debe tener ese texto.
        /// </summary>
        public static bool FormAbierto(string nombre, Form padre = null, string titulo = null)
        {
            return BuscarFormAbierto(nombre, padre, titulo) != null;
        }

        private static Form BuscarFormAbierto(string nombre, Form padre, string titulo)
        {
            IEnumerable<Form> formularios = padre != null && padre.IsMdiContainer ? padre.MdiChildren : Application.OpenForms.Cast<Form>();
            return formularios.FirstOrDefault(f => !f.IsDisposed && (f.Name == nombre || f.GetType().Name == nombre) && (titulo == null || f.Text == titulo));
        }

        /// <summary>
        /// Trae al frente el formulario abierto con ese nombre.
        /// </summary>
        public static void ActivaFormularioAbierto(string nombre, Form padre = null)
        {
            Form f = BuscarFormAbierto(nombre, padre, null);
            if (f == null) return;
            if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
            f.BringToFront();
            f.Activate();
        }

        public static void CerrarFormAbierto(string nombre)
        {
            Form f = BuscarFormAbierto(nombre, null, null);
            if (f != null) f.Close();
        }

        #endregion

        #region Formulario de espera

        /// <summary>
        /// Muestra el formulario de espera con el texto de la etiqueta indicada; se cierra al
        /// cerrarlo la pantalla o, si no lo cierra, en cuanto el programa queda a la espera del usuario.
        /// </summary>
        public static void MostrarWaitingForm(string tag = "tCargando")
        {
            if (SplashScreenManager.Default == null || !SplashScreenManager.Default.IsSplashFormVisible)
                SplashScreenManager.ShowForm(Form.ActiveForm, typeof(Frm_Wait), true, true, false);
            SplashScreenManager.Default?.SetWaitFormCaption(Traducir(tag));
            SplashScreenManager.Default?.SetWaitFormDescription(Traducir("tPorFavorEspere"));
            Application.Idle -= CerrarWaitingForm;
            Application.Idle += CerrarWaitingForm;
        }

        private static void CerrarWaitingForm(object sender, EventArgs e) => CerrarWaitingForm();

        public static void CerrarWaitingForm()
        {
            Application.Idle -= CerrarWaitingForm;
            if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(false);
        }

        #endregion
    }
}
