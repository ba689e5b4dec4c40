/*
 * Lets the user edit an assistant's web access. Load fetches the record by CodAsistente and fills
 * the user, password and access checkbox. The checkbox controls whether both text boxes can be
 * edited. Accept validates the two fields only when access is on, stops if ExisteUsuario reports
 * the name, then writes the three values back and closes when Update returns 1. The parameterless
 * constructor leaves CodAsistente at 0.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Asistente_PanelExterior : XtraForm
    {
        int CodAsistente;
        /// <summary>
        /// Filled on Load and reused by BtAceptar_Click, so Accept depends on Load having run
        /// first.
        /// </summary>
        Asistente asistente;

        public Frm_Asistente_PanelExterior()
        {
            Init();
        }
        public Frm_Asistente_PanelExterior(int cod_asistente)
        {
            Init();
            // Set after Init, before the Load event reads it.
            CodAsistente = cod_asistente;
        }

        void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_Asistente_PanelExterior_Load(object sender, EventArgs e)
        {
            asistente = new ConsultaAsistente().CargarFicha(CodAsistente);
            TxtUsuario.Text = asistente.WEB_USER;
            TxtContrasena.Text = asistente.WEB_CONTRA;
            // Only "S" enables the fields; any other value leaves them unchecked and disabled, as
            // the designer set them.
            if (asistente.ACTIVAR_INTERNET == "S")
            {
                ChkActivarAcceso.Checked = true;
                TxtUsuario.Enabled = true;
                TxtContrasena.Enabled = true;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (ChkActivarAcceso.Checked)
            {
                List<string> lcampos = new List<string>();
                lcampos.Add(TxtUsuario.Name.ToString());
                lcampos.Add(TxtContrasena.Name.ToString());
                // Checks only the two named controls; when access is off they are not validated.
                if (!ValidarFormularios.ValidarForm(this, lcampos.ToArray())) return;
            }
            // The name check runs whether or not access is enabled.
            if (new OficinaVirtual().ExisteUsuario(TxtUsuario.Text, "ASISTENTE", CodAsistente))
            {
                Uc_MessageBox.Alert("tError", "MYaExisteElUsuario", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                asistente.WEB_USER = TxtUsuario.Text;
                asistente.WEB_CONTRA = TxtContrasena.Text;
                asistente.ACTIVAR_INTERNET = ChkActivarAcceso.Checked ? "S" : "N";
                int Insert_resultado = asistente.Update();
                // Any result other than 1 keeps the form open and shows a save error.
                if (Insert_resultado == 1)
                {
                    this.Close();
                    return;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChkActivarAcceso_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when Load sets Checked, so the fields stay editable exactly while access
            // is checked.
            TxtUsuario.Enabled = ChkActivarAcceso.Checked;
            TxtContrasena.Enabled = ChkActivarAcceso.Checked;
        }
    }
}
