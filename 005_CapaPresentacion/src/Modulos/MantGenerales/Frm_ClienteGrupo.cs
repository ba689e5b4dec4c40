/*
 * Creates or edits one customer group record made of a numeric code and a description. The
 * constructor picks the mode: with no argument the form inserts, with an id it updates that
 * record. Load fills the fields for that mode, and Accept validates them, saves through
 * ClienteGrupo and closes only when the save succeeds. Cancel and Escape close the form without
 * saving.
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
    public partial class Frm_ClienteGrupo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and BtAceptar_Click
        /// branch on it, so any other value would make both of them do nothing.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Set to the saved code only after a successful insert or update, so a caller can read it
        /// once the form has closed; it stays 0 if nothing was saved.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;

        /// <summary>
        /// Code of the record to edit; only the UPDATE constructor sets it.
        /// </summary>
        private int id;

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first so the controls
        /// exist when the language and focus styling are applied.
        /// </summary>
        void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();
        }
        //--------------------------------------------------------------------------------------------------------------
        public Frm_ClienteGrupo(int id)
        {
            Frm_InicializarForm();
            this.id = id;
            _sEstado = "UPDATE";
        }
        //--------------------------------------------------------------------------------------------------------------
        public Frm_ClienteGrupo()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }
        //--------------------------------------------------------------------------------------------------------------
        private void Frm_ClienteGrupo_Load(object sender, EventArgs e)
        {
            ConsultaClienteGrupo consulta = new ConsultaClienteGrupo();

            if (_sEstado == "INSERT")
            {
                // Proposes the value from RecuperaId plus one as the new code, so 41 gives 42. The
                // user can still change it, which is why Accept checks Existe before inserting.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                ClienteGrupo c = consulta.CargarFicha(id);

                TxtCodigo.Text = Convert.ToString(c.COD_CLIENTE_GRUPO);
                TxtDescripcion.Text = c.DESCRIPCION;

                // The code identifies the record being edited, so it is locked in update mode.
                Utilidades.BloquearTxt(TxtCodigo);
            }
        }
        //--------------------------------------------------------------------------------------------------------------
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //--------------------------------------------------------------------------------------------------------------
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Controles = new List<string>();
            Controles.Add(TxtCodigo.Name.ToString());
            Controles.Add(TxtDescripcion.Name.ToString());
            // Both fields are passed to the validator by control name, and the save stops if it
            // returns false.
            if (ValidarFormularios.ValidarForm(this, Controles.ToArray()) == false)
                return;
            //----------------------------------------------------
            ClienteGrupo c = new ClienteGrupo();
            ConsultaClienteGrupo consulta = new ConsultaClienteGrupo();
            // AllowThousands with the current culture accepts the group separators that the n0
            // mask displays. For example, "1.234" in a culture that groups with dots parses to
            // 1234.
            c.COD_CLIENTE_GRUPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            c.DESCRIPCION = TxtDescripcion.Text;


            if (_sEstado == "UPDATE")
            {
                // Update and Insert report failure as -1. The form then stays open with an error
                // so the user can retry.
                int resp = c.Update();
                if (resp == -1)
                    Uc_MessageBox.Alert("tError",
                        "MErrorAlGuardarRegistro",
                        Uc_MessageBox.Tipo.Error);
                else
                {
                    this.iUltimoIdInsertado = c.COD_CLIENTE_GRUPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                if (consulta.Existe(c.COD_CLIENTE_GRUPO))    //Primero compruebo si ya existe, si es así le alerto.
                {
                    // On a duplicate the form stays open so another code can be entered.
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int resp = c.Insert();
                    if (resp == -1)
                        Uc_MessageBox.Alert("tError",
                        "MErrorAlInsertatRegistro",
                        Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.iUltimoIdInsertado = c.COD_CLIENTE_GRUPO;
                        this.Close();
                    }
                }
            }
        }
        //--------------------------------------------------------------------------------------------------------------
        private void Frm_ClienteGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            // This works because KeyPreview is set in the designer, so the form sees Escape before
            // the focused control does.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        //--------------------------------------------------------------------------------------------------------------
    }//Fin de la clase.
}
