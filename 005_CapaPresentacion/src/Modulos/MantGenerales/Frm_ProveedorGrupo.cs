/*
 * Edits one record made of a numeric code and a description, either as a new record or as an
 * existing one. The constructor chosen sets the mode: with an id it updates, without one it
 * inserts. On load, insert mode proposes a code and update mode loads the record and locks its
 * code. Accept validates the form, then updates, or inserts after checking that the code is free.
 * On success it stores the code in iUltimoIdInsertado and closes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ProveedorGrupo : XtraForm
    {
        #region Variables Locales

        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and BtAceptar_Click
        /// both branch on it.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Stays 0 unless a save succeeds, so a caller can read it after the form closes to learn
        /// the saved code.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public string sOrigenError;

        #endregion Variables Locales

        #region Variables Publicas

        public int id;

        #endregion Variables Publicas

        public Frm_ProveedorGrupo(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.id = id;
        }

        public Frm_ProveedorGrupo()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        private void Frm_ProveedorGrupo_Load(object sender, EventArgs e)
        {
            ConsultaProveedorGrupo consulta = new ConsultaProveedorGrupo();
            if (_sEstado == "INSERT")
            {
                // The proposed code is the value from RecuperaId plus one, e.g. 41 becomes "42".
                // The user can still change it, so duplicates are checked on accept.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                ProveedorGrupo grupo = consulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(grupo.COD_PROVEEDOR_GRUPO);
                TxtDescripcion.Text = grupo.DESCRIPCION;
                // The code identifies the record being updated, so it is locked here.
                Utilidades.BloquearTxt(TxtCodigo);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> noValidos = new List<string>() { TxtCodigo.Name.ToString(), TxtDescripcion.Name.ToString() };
            if (!ValidarFormularios.ValidarForm(this, noValidos.ToArray())) return;

            ProveedorGrupo consulta = new ProveedorGrupo();
            ConsultaProveedorGrupo cons2 = new ConsultaProveedorGrupo();

            // The n0 mask can show group separators, e.g. "1,234", so AllowThousands with the
            // current culture parses that back to 1234.
            consulta.COD_PROVEEDOR_GRUPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            consulta.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE")
            {
                int iError = consulta.Update();
                // A return of -1 means the save failed; the form stays open so the user can retry.
                if (iError == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else { iUltimoIdInsertado = consulta.COD_PROVEEDOR_GRUPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // A code that is already in use shows a message and nothing is inserted.
                if (cons2.Existe(consulta.COD_PROVEEDOR_GRUPO))
                { UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error); }
                else
                {
                    int iError = consulta.Insert();
                    if (iError == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    else { iUltimoIdInsertado = consulta.COD_PROVEEDOR_GRUPO;
                        this.Close();
                    }
                }
            }
        }

        private void Frm_ProveedorGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Both constructors share this method. InitializeComponent must run first because the
        /// language and focus-style utilities act on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); Utilidades.EstiloFocus(this);
            this.sOrigenError = this.GetType().ToString();
        }
    }
}
