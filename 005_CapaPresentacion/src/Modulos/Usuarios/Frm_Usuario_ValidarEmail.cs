using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Usuarios
{
    /// <summary>
    /// Validación del correo del usuario: Enviar guarda el correo con una clave nueva y se la
    /// manda por la primera cuenta de correo que ve el usuario; Validar compara la clave
    /// escrita con la guardada y, si coincide, marca el correo como validado.
    /// </summary>
    public class Frm_Usuario_ValidarEmail : XtraForm
    {
        private readonly int CodUsuario;
        private readonly TextEdit TxtMail = new TextEdit();
        private readonly TextEdit TxtClave = new TextEdit();

        public Frm_Usuario_ValidarEmail(int codUsuario)
        {
            CodUsuario = codUsuario;
            Text = Utilidades.Traducir("tCorreoValidado");
            Size = new Size(420, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            SimpleButton BtEnviar = new SimpleButton { Text = Utilidades.Traducir("tEnviar") };
            SimpleButton BtValidar = new SimpleButton { Text = Utilidades.Traducir("tValidar") };
            BtEnviar.Click += BtEnviar_Click;
            BtValidar.Click += BtValidar_Click;
            TxtMail.Width = TxtClave.Width = 220;
            tabla.Controls.Add(new LabelControl { Text = Utilidades.Traducir("tEmail") }, 0, 0);
            tabla.Controls.Add(TxtMail, 1, 0);
            tabla.Controls.Add(BtEnviar, 2, 0);
            tabla.Controls.Add(new LabelControl { Text = Utilidades.Traducir("tClave") }, 0, 1);
            tabla.Controls.Add(TxtClave, 1, 1);
            tabla.Controls.Add(BtValidar, 2, 1);
            Controls.Add(tabla);
            TxtMail.Text = new ConsultaUsuario().CargarFicha(CodUsuario).MAIL;
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            if (!Utilidades.IsValidEmail(TxtMail.Text))
            {
                Uc_MessageBox.Alert("tError", "tEmail", Uc_MessageBox.Tipo.Error);
                return;
            }
            DataTable cuentas = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(CodUsuario);
            if (cuentas.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "tCuentaCorreo", Uc_MessageBox.Tipo.Error);
                return;
            }
            Usuario usuario = new ConsultaUsuario().CargarFicha(CodUsuario);
            usuario.MAIL = TxtMail.Text;
            usuario.CLAVE_MAIL_VALIDACION = new Random().Next(100000, 1000000).ToString();
            // Sin contraseña, Update deja la guardada (la ficha la trae ya cifrada).
            usuario.CONTRA = string.Empty;
            usuario.Update();

            Email email = new Email(new ConsultaEmpresaConfigMail().CargarFicha(Convert.ToInt32(cuentas.Rows[0]["COD_EMPRESA"]), Convert.ToInt32(cuentas.Rows[0]["ID_REGISTRO"])));
            email.AnadirDestinatario(usuario.MAIL);
            email.AnadirAsunto(Utilidades.Traducir("tCorreoValidado"));
            email.AnadirTextoMail(Utilidades.Traducir("tClave") + ": " + usuario.CLAVE_MAIL_VALIDACION);
            if (email.Enviar())
                Uc_MessageBox.Alert("Info", "tEnviado", Uc_MessageBox.Tipo.Info);
        }

        private void BtValidar_Click(object sender, EventArgs e)
        {
            Usuario usuario = new ConsultaUsuario().CargarFicha(CodUsuario);
            if (usuario.CLAVE_MAIL_VALIDACION == string.Empty || TxtClave.Text.Trim() != usuario.CLAVE_MAIL_VALIDACION)
            {
                Uc_MessageBox.Alert("tError", "tClave", Uc_MessageBox.Tipo.Error);
                return;
            }
            usuario.MAIL_VALIDADO = true;
            usuario.CONTRA = string.Empty;
            usuario.Update();
            DialogResult = DialogResult.OK;
        }
    }
}
