/*
 * A dialog that creates or edits one language entry for a conductor: a code typed or picked into
 * TxtPais and checked with ConsultaPais, plus three levels chosen from fixed-value combos. The
 * constructor used sets the mode (insert or update). Load fills the fields, reading the stored
 * record first in update mode. BtAceptar_Click checks the required fields, builds a
 * ConductorIdioma from the controls and inserts or updates it. On success it stores the saved code
 * in sCodIdioma and closes, so the caller can read sCodIdioma after the dialog returns.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorIdioma : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and BtAceptar_Click
        /// branch on it.
        /// </summary>
        private string _sEstado;
        public string sOrigenError;

        public int iUltimoIdInsertado;
        public int iCodConductor;
        /// <summary>
        /// In update mode this is the code of the record to load; after a successful save it holds
        /// the uppercased code that was written.
        /// </summary>
        public string sCodIdioma;

        /// <summary>
        /// Shared setup that both constructors run first; InitializeComponent must come before the
        /// other calls because they work on the controls it creates. The description box is locked
        /// because only lookups fill it.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.sOrigenError = this.GetType().ToString();

            Utilidades.BloquearTxt(TxtPaisDesc);
        }

        public Frm_ConductorIdioma(int iCodConductor)
        {
            Frm_InicializarForm();
            this._sEstado = "INSERT";
            this.iCodConductor = iCodConductor;
        }

        /// <summary>
        /// Edit mode locks the code box and its search button. The conductor and code together name
        /// the record, since CargarFicha and Existe take both, so the code cannot be changed here.
        /// </summary>
        public Frm_ConductorIdioma(int iCodConductor, string sCodIdioma)
        {
            Frm_InicializarForm();
            Utilidades.BloquearTxt(TxtPais);
            this._sEstado = "UPDATE";
            this.iCodConductor = iCodConductor;
            this.sCodIdioma = sCodIdioma;
            this.BtBuscarPais.Enabled = false;
        }

        private void Frm_ConductorIdioma_Load(object sender, EventArgs e)
        {
            ConsultaConductorIdioma consulta = new ConsultaConductorIdioma();
            ConductorIdioma conductorIdioma = new ConductorIdioma();

            if (_sEstado == "INSERT")
            {
            }
            else if (_sEstado == "UPDATE")
            {
                // Reads the stored record, then looks up its description with ConsultaPais using
                // the stored code.
                conductorIdioma = consulta.CargarFicha(iCodConductor, sCodIdioma);

                ConsultaPais consultaPais = new ConsultaPais();
                this.TxtPais.Text = conductorIdioma.COD_IDIOMA;
                this.TxtPaisDesc.Text = consultaPais.CargarFicha(conductorIdioma.COD_IDIOMA).NOMBRE;
            }

            // Each combo is filled with the "NIVELIDIOMA" fixed values and the record's level is
            // preselected; in insert mode the levels come from the new, empty ConductorIdioma.
            Utilidades.CargarComboValoresFijos(CmbComprension, imgList, 0, conductorIdioma.COMPRENSION, "NIVELIDIOMA");
            Utilidades.CargarComboValoresFijos(CmbHablado, imgList, 0, conductorIdioma.HABLADO, "NIVELIDIOMA");
            Utilidades.CargarComboValoresFijos(CmbEscrito, imgList, 0, conductorIdioma.ESCRITO, "NIVELIDIOMA");
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Required controls are passed to ValidarForm by name; a false result stops the save
            // with nothing written.
            List<string> listaObligatorios = new List<string>();
            listaObligatorios.Add(this.TxtPais.Name.ToString());
            listaObligatorios.Add(this.CmbComprension.Name.ToString());
            listaObligatorios.Add(this.CmbHablado.Name.ToString());
            listaObligatorios.Add(this.CmbEscrito.Name.ToString());

            if (ValidarFormularios.ValidarForm(this, listaObligatorios.ToArray()) == false)
            {
                return;
            }

            ConductorIdioma conductorIdioma = new ConductorIdioma();
            ConsultaConductorIdioma consulta = new ConsultaConductorIdioma();

            conductorIdioma.COD_CONDUCTOR = this.iCodConductor;
            // The code is uppercased, so "es" and "ES" are saved as the same value and the
            // duplicate check below compares the uppercased code. The combos are read only after
            // the required-field check has passed.
            conductorIdioma.COD_IDIOMA = this.TxtPais.Text.ToUpper();
            conductorIdioma.COMPRENSION = this.CmbComprension.EditValue.ToString();
            conductorIdioma.HABLADO = this.CmbHablado.EditValue.ToString();
            conductorIdioma.ESCRITO = this.CmbEscrito.EditValue.ToString();

            if (_sEstado == "UPDATE")
            {
                // A result of -1 means failure and the dialog stays open; any other value counts
                // as success.
                int resultado = conductorIdioma.Update();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    sCodIdioma = conductorIdioma.COD_IDIOMA;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // In insert mode an existing pair of conductor and code produces a message instead
                // of an insert, and the form stays open so the code can be changed.
                if (consulta.Existe(conductorIdioma.COD_CONDUCTOR, conductorIdioma.COD_IDIOMA))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int resultado = conductorIdioma.Insert();
                    if (resultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        sCodIdioma = conductorIdioma.COD_IDIOMA;
                        this.Close();
                    }
                }
            }
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            // When the search dialog returns an empty sCodigo, nothing was chosen and both fields
            // keep their values.
            Frm_Buscar ventanaBuscar = new Frm_Buscar("PAIS");
            ventanaBuscar.ShowDialog();

            if (ventanaBuscar.sCodigo != string.Empty)
            {
                this.TxtPais.Text = ventanaBuscar.sCodigo.ToString();
                this.TxtPaisDesc.Text = ventanaBuscar.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// A code that is not empty must exist. Otherwise the user sees an alert, both boxes are
        /// cleared and focus goes back to the code box. An empty code clears the description.
        /// </summary>
        private void TxtPais_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != "")
            {
                string codigo = Convert.ToString(txt.Text);
                ConsultaPais consulta = new ConsultaPais();

                if (consulta.Existe(codigo))
                {
                    GALLANEX_Pais gallaNex_Pais = consulta.CargarFicha(codigo);

                    this.TxtPaisDesc.Text = gallaNex_Pais.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtPaisDesc.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtPaisDesc.Text = "";
        }

        private void TxtPais_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same search as the button beside the field.
            if (e.KeyCode == Keys.F3)
            {
                Frm_Buscar ventanaBuscar = new Frm_Buscar("PAIS");
                ventanaBuscar.ShowDialog();

                if (ventanaBuscar.sCodigo != string.Empty)
                {
                    this.TxtPais.Text = ventanaBuscar.sCodigo.ToString();
                    this.TxtPaisDesc.Text = ventanaBuscar.sDescripcion.ToString();
                }
            }
        }
    }
}
