/*
 * Runs a small dialog that creates or edits one ConductorLavadoMaestro record made of a numeric
 * code and a description. The constructor chosen sets the mode: the parameterless one inserts and
 * the one taking a code updates. On load, insert mode proposes the next code and update mode fills
 * both fields from the stored record. Accept checks required fields, then updates, or checks for a
 * duplicate code before inserting.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Chequeo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors; Load, Accept and Shown all
        /// branch on it.
        /// </summary>
        string Estado = string.Empty;
        /// <summary>
        /// Stays -1 until the update constructor sets it or an insert succeeds.
        /// </summary>
        public int CodLavado = -1;

        public Frm_Conductor_Chequeo()
        {
            InitForm();
            this.Estado = "INSERT";
        }

        public Frm_Conductor_Chequeo(int CodLavado)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodLavado = CodLavado;
        }

        private void InitForm()
        {
            // Must run before the helper calls below, which act on the controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_Conductor_Chequeo_Load(object sender, System.EventArgs e)
        {
            var Consulta = new ConsultaConductorLavadoMaestro();
            // Insert mode proposes the highest id plus one: if RecuperaId returns 41, the code box
            // shows "42".
            if (this.Estado == "INSERT")
                TxtCodigo.Text = (Consulta.RecuperaId()+1).ToString();
            else if (this.Estado == "UPDATE")
            {
                var Datos = Consulta.CargarFicha(this.CodLavado);
                TxtCodigo.Text = Datos.COD_LAVADO.ToString();
                TxtDescripcion.Text = Datos.DESCRIPCION;
            }
        }

        private void BtCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, System.EventArgs e)
        {
            //Campos obligatorios para el formulario
            System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
            lista.Add(TxtCodigo.Name);
            lista.Add(TxtDescripcion.Name);

            if (!(ValidarFormularios.ValidarForm(this, lista.ToArray()))) return;

            var Datos = new ConductorLavadoMaestro();
            // In update mode the key comes from the constructor, so editing the code box never
            // changes which record is updated.
            Datos.COD_LAVADO = this.Estado == "UPDATE" ? this.CodLavado : System.Convert.ToInt32(TxtCodigo.Text);
            Datos.DESCRIPCION = TxtDescripcion.Text;
            if (this.Estado == "UPDATE")
            {
                int result = Datos.Update();
                // A result of -1 means failure; the form stays open so the user can retry.
                if (result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
            else if (this.Estado == "INSERT")
            {
                var Consulta = new ConsultaConductorLavadoMaestro();
                // The proposed code can be edited, so a clash is caught here instead of at insert.
                if (Consulta.Existe(Datos.COD_LAVADO))//Controlar primary key
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                else
                {
                    int result = Datos.Insert();
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // Leaves the saved code in the public field once the form closes.
                        this.CodLavado = Datos.COD_LAVADO;
                        Close();
                    }
                }
            }
        }

        private void Frm_Conductor_Chequeo_Shown(object sender, System.EventArgs e)
        {
            if (this.Estado == "INSERT" && TxtCodigo.Text.Length > 0)
                TxtDescripcion.Focus();
        }
    }
}
