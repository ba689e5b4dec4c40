/*
 * Edits one company's access to one module. The constructor reads whether an access row exists for
 * the pair and, if it does, reads its expiry date. Aceptar then writes the result back. The
 * checkbox decides whether the row should exist, and the date editor holds the expiry. Both the
 * load and the save look up the same (IdModulo, IdCompany) pair through ConsultaModulosAcceso, so
 * these two fields identify the row for the whole life of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Administracion
{
    /// <summary>
    /// Acceso de una empresa (AUTH) a un módulo, desde la rejilla de módulos de Frm_Auth: con acceso
    /// se guarda la fila de MODULOS_ACCESO con su fecha de expiración (vacía = sin expiración, como
    /// guarda ModulosAcceso DateTime.MinValue); sin acceso se borra.
    /// </summary>
    public class Frm_Auth_AccesoModulo : XtraForm
    {
        private readonly int IdModulo;
        private readonly int IdCompany;
        private readonly CheckEdit ChkAcceso = new CheckEdit { Location = new Point(12, 12), Width = 260, Text = "Acceso" };
        private readonly DateEdit TxtFechaExpiracion = new DateEdit { Location = new Point(12, 44), Width = 150 };
        private readonly SimpleButton BtAceptar = new SimpleButton { Location = new Point(110, 84), Tag = "tAceptar", Text = "Aceptar" };
        private readonly SimpleButton BtCancelar = new SimpleButton { Location = new Point(200, 84), Tag = "tCancelar", Text = "Cancelar" };

        public Frm_Auth_AccesoModulo(int IdModulo, int IdCompany)
        {
            this.IdModulo = IdModulo;
            this.IdCompany = IdCompany;
            Name = "Frm_Auth_AccesoModulo";
            // The caption is the module's description, loaded by its id before the rest of the
            // form is set up.
            Text = new ConsultaModulos().CargarFicha(IdModulo).DESCRIPCION;
            ClientSize = new Size(290, 120);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { ChkAcceso, TxtFechaExpiracion, BtAceptar, BtCancelar });
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Utilidades.AplicarIdiomaFormulario(this);

            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            ChkAcceso.Checked = consulta.Existe(IdModulo, IdCompany);
            if (ChkAcceso.Checked)
            {
                DateTime fecha = consulta.CargarFicha(IdModulo, IdCompany).FECHA_EXPIRACION;
                // MinValue is the stored no-expiry marker, so it is skipped and the editor stays
                // empty instead of showing year 1.
                if (fecha != DateTime.MinValue)
                    TxtFechaExpiracion.DateTime = fecha;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ModulosAcceso acceso = new ModulosAcceso();
            acceso.ID_MODULO = IdModulo;
            acceso.ID_COMPANY = IdCompany;
            // An empty editor becomes DateTime.MinValue, the same no-expiry value that the
            // constructor skips on load.
            acceso.FECHA_EXPIRACION = (TxtFechaExpiracion.Text.Length > 0 ? TxtFechaExpiracion.DateTime : DateTime.MinValue);

            // Existence is checked again at save time instead of reusing the constructor's answer,
            // so the choice between Insert and Update matches the table as it is now.
            bool existe = new ConsultaModulosAcceso().Existe(IdModulo, IdCompany);
            if (ChkAcceso.Checked)
            {
                if (existe) acceso.Update(); else acceso.Insert();
            }
            else if (existe)
            {
                // Removing access deletes the row. When the box is unchecked and no row exists,
                // nothing is written at all.
                acceso.Delete();
            }
            // The form closes without setting DialogResult, whatever was done.
            Close();
        }
    }
}
