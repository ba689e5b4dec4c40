using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Comprueba antes de guardar que los campos obligatorios de un formulario están informados.
    /// </summary>
    public static class ValidarFormularios
    {
        /// <summary>
        /// Recorre los controles indicados por su nombre; el primero vacío se marca con un error,
        /// recibe el foco y se avisa al usuario (false). Los que están informados pierden la marca.
        /// </summary>
        public static bool ValidarForm(Form formulario, string[] controles)
        {
            foreach (string nombre in controles)
            {
                Control control = formulario.Controls.Find(nombre, true).FirstOrDefault();
                if (control == null || !control.Visible) continue;

                if (!EstaVacio(control))
                {
                    if (control is BaseEdit informado) informado.ErrorText = string.Empty;
                    continue;
                }

                if (control is BaseEdit edit) edit.ErrorText = Utilidades.Traducir("MCampoObligatorio");
                Uc_MessageBox.Alert("tAtencion", "MRellenarCamposObligatorios", Uc_MessageBox.Tipo.Warning);
                control.Focus();
                return false;
            }
            return true;
        }

        private static bool EstaVacio(Control control)
        {
            if (control is ComboBoxEdit combo && !(combo.EditValue is string))
                return combo.EditValue == null || combo.EditValue == DBNull.Value || combo.SelectedIndex < 0 && string.IsNullOrWhiteSpace(combo.Text);
            if (control is BaseEdit edit && !(edit is TextEdit))
                return edit.EditValue == null || edit.EditValue == DBNull.Value || Convert.ToString(edit.EditValue).Trim() == string.Empty;
            return control.Text.Trim() == string.Empty;
        }
    }
}
