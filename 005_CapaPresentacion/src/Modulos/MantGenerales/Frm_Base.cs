using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Formulario de mantenimiento de Bases de datos de la aplicación.
    /// </summary>
    /// <remarks>
    /// Solo hay una base de datos marcada como principal: al grabar con el check activo se
    /// comprueba que no exista ya otra base principal antes de persistir (<see cref="ConsultaBase.ExisteBasePrincipalDistintaA"/>).
    /// </remarks>
    public partial class Frm_Base : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Modo actual del formulario: INSERT o UPDATE.</summary>
        string Estado;

        /// <summary>Código de la base con el que se abrió el formulario (o se ha guardado tras un INSERT).</summary>
        public int CodBase = -1;

        public Frm_Base()
        {
            InitForm();
            Estado = "INSERT";
        }

        public Frm_Base(int CodBase)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodBase = CodBase;
        }

        private void InitForm()
        {
            // The utility calls below act on controls created here, so this call must come first.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_Base_Load(object sender, EventArgs e)
        {
            ConsultaBase gestor = new ConsultaBase();

            if (Estado == "INSERT")
            {
                // This suggests the next code, e.g. RecuperaId() returning 7 shows "8". The user
                // may overwrite it, so the duplicate check on save still applies.
                TxtCodigo.Text = Convert.ToString(gestor.RecuperaId() + 1);
            }
            else if (Estado == "UPDATE")
            {
                Capa_Negocio.Base serv = gestor.CargarFicha(CodBase);
                TxtCodigo.Text = Convert.ToString(serv.COD_BASE);
                TxtDescripcion.Text = serv.DESCRIPCION;
                ChkBasePrincipal.Checked = serv.BASE_POR_DEFECTO;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Valida el formulario y graba (INSERT o grabado de UPDATE) aplicando la regla de base principal única.</summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> noValidados = new List<string>();
            noValidados.Add(TxtCodigo.Name.ToString());
            noValidados.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, noValidados.ToArray()))
                return;

            ConsultaBase gestor = new ConsultaBase();
            Capa_Negocio.Base serv = new Capa_Negocio.Base();

            serv.COD_BASE = Convert.ToInt32(TxtCodigo.Text);
            serv.DESCRIPCION = TxtDescripcion.Text;
            serv.BASE_POR_DEFECTO = ChkBasePrincipal.Checked;

            // Sólo puede existir una base principal: se comprueba antes de persistir.
            if (serv.BASE_POR_DEFECTO)
            {
                // This runs before the INSERT/UPDATE branches, so creating or updating an entry
                // marked as default is refused while the check reports another default, and
                // nothing is written.
                if (gestor.ExisteBasePrincipalDistintaA(serv.COD_BASE))
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MYaExisteUnaBasePorDefecto", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
            }

            if (Estado == "UPDATE")
            {
                // -1 signals a failed save. The form then stays open so the user can correct and
                // retry.
                int update = serv.Update();
                if (update == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // CodBase is set before Close so the caller can read the saved code once the
                    // dialog has closed.
                    CodBase = serv.COD_BASE;
                    Close();
                }
            }
            else if (Estado == "INSERT")
            {
                // The duplicate-code check runs only when creating. On UPDATE the code typed in
                // the box is written as-is.
                if (gestor.Existe(serv.COD_BASE))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                int insert = serv.Insert();
                if (insert == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    CodBase = serv.COD_BASE;
                    Close();
                }
            }
        }

        private void Frm_Base_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load because the controls are visible only then.
            TxtDescripcion.Focus();
        }
    }
}
