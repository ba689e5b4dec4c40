/*
 * Adds or renames one entry in a company's list of read-only tables or stored procedures. The
 * one-argument constructor passes a null name, which selects insert mode. The two-argument
 * constructor keeps the current name in NombreOld, so Aceptar can update that row to the new name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Administracion
{
    /// <summary>
    /// Alta (sin nombre) o cambio de nombre de una tabla o procedimiento de solo lectura de una
    /// empresa (AUTH_TABLAS_STOREDS_READONLY), desde Frm_Auth.
    /// </summary>
    public class Frm_Auth_TablasStoredsReadOnly : XtraForm
    {
        private readonly int IdCompany;
        /// <summary>
        /// Null means a new entry. Otherwise it is the current name that Update is given to find
        /// the row being renamed.
        /// </summary>
        private readonly string NombreOld;
        private readonly TextEdit TxtNombreTabla = new TextEdit { Location = new Point(12, 12), Width = 300 };
        private readonly SimpleButton BtAceptar = new SimpleButton { Location = new Point(150, 48), Tag = "tAceptar", Text = "Aceptar" };
        private readonly SimpleButton BtCancelar = new SimpleButton { Location = new Point(240, 48), Tag = "tCancelar", Text = "Cancelar" };

        public Frm_Auth_TablasStoredsReadOnly(int IdCompany) : this(IdCompany, null) { }

        public Frm_Auth_TablasStoredsReadOnly(int IdCompany, string NombreTabla)
        {
            this.IdCompany = IdCompany;
            NombreOld = NombreTabla;
            Name = "Frm_Auth_TablasStoredsReadOnly";
            Tag = "tNombre";
            ClientSize = new Size(330, 84);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { TxtNombreTabla, BtAceptar, BtCancelar });
            // A null name shows as an empty box in insert mode.
            TxtNombreTabla.Text = NombreTabla ?? string.Empty;
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name does nothing: the form stays open and no message is
            // shown.
            if (TxtNombreTabla.Text.Trim().Length == 0)
                return;
            AuthTablasStoredsReadonly Auth = new AuthTablasStoredsReadonly();
            Auth.ID_COMPANY = IdCompany;
            // The trimmed text is stored, so "  X " is saved as "X".
            Auth.NOMBRE_TABLA = TxtNombreTabla.Text.Trim();
            int iResult = (NombreOld == null ? Auth.Insert() : Auth.Update(NombreOld));
            // Any result other than 1 from Insert or Update shows an error and keeps the form
            // open, so the name can be corrected and saved again.
            if (iResult != 1)
            {
                Uc_MessageBox.Alert("tAtencion", "Error al guardar el registro", Uc_MessageBox.Tipo.Error);
                return;
            }
            Close();
        }
    }
}
