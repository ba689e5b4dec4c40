/*
 * Edits one SeguroEmpresa record in a dialog with two modes, chosen by which constructor is used.
 * In insert mode it proposes the next code and a default country; in update mode it loads the
 * record with the given id and locks the code and country-description boxes. Load fills the boxes
 * from ConsultaSeguroEmpresa and ConsultaPais. Accept copies the boxes into a SeguroEmpresa and
 * calls Insert or Update, closing the form only when the save succeeds. The country code is kept
 * in a hidden box, and the visible description box beside it is filled by lookup or by the search
 * dialog.
 */
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Capa_Negocio;


namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_SeguroEmpresa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor; Load and Accept both branch on it,
        /// so any other value makes both do nothing.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Set to the saved code only after a successful insert, so a caller can read it once the
        /// dialog closes; otherwise it stays 0.
        /// </summary>
        public int iUltimoIdInsertado;
        int id;

        /// <summary>
        /// Filled with the runtime type name, for example
        /// "Capa_Presentacion.Modulos.MantGenerales.Frm_SeguroEmpresa".
        /// </summary>
        public string sOrigenError;

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because the calls after
        /// it act on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            //Extra
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            //Configuramos el origen del error para mensajes
            sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Update mode: the id is kept so Load can fetch the record, and the code box is locked so
        /// the key cannot be changed.
        /// </summary>
        public Frm_SeguroEmpresa(int id)
        {
            // Load
            Frm_InicializarForm();

            // Gestión del Formulario
            _sEstado = "UPDATE";

            // Id
            this.id = id;

            //Bloquear Txt
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtCodigo);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtPaisDesc);
        }

        /// <summary>
        /// Insert mode; the code and country are filled in Load, not here.
        /// </summary>
        public Frm_SeguroEmpresa()
        {
            // Load
            Frm_InicializarForm();

            // Gestión del Formulario
            _sEstado = "INSERT";
        }

        private void Frm_SeguroEmpresa_Load(object sender, EventArgs e)
        {
            ConsultaSeguroEmpresa oConsulta = new ConsultaSeguroEmpresa();

            //En caso de TXT
            if (_sEstado == "INSERT")
            {
                // Proposes the value from RecuperaId plus one, so 41 gives "42"; Accept still
                // checks Existe before inserting.
                this.TxtCodigo.Text = Convert.ToString(oConsulta.RecuperaId() + 1);
                this.TxtPais.Text = Capa_Negocio.Globals.AppPaisDefecto;

                // Skips the country lookup when the default country is an empty string.
                if (this.TxtPais.Text.Length > 0)
                {
                    ConsultaPais oConsultaPais = new ConsultaPais();
                    GALLANEX_Pais oPais = oConsultaPais.CargarFicha(this.TxtPais.Text);
                    this.TxtPaisDesc.Text = oPais.NOMBRE;
                }
            }
            else if (_sEstado == "UPDATE")
            {
                SeguroEmpresa SE = oConsulta.CargarFicha(id);

                this.TxtCodigo.Text = Convert.ToString(SE.COD_SEGURO_EMPRESA);
                this.TxtNombre.Text = Convert.ToString(SE.NOMBRE);
                this.TxtDomicilio.Text = Convert.ToString(SE.DOMICILIO);
                this.TxtCod_Postal.Text = Convert.ToString(SE.COD_POSTAL);
                this.TxtPais.Text = Convert.ToString(SE.COD_PAIS);
                // The country description is looked up only when the stored record has a country
                // code.
                if (SE.COD_PAIS.Length > 0)
                {
                    ConsultaPais oConsultaPais = new ConsultaPais();
                    GALLANEX_Pais oPais = oConsultaPais.CargarFicha(SE.COD_PAIS);
                    this.TxtPaisDesc.Text = oPais.NOMBRE;
                }

                this.TxtPoblacion.Text = Convert.ToString(SE.POBLACION);
                this.TxtProvincia.Text = Convert.ToString(SE.PROVINCIA);
                this.TxtTelefono_1.Text = Convert.ToString(SE.TELEFONO_1);
                this.TxtTelefono_2.Text = Convert.ToString(SE.TELEFONO_2);
                this.TxtUrl.Text = Convert.ToString(SE.URL);
                this.TxtObservaciones.Text = Convert.ToString(SE.OBSERVACIONES);
                this.TxtPersona_Contacto.Text = Convert.ToString(SE.PERSONA_CONTACTO);
                this.TxtEmail.Text = Convert.ToString(SE.E_MAIL);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validamos formularios
            List<string> lista = new List<string>();
            // These control names are the fields ValidarForm treats as required; Accept stops here
            // if it returns false.
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtNombre.Name.ToString());

            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray())) return;

            SeguroEmpresa SE = new SeguroEmpresa();
            ConsultaSeguroEmpresa consulta = new ConsultaSeguroEmpresa();

            // The numeric mask can show group separators, for example "1,234" in an English
            // culture, so AllowThousands with the current culture parses that back to 1234.
            SE.COD_SEGURO_EMPRESA = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            SE.NOMBRE = TxtNombre.Text;
            SE.DOMICILIO = TxtDomicilio.Text;
            SE.COD_POSTAL = TxtCod_Postal.Text;
            SE.COD_PAIS = TxtPais.Text;
            SE.POBLACION = TxtPoblacion.Text;
            SE.PROVINCIA = TxtProvincia.Text;
            SE.TELEFONO_1 = TxtTelefono_1.Text;
            SE.TELEFONO_2 = TxtTelefono_2.Text;
            SE.URL = TxtUrl.Text;
            SE.OBSERVACIONES = TxtObservaciones.Text;
            SE.PERSONA_CONTACTO = TxtPersona_Contacto.Text;
            SE.E_MAIL = TxtEmail.Text;

            if (_sEstado == "UPDATE")
            {
                int resultado = SE.Update();
                // A result of -1 means the save failed; the form stays open so the entered data is
                // kept.
                if (resultado == -1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
            else if (_sEstado == "INSERT")
            {
                // Rejects a code that is already in use and leaves the form open so the user can
                // change it.
                if (consulta.Existe(SE.COD_SEGURO_EMPRESA))
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int resultado = SE.Insert();
                    if (resultado == -1)
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // Recorded before closing so the caller can select or refresh the new
                        // record.
                        iUltimoIdInsertado = SE.COD_SEGURO_EMPRESA;
                        this.Close();
                    }
                }
            }
        }

        private void TxtCod_Pais_Leave(object sender, EventArgs e)
        {
            ConsultaPais consulta = new ConsultaPais();
            // The lookup runs even when the code box is empty, but its result is used only when
            // the box has text.
            GALLANEX_Pais Pais = consulta.CargarFicha(Convert.ToString(this.TxtPais.Text));

            if (this.TxtPais.Text != string.Empty)
            {
                this.TxtPaisDesc.Text = Pais.NOMBRE;
            }
            else
            {
                this.TxtPaisDesc.Text = "";
            }
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Buscar buscarForm = new Capa_Presentacion.Comunes.Frm_Buscar("PAIS");
            buscarForm.ShowDialog();
            // An empty sCodigo means nothing was chosen, so the current country is kept.
            if (buscarForm.sCodigo != string.Empty)
            {
                this.TxtPais.Text = buscarForm.sCodigo.ToString();
                this.TxtPaisDesc.Text = buscarForm.sDescripcion.ToString();
            }
        }

        private void Frm_SeguroEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving; KeyPreview on the form makes this handler see
            // keys pressed in any child control.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
