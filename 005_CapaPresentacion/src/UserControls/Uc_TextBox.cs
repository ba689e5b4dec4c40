using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Capa_Presentacion.UserControls
{
    /// <summary>
    /// Cuadro de texto de los formularios. Activar indica si el campo está disponible para escribir:
    /// a false queda de sólo lectura y fuera del orden de tabulación (Utilidades.BloquearTxt lo pone
    /// a false y DesbloquearTxt a true).
    /// </summary>
    [ToolboxItem(true)]
    public class Uc_TextBox : TextEdit
    {
        private bool _Activar = true;

        [DefaultValue(true)]
        public bool Activar
        {
            get { return _Activar; }
            set
            {
                _Activar = value;
                Properties.ReadOnly = !value;
                TabStop = value;
            }
        }
    }
}
